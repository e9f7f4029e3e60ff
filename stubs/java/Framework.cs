// Stand-in for the Java side of the Android framework classes that the SDK takes and returns
// (java.lang.Object, java.util.ArrayList and HashMap, android.content.Context, android.app.Activity,
// android.widget.RelativeLayout, org.json.JSONObject and JSONArray): Java code written in C# for the
// in-process Java VM, which makes each public member a Java member. The JSON work is System.Text.Json's.
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json.Nodes;

namespace java.lang {

	public class Object {
		public virtual string toString ()
		{
			return global::Android.Runtime.JavaVM.ClassOf (this).Name.Replace ('/', '.') + "@" + RuntimeHelpers.GetHashCode (this).ToString ("x");
		}
	}
}

namespace java.util {

	public class ArrayList : global::java.lang.Object {
		internal readonly List<object> items;

		internal ArrayList (IEnumerable<object> items)
		{
			this.items = items.ToList ();
		}
	}

	public class HashMap : global::java.lang.Object {
		internal readonly Dictionary<object, object> map = new Dictionary<object, object> ();
	}
}

namespace android.content {

	public abstract class Context : global::java.lang.Object {
		/// <summary>
		/// The device's network connection: a setting of the device stand-in that the host (a test,
		/// the example) may change.
		/// </summary>
		public static bool NetworkConnected { get; set; } = true;
	}
}

namespace android.app {

	public class Activity : global::android.content.Context {
		public Activity ()
		{
		}
	}
}

namespace android.widget {

	public class RelativeLayout : global::java.lang.Object {
		internal readonly global::android.content.Context context;

		public RelativeLayout (global::android.content.Context context)
		{
			this.context = context;
		}
	}
}

namespace org.json {

	public class JSONObject : global::java.lang.Object {
		internal readonly JsonObject json;

		public JSONObject (string json)
		{
			this.json = JsonNode.Parse (json).AsObject ();
		}

		internal JSONObject (JsonObject json)
		{
			this.json = json;
		}

		public override string toString ()
		{
			return json.ToJsonString ();
		}
	}

	public class JSONArray : global::java.lang.Object {
		internal readonly List<global::org.json.JSONObject> values;

		internal JSONArray (IEnumerable<global::org.json.JSONObject> values)
		{
			this.values = values.ToList ();
		}

		public int length ()
		{
			return values.Count;
		}

		public override string toString ()
		{
			return "[" + string.Join (",", values.Select (v => v.toString ())) + "]";
		}
	}
}
