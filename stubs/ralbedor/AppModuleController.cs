// Stand-in for the SDK's Java class com.ralbedor.android.module.AppModuleController (the jar is not
// to be had): Java code written in C# for the in-process Java VM, from its callers in
// src/ZenneTec.AppModuleController.cs. There is no ad server and no renderer: the module loaded is
// the placement asked for, and it has no elements to show. Where Java would make a
// virtual call that a managed subclass or listener may override, it goes through JavaVM.Call.
using Android.Runtime;

namespace com.ralbedor.android.module {

	public class AppModuleController : global::java.lang.Object {
		const string LoadingModuleInternal = "(Landroid/app/Activity;Ljava/lang/String;Z)V";

		public static global::android.content.Context context;

		global::android.app.Activity activity;
		global::android.widget.RelativeLayout layout;
		global::com.ralbedor.android.listener.AppModuleListener listener;
		bool loading;
		bool adLoaded;
		bool onAdLoaded;
		bool adDestroyed;

		public AppModuleController (global::android.app.Activity activity)
			: this (activity, null)
		{
		}

		public AppModuleController (global::android.app.Activity activity, global::android.widget.RelativeLayout layout)
		{
			this.activity = activity;
			this.layout = layout;
			context = activity;
		}

		public bool getAdDestroyed () => adDestroyed;
		public void setAdDestroyed (bool value) => adDestroyed = value;
		public bool getAdLoaded () => adLoaded;
		public void setAdLoaded (bool value) => adLoaded = value;
		public bool getOnAdLoaded () => onAdLoaded;
		public void setOnAdLoaded (bool value) => onAdLoaded = value;
		public void setLayout (global::android.widget.RelativeLayout layout) => this.layout = layout;
		public void setListener (global::com.ralbedor.android.listener.AppModuleListener listener) => this.listener = listener;
		public void setLoading (bool loading) => this.loading = loading;

		public void loadingModule (global::android.app.Activity activity, string placement)
		{
			JavaVM.Call (this, "loadingModuleInternal", LoadingModuleInternal, activity, placement, false);
		}

		public void loadingModuleToCache (global::android.app.Activity activity, string placement)
		{
			JavaVM.Call (this, "loadingModuleInternal", LoadingModuleInternal, activity, placement, true);
		}

		/// <summary>
		/// Fails on an empty placement; else caches it, or loads it, shows its elements and tells
		/// the listener.
		/// </summary>
		public void loadingModuleInternal (global::android.app.Activity activity, string placement, bool toCache)
		{
			this.activity = activity;
			if (string.IsNullOrEmpty (placement)) {
				notify ("onModuleFailed");
				return;
			}
			if (toCache) {
				notify ("onModuleCached");
				return;
			}
			adLoaded = true;
			onAdLoaded = true;
			adDestroyed = false;
			JavaVM.Call (this, "showElements", "()V");
			notify ("onModuleLoaded");
		}

		// There are no views to show or hide in the stand-in.
		public void showElements ()
		{
		}

		public void hideElements ()
		{
		}

		public void destroyAd ()
		{
			JavaVM.Call (this, "hideElements", "()V");
			adDestroyed = true;
		}

		public void destroyModule () => JavaVM.Call (this, "destroyAd", "()V");

		public void onLinkClick (string url) => trackClick (activity, url, false);

		public void onCloseClick ()
		{
			JavaVM.Call (this, "destroyAd", "()V");
			JavaVM.Call (this, "triggerOnModuleClosed", "()V");
		}

		public void triggerOnModuleClosed () => notify ("onModuleClosed");

		public static void trackClick (global::android.content.Context context, string url, bool flag)
		{
			global::com.ralbedor.android.track.AppTracker.record ("trackClick", "url", url, "flag", flag);
		}

		void notify (string callback)
		{
			if (listener != null)
				JavaVM.Call (listener, callback, "()V");
		}
	}
}
