/*
 * Holds two parts. The first is a Java-callable implementation of the module listener that turns
 * each Java callback into a .NET EventHandler call with a fixed sender. The second is a registry
 * that maps Java class names in five packages to managed types. RegisterPackages gives TypeManager
 * the package names and a parallel array of lookup functions, so the two arrays must stay in the
 * same order. Each lookup function builds its mapping table on first use and passes it to Lookup,
 * which takes the mapped managed type name and resolves it with Type.GetType.
 */
using System;
using System.Linq;
using Java.Interop;
using Android.Runtime;
using Android.App;
using Android.Content;

namespace ZenneTec {
	/// <summary>
	/// The Java peer class registered under this name is what Java code holds when it calls back
	/// into this object.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/ralbedor/android/listener/AppModuleListenerImplementor")]
	sealed class IAppModuleListenerImplementor : Java.Lang.Object, IAppModuleListener {
		/// <summary>
		/// Passed as the first argument to every handler, so subscribers see this object rather
		/// than the implementor.
		/// </summary>
		object sender;

		/// <summary>
		/// The Java object is created in two steps around the base constructor: the start call
		/// yields a local handle whose ownership base takes over, and the finish call with the same
		/// "()V" signature completes construction on that handle.
		/// </summary>
		public IAppModuleListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/ralbedor/android/listener/AppModuleListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// A public delegate field, not an event; copying it to a local before the null check means
		/// a handler removed between the check and the call cannot cause a null invocation.
		/// </summary>
		public EventHandler OnModuleCachedHandler;
		public void OnModuleCached ()
		{
			var __h = OnModuleCachedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler OnModuleClosedHandler;
		public void OnModuleClosed ()
		{
			var __h = OnModuleClosedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler OnModuleFailedHandler;
		public void OnModuleFailed ()
		{
			var __h = OnModuleFailedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler OnModuleLoadedHandler;
		public void OnModuleLoaded ()
		{
			var __h = OnModuleLoadedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		/// <summary>
		/// Returns true only when none of the four handler fields holds a delegate; assigning any
		/// one makes it false, and a null argument throws NullReferenceException.
		/// </summary>
		internal static bool __IsEmpty (IAppModuleListenerImplementor value)
		{
			return value.OnModuleCachedHandler == null && value.OnModuleClosedHandler == null && value.OnModuleFailedHandler == null && value.OnModuleLoadedHandler == null;
		}
	}
}


namespace Java.Interop {
	internal class __TypeRegistrations {

		/// <summary>
		/// Each table stays null until the first lookup in its package, so packages that are never
		/// queried never allocate their arrays.
		/// </summary>
		static string[] package_com_ralbedor_android_advert_mappings;
		static string[] package_com_ralbedor_android_module_mappings;
		static string[] package_com_ralbedor_android_re_mappings;
		static string[] package_com_ralbedor_android_track_mappings;
		static string[] package_com_ralbedor_android_util_mappings;

		/// <summary>
		/// Position matters: the lookup at index i serves the package at index i, so inserting a
		/// package in one array only would send lookups to the wrong table.
		/// </summary>
		public static void RegisterPackages ()
		{
			string[] packages = new string [] {
				"com/ralbedor/android/advert",
				"com/ralbedor/android/module",
				"com/ralbedor/android/re",
				"com/ralbedor/android/track",
				"com/ralbedor/android/util"
			};
			TypeManager.RegisterPackages (
					packages,
					new System.Converter<string, Type>[] {
						lookup_com_ralbedor_android_advert_package,
						lookup_com_ralbedor_android_module_package,
						lookup_com_ralbedor_android_re_package,
						lookup_com_ralbedor_android_track_package,
						lookup_com_ralbedor_android_util_package
				}
			);
		}
		/// <summary>
		/// Returns null when the Java name has no entry, and also when Type.GetType cannot find the
		/// mapped name. For example, "com/ralbedor/android/module/AppAd" maps to "ZenneTec.AppAd",
		/// which is resolved as is.
		/// </summary>
		static Type Lookup(string[] mappings, string javaType)
		{
			string t = TypeManager.LookupTypeMapping(mappings, javaType);
			if (t == null)
				return null;
			// Nested types use '/' in the mapping, for example "ZenneTec.AppWebView/AppWebClient"
			// for the Java class AppWebView$AppWebClient; Type.GetType needs '+' in their place.
			return System.Type.GetType(t.Replace('/', '+'));
		}

		/// <summary>
		/// The table entries have the form "javaName:managedName"; the table is built on the first
		/// call and reused afterwards.
		/// </summary>
		static Type lookup_com_ralbedor_android_advert_package (string klass)
		{
			if (package_com_ralbedor_android_advert_mappings == null) {
				package_com_ralbedor_android_advert_mappings = new string [] {
					"com/ralbedor/android/advert/AppJSInterface:ZenneTec.AppJSInterface",
					"com/ralbedor/android/advert/AppWebView:ZenneTec.AppWebView",
					"com/ralbedor/android/advert/AppWebView$AppWebClient:ZenneTec.AppWebView/AppWebClient",
				};
			}
			return Lookup (package_com_ralbedor_android_advert_mappings, klass);
		}

		static Type lookup_com_ralbedor_android_module_package (string klass)
		{
			if (package_com_ralbedor_android_module_mappings == null) {
				package_com_ralbedor_android_module_mappings = new string [] {
					"com/ralbedor/android/module/AppAd:ZenneTec.AppAd",
					"com/ralbedor/android/module/AppModuleCache:ZenneTec.AppModuleCache",
					"com/ralbedor/android/module/AppModuleController:ZenneTec.AppModuleController",
				};
			}
			return Lookup (package_com_ralbedor_android_module_mappings, klass);
		}

		/// <summary>
		/// This table has seven entries, including the nested ReConfig type that Lookup rewrites
		/// with '+'.
		/// </summary>
		static Type lookup_com_ralbedor_android_re_package (string klass)
		{
			if (package_com_ralbedor_android_re_mappings == null) {
				package_com_ralbedor_android_re_mappings = new string [] {
					"com/ralbedor/android/re/AppBootReceiver:ZenneTec.AppBootReceiver",
					"com/ralbedor/android/re/AppBootReceiverService:ZenneTec.AppBootReceiverService",
					"com/ralbedor/android/re/AppReController:ZenneTec.AppReController",
					"com/ralbedor/android/re/AppReController$ReConfig:ZenneTec.AppReController/ReConfig",
					"com/ralbedor/android/re/AppReEngagement:ZenneTec.AppReEngagement",
					"com/ralbedor/android/re/AppReEngagementService:ZenneTec.AppReEngagementService",
					"com/ralbedor/android/re/AppWakeLock:ZenneTec.AppWakeLock",
				};
			}
			return Lookup (package_com_ralbedor_android_re_mappings, klass);
		}

		static Type lookup_com_ralbedor_android_track_package (string klass)
		{
			if (package_com_ralbedor_android_track_mappings == null) {
				package_com_ralbedor_android_track_mappings = new string [] {
					"com/ralbedor/android/track/AppAutoReceiver:ZenneTec.AppAutoReceiver",
					"com/ralbedor/android/track/AppAutoService:ZenneTec.AppAutoService",
					"com/ralbedor/android/track/AppTracker:ZenneTec.AppTracker",
					"com/ralbedor/android/track/AppTrackerReceiver:ZenneTec.AppTrackerReceiver",
				};
			}
			return Lookup (package_com_ralbedor_android_track_mappings, klass);
		}

		/// <summary>
		/// This is the last lookup in the list passed to TypeManager, so it must stay at the same
		/// index as "com/ralbedor/android/util".
		/// </summary>
		static Type lookup_com_ralbedor_android_util_package (string klass)
		{
			if (package_com_ralbedor_android_util_mappings == null) {
				package_com_ralbedor_android_util_mappings = new string [] {
					"com/ralbedor/android/util/AppConstants:ZenneTec.AppConstants",
					"com/ralbedor/android/util/AppDeviceParamaters:ZenneTec.AppDeviceParamaters",
					"com/ralbedor/android/util/AppEncryption:ZenneTec.AppEncryption",
					"com/ralbedor/android/util/AppExceptionHandler:ZenneTec.AppExceptionHandler",
					"com/ralbedor/android/util/AppFileEncryption:ZenneTec.AppFileEncryption",
					"com/ralbedor/android/util/AppLog:ZenneTec.AppLog",
				};
			}
			return Lookup (package_com_ralbedor_android_util_mappings, klass);
		}
	}
}
