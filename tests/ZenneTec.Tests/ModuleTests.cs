/*
 * Tests module loading, both through AppTracker's static calls and through AppModuleController
 * directly. Listener records each callback name in order. Loading a placement reports loaded,
 * caching reports cached, an empty or null placement reports failed, and destroying reports
 * closed. Further tests cover the instance events on AppTracker, overrides in a controller
 * subclass, and how Java objects come back as managed wrappers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Android.App;
using Android.Runtime;
using Xunit;

namespace ZenneTec.Tests {

	public class ModuleTests {
		/// <summary>
		/// Derives from Java.Lang.Object so it can be handed to the Java-side controller as a
		/// listener.
		/// </summary>
		class Listener : Java.Lang.Object, IAppModuleListener {
			public readonly List<string> Calls = new List<string> ();
			public void OnModuleCached () => Calls.Add ("cached");
			public void OnModuleClosed () => Calls.Add ("closed");
			public void OnModuleFailed () => Calls.Add ("failed");
			public void OnModuleLoaded () => Calls.Add ("loaded");
		}

		/// <summary>
		/// Each override records its call and then calls the base, so the listener still gets its
		/// callbacks.
		/// </summary>
		class Controller : AppModuleController {
			public readonly List<string> Calls = new List<string> ();

			public Controller (Activity activity) : base (activity)
			{
			}

			/// <summary>
			/// Exposes the base class's static Context, which each controller constructor sets.
			/// </summary>
			public static Android.Content.Context CurrentContext {
				get { return Context; }
				set { Context = value; }
			}

			public override void ShowElements ()
			{
				Calls.Add ("show");
				base.ShowElements ();
			}

			public override void TriggerOnModuleClosed ()
			{
				Calls.Add ("trigger");
				base.TriggerOnModuleClosed ();
			}
		}

		readonly Activity activity = new Activity ();

		[Fact]
		public void ModuleLoadingThroughAppTrackerCallsTheListener ()
		{
			var listener = new Listener ();
			AppTracker.SetModuleListener (listener);

			AppTracker.LoadModule (activity, "placement");
			AppTracker.LoadModuleToCache (activity, "placement");
			AppTracker.LoadModule (activity, "");
			AppTracker.DestroyModule ();
			Assert.Equal (new [] { "loaded", "cached", "failed", "closed" }, listener.Calls);

			var session = new Listener ();
			// A session listener replaces the one set earlier, so later loads reach only the
			// newest listener.
			AppTracker.StartSession (activity, "key", session);
			AppTracker.LoadModule (activity, "placement");
			var sessionWithInt = new Listener ();
			AppTracker.StartSession (activity, "key", sessionWithInt, 3);
			AppTracker.LoadModule (activity, "placement");
			// Clearing the listener keeps it from receiving calls in later tests.
			AppTracker.SetModuleListener (null);

			Assert.Equal (new [] { "loaded" }, session.Calls);
			Assert.Equal (new [] { "loaded" }, sessionWithInt.Calls);
			// The first listener got nothing after it was replaced.
			Assert.Equal (4, listener.Calls.Count);
		}

		[Fact]
		public void ModuleEventsFireWithTheTrackerAsSenderUntilEveryHandlerIsRemoved ()
		{
			var tracker = new AppTracker ();
			var fired = new List<string> ();
			// Each handler records whether the sender was the tracker instance itself.
			EventHandler loaded = (s, e) => fired.Add ("loaded:" + (s == tracker));
			EventHandler cached = (s, e) => fired.Add ("cached:" + (s == tracker));
			EventHandler failed = (s, e) => fired.Add ("failed:" + (s == tracker));
			EventHandler closed = (s, e) => fired.Add ("closed:" + (s == tracker));
			tracker.ModuleLoaded += loaded;
			tracker.ModuleCached += cached;
			tracker.ModuleFailed += failed;
			tracker.ModuleClosed += closed;

			AppTracker.LoadModule (activity, "placement");
			AppTracker.LoadModuleToCache (activity, "placement");
			AppTracker.LoadModule (activity, null);
			AppTracker.DestroyModule ();
			Assert.Equal (new [] { "loaded:True", "cached:True", "failed:True", "closed:True" }, fired);

			// The four events share one listener: it stays while any handler remains.
			tracker.ModuleCached -= cached;
			tracker.ModuleFailed -= failed;
			tracker.ModuleClosed -= closed;
			// With one handler left the shared listener stays, so loaded still fires: 4 entries
			// plus 1 gives 5.
			AppTracker.LoadModule (activity, "placement");
			Assert.Equal ("loaded:True", fired.Last ());
			Assert.Equal (5, fired.Count);

			tracker.ModuleLoaded -= loaded;
			// Once the last handler is gone nothing fires, so the count stays at 5.
			AppTracker.LoadModule (activity, "placement");
			AppTracker.DestroyModule ();
			Assert.Equal (5, fired.Count);
		}

		[Fact]
		public void ControllerUsedDirectly ()
		{
			var other = new Activity ();
			// Each constructor stores its Activity in the static Context; the second one with a
			// layout switches it to other.
			var controller = new AppModuleController (activity);
			Assert.Same (activity, Controller.CurrentContext);
			controller = new AppModuleController (other, new Android.Widget.RelativeLayout (other));
			Assert.Same (other, Controller.CurrentContext);
			var listener = new Listener ();
			controller.SetListener (listener);
			controller.SetLayout (new Android.Widget.RelativeLayout (other));
			controller.SetLoading (true);

			// Caching does not set AdLoaded; only LoadingModule sets AdLoaded and OnAdLoaded.
			controller.LoadingModuleToCache (other, "placement");
			Assert.False (controller.AdLoaded);
			controller.LoadingModuleInternal (other, "", false);
			controller.LoadingModule (other, "placement");
			Assert.True (controller.AdLoaded);
			Assert.True (controller.OnAdLoaded);
			Assert.False (controller.AdDestroyed);
			// OnCloseClick marks the ad destroyed and reports closed.
			controller.OnCloseClick ();
			Assert.True (controller.AdDestroyed);
			Assert.Equal (new [] { "cached", "failed", "loaded", "closed" }, listener.Calls);

			// Clears the store so that the click record is at index 0.
			AppTracker.Sync (activity);
			controller.OnLinkClick ("http://link");
			JsonObject click = JsonNode.Parse (AppTracker.ReadData ().ToString ()) [0].AsObject ();
			Assert.Equal ("trackClick", (string) click ["type"]);
			Assert.Equal ("http://link", (string) click ["url"]);

			controller.AdLoaded = false;
			Assert.False (controller.AdLoaded);
			Controller.CurrentContext = activity;
			Assert.Same (activity, Controller.CurrentContext);
		}

		[Fact]
		public void SubclassOverridesRunFromJavaAndTheirBaseCallsReachJava ()
		{
			// LoadingModule leads to ShowElements and OnCloseClick to TriggerOnModuleClosed, so
			// the overrides run from the base flow.
			var controller = new Controller (activity);
			var listener = new Listener ();
			controller.SetListener (listener);

			controller.LoadingModule (activity, "placement");
			controller.OnCloseClick ();

			Assert.Equal (new [] { "show", "trigger" }, controller.Calls);
			Assert.Equal (new [] { "loaded", "closed" }, listener.Calls);
			Assert.True (controller.AdDestroyed);
		}

		[Fact]
		public void JavaAppAdWithoutPeerComesBackAsAppAd ()
		{
			// Creates a Java AppAd through its static JSON factory over JNI, so no managed peer
			// exists yet; GetObject must then build an AppAd wrapper, and TransferLocalRef hands
			// the local reference over to it.
			IntPtr appAd = JNIEnv.FindClass ("com/ralbedor/android/module/AppAd");
			IntPtr create = JNIEnv.GetStaticMethodID (appAd, "createWithJsonData", "(Lorg/json/JSONObject;)Lcom/ralbedor/android/module/AppAd;");
			IntPtr handle = JNIEnv.CallStaticObjectMethod (appAd, create, new JValue (new Org.Json.JSONObject ("{\"html\":\"h\"}")));

			var ad = Assert.IsType<AppAd> (Java.Lang.Object.GetObject<Java.Lang.Object> (handle, JniHandleOwnership.TransferLocalRef));
			Assert.Equal ("h", ad.Html);
		}

		[Fact]
		public void ListenerInvokerRejectsAnObjectThatIsNoListener ()
		{
			// The Activity's Java object does not implement the listener interface, so asking for
			// that interface throws; DoNotTransfer leaves the reference owned by the activity.
			Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<IAppModuleListener> (activity.Handle, JniHandleOwnership.DoNotTransfer));
		}
	}
}
