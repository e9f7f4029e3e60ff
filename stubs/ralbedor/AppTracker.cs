// Stand-in for the SDK's Java class com.ralbedor.android.track.AppTracker (the jar is not to be
// had): Java code written in C# for the in-process Java VM, from its callers in src/AppTracker.cs.
// Each tracking call leaves one record (a JSON object with "id", "type" and its arguments) in the
// pending data; there is no server, so what sync sends stays here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using Android.Runtime;

namespace com.ralbedor.android.track {

	public class AppTracker : global::java.lang.Object {
		static string apiKey;
		static int lastId;
		static readonly List<global::org.json.JSONObject> pending = new List<global::org.json.JSONObject> ();
		static readonly List<global::org.json.JSONObject> sent = new List<global::org.json.JSONObject> ();
		static readonly List<object> actions = new List<object> ();
		static global::com.ralbedor.android.listener.AppModuleListener moduleListener;
		static global::com.ralbedor.android.module.AppModuleController controller;

		public AppTracker ()
		{
		}

		public static string getApiKey () => apiKey;
		public static void setApiKey (string key) => apiKey = key;

		public static void startSession (global::android.content.Context context) => record ("startSession");
		public static void startSession (global::android.content.Context context, string key) => startWithKey ("apiKey", key);
		public static void startSession (global::android.content.Context context, string key, int value) => startWithKey ("apiKey", key, "value", value);
		public static void startSession (global::android.app.Activity activity, string key) => startWithKey ("apiKey", key);
		public static void startSession (global::android.app.Activity activity, string key, int value) => startWithKey ("apiKey", key, "value", value);

		public static void startSession (global::android.app.Activity activity, string key, global::com.ralbedor.android.listener.AppModuleListener listener)
		{
			moduleListener = listener;
			startWithKey ("apiKey", key);
		}

		public static void startSession (global::android.app.Activity activity, string key, global::com.ralbedor.android.listener.AppModuleListener listener, int value)
		{
			moduleListener = listener;
			startWithKey ("apiKey", key, "value", value);
		}

		static void startWithKey (params object [] arguments)
		{
			apiKey = (string) arguments [1];
			record ("startSession", arguments);
		}

		public static void pause (global::android.content.Context context) => record ("pause");
		public static void resume (global::android.content.Context context) => record ("resume");
		public static void closeSession (global::android.content.Context context, bool flag) => record ("closeSession", "flag", flag);
		public static void closeSession (global::android.content.Context context, bool flag, bool flag2) => record ("closeSession", "flag", flag, "flag2", flag2);

		public static void @event (global::android.content.Context context, string name) => record ("event", "name", name);
		public static void @event (global::android.content.Context context, string name, bool flag) => record ("event", "name", name, "flag", flag);
		public static void @event (global::android.content.Context context, string name, float value) => record ("event", "name", name, "value", value);
		public static void @event (global::android.content.Context context, string name, float value, bool flag) => record ("event", "name", name, "value", value, "flag", flag);
		public static void @event (global::android.content.Context context, string name, float value, string extra) => record ("event", "name", name, "value", value, "extra", extra);
		public static void @event (global::android.content.Context context, string name, float value, string extra, bool flag) => record ("event", "name", name, "value", value, "extra", extra, "flag", flag);
		public static void @event (global::android.content.Context context, string name, int value) => record ("event", "name", name, "value", value);
		public static void @event (global::android.content.Context context, string name, int value, bool flag) => record ("event", "name", name, "value", value, "flag", flag);
		public static void @event (global::android.content.Context context, string name, int value, string extra) => record ("event", "name", name, "value", value, "extra", extra);
		public static void @event (global::android.content.Context context, string name, int value, string extra, bool flag) => record ("event", "name", name, "value", value, "extra", extra, "flag", flag);
		public static void @event (global::android.content.Context context, string name, string value) => record ("event", "name", name, "value", value);
		public static void @event (global::android.content.Context context, string name, string value, bool flag) => record ("event", "name", name, "value", value, "flag", flag);
		public static void @event (global::android.content.Context context, string name, string value, string extra) => record ("event", "name", name, "value", value, "extra", extra);
		public static void @event (global::android.content.Context context, string name, string value, string extra, bool flag) => record ("event", "name", name, "value", value, "extra", extra, "flag", flag);

		public static void transaction (global::android.content.Context context, string name, float value, string extra) => record ("transaction", "name", name, "value", value, "extra", extra);
		public static void transaction (global::android.content.Context context, string name, float value, string extra, bool flag) => record ("transaction", "name", name, "value", value, "extra", extra, "flag", flag);
		public static void transaction (global::android.content.Context context, string name, float value, string extra, string extra2) => record ("transaction", "name", name, "value", value, "extra", extra, "extra2", extra2);
		public static void transaction (global::android.content.Context context, string name, float value, string extra, string extra2, bool flag) => record ("transaction", "name", name, "value", value, "extra", extra, "extra2", extra2, "flag", flag);

		public static void crashReport (global::android.content.Context context, string name, string value) => record ("crashReport", "name", name, "value", value);
		public static void syncModuleAction (global::android.content.Context context, string name, bool flag) => record ("syncModuleAction", "name", name, "flag", flag);

		/// <summary>
		/// Appends a record of this type with the arguments given as name, value pairs.
		/// </summary>
		internal static void record (string type, params object [] arguments)
		{
			var json = new JsonObject { ["id"] = (++lastId).ToString (), ["type"] = type };
			for (int i = 0; i < arguments.Length; i += 2)
				json [(string) arguments [i]] = arguments [i + 1] switch {
					int number => JsonValue.Create (number),
					float number => JsonValue.Create (number),
					bool flag => JsonValue.Create (flag),
					_ => JsonValue.Create ((string) arguments [i + 1]),
				};
			pending.Add (new global::org.json.JSONObject (json));
		}

		public static global::org.json.JSONArray readData () => new global::org.json.JSONArray (pending);

		public static bool removeData (string id)
		{
			return pending.RemoveAll (r => (string) r.json ["id"] == id) > 0;
		}

		/// <summary>
		/// Hands the pending records to the server, and tells a context that listens for it the
		/// ids that it sent.
		/// </summary>
		public static void sync (global::android.content.Context context)
		{
			var ids = new global::java.util.ArrayList (pending.Select (r => (object) (string) r.json ["id"]));
			sent.AddRange (pending);
			pending.Clear ();
			if (JavaVM.IsInstanceOf (context, "com/ralbedor/android/listener/AppListener"))
				JavaVM.Call (context, "onServerSync", "(Ljava/util/ArrayList;)V", ids);
		}

		public static bool saveFileWithContent (string folder, string fileName, string content)
		{
			try {
				Directory.CreateDirectory (folder);
				File.WriteAllText (Path.Combine (folder, fileName), content);
				return true;
			} catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException) {
				return false;
			}
		}

		public static int storeActions (global::java.util.ArrayList actions, int n)
		{
			AppTracker.actions.AddRange (actions.items);
			return AppTracker.actions.Count;
		}

		public static global::java.util.ArrayList readActionData () => new global::java.util.ArrayList (actions);

		public static void setModuleListener (global::com.ralbedor.android.listener.AppModuleListener listener) => moduleListener = listener;
		public static void loadModule (global::android.app.Activity activity, string placement) => newController (activity).loadingModule (activity, placement);
		public static void loadModuleToCache (global::android.app.Activity activity, string placement) => newController (activity).loadingModuleToCache (activity, placement);

		static global::com.ralbedor.android.module.AppModuleController newController (global::android.app.Activity activity)
		{
			controller = new global::com.ralbedor.android.module.AppModuleController (activity);
			controller.setListener (moduleListener);
			return controller;
		}

		public static void destroyModule ()
		{
			if (controller == null)
				return;
			controller.destroyModule ();
			controller.triggerOnModuleClosed ();
			controller = null;
		}

		public static bool isInternetAvailable (global::android.content.Context context) => global::android.content.Context.NetworkConnected;
	}
}
