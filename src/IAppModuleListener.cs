/*
 * Binds a Java interface with four no-argument callbacks, reporting that a module was cached,
 * closed, failed or loaded, and supplies an invoker for Java objects that implement it. Each
 * callback follows one pattern. A static delegate field is filled lazily by a handler getter that
 * Register names. A static native entry point turns the Java receiver into its managed object and
 * calls the matching interface method. An instance method calls the Java method through a method
 * ID it caches. A static class reference serves the construction check, while each invoker keeps
 * its own global reference to the object's class from construction until Dispose.
 */
using System;
using Android.Runtime;

namespace ZenneTec
{

	[global::Android.Runtime.Register ("com/ralbedor/android/listener/AppModuleListener", "", "ZenneTec.IAppModuleListenerInvoker")]
	public interface IAppModuleListener : IJavaObject {
		/// <summary>
		/// The getter names in these attributes must match the static methods below exactly, since
		/// the runtime finds them by string when Java registers the native callbacks.
		/// </summary>
		[global::Android.Runtime.Register ("onModuleCached", "()V", "GetOnModuleCachedHandler:ZenneTec.IAppModuleListenerInvoker, ZenneTec")]
		void OnModuleCached ();

		[global::Android.Runtime.Register ("onModuleClosed", "()V", "GetOnModuleClosedHandler:ZenneTec.IAppModuleListenerInvoker, ZenneTec")]
		void OnModuleClosed ();

		[global::Android.Runtime.Register ("onModuleFailed", "()V", "GetOnModuleFailedHandler:ZenneTec.IAppModuleListenerInvoker, ZenneTec")]
		void OnModuleFailed ();

		[global::Android.Runtime.Register ("onModuleLoaded", "()V", "GetOnModuleLoadedHandler:ZenneTec.IAppModuleListenerInvoker, ZenneTec")]
		void OnModuleLoaded ();
	}

	[global::Android.Runtime.Register ("com/ralbedor/android/listener/AppModuleListener", DoNotGenerateAcw = true)]
	internal class IAppModuleListenerInvoker : Java.Lang.Object, IAppModuleListener {
		public static IAppModuleListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IAppModuleListener> (handle, transfer);
		}

		/// <summary>
		/// Called as the base constructor's argument, so a handle of the wrong Java type throws
		/// InvalidCastException before the wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.ralbedor.android.listener.AppModuleListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once, because it is zeroed after release and
		/// the check skips a zero handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		IntPtr class_ref;

		/// <summary>
		/// The object's class comes back as a local reference; it is kept as a global reference so
		/// the per-method ID lookups below can use it after this call returns.
		/// </summary>
		public IAppModuleListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onModuleCached;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request and keeps it in a static field so the same
		/// instance is returned every time and is not collected.
		/// </summary>
		static Delegate GetOnModuleCachedHandler ()
		{
			if (cb_onModuleCached == null)
				cb_onModuleCached = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnModuleCached);
			return cb_onModuleCached;
		}

		/// <summary>
		/// DoNotTransfer leaves ownership of the receiver handle with the Java caller, so no
		/// reference is released here.
		/// </summary>
		static void n_OnModuleCached (IntPtr jnienv, IntPtr native__this)
		{
			ZenneTec.IAppModuleListener __this = global::Java.Lang.Object.GetObject<ZenneTec.IAppModuleListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnModuleCached ();
		}
#pragma warning restore 0169

		IntPtr id_onModuleCached;
		/// <summary>
		/// A zero field means the ID has not been looked up yet; after the first call, later calls
		/// skip GetMethodID.
		/// </summary>
		public void OnModuleCached ()
		{
			if (id_onModuleCached == IntPtr.Zero)
				id_onModuleCached = JNIEnv.GetMethodID (class_ref, "onModuleCached", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onModuleCached);
		}

		static Delegate cb_onModuleClosed;
#pragma warning disable 0169
		static Delegate GetOnModuleClosedHandler ()
		{
			if (cb_onModuleClosed == null)
				cb_onModuleClosed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnModuleClosed);
			return cb_onModuleClosed;
		}

		/// <summary>
		/// Works like the cached entry point, but forwards to OnModuleClosed.
		/// </summary>
		static void n_OnModuleClosed (IntPtr jnienv, IntPtr native__this)
		{
			ZenneTec.IAppModuleListener __this = global::Java.Lang.Object.GetObject<ZenneTec.IAppModuleListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnModuleClosed ();
		}
#pragma warning restore 0169

		IntPtr id_onModuleClosed;
		public void OnModuleClosed ()
		{
			if (id_onModuleClosed == IntPtr.Zero)
				id_onModuleClosed = JNIEnv.GetMethodID (class_ref, "onModuleClosed", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onModuleClosed);
		}

		static Delegate cb_onModuleFailed;
#pragma warning disable 0169
		static Delegate GetOnModuleFailedHandler ()
		{
			if (cb_onModuleFailed == null)
				cb_onModuleFailed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnModuleFailed);
			return cb_onModuleFailed;
		}

		/// <summary>
		/// Works like the cached entry point, but forwards to OnModuleFailed.
		/// </summary>
		static void n_OnModuleFailed (IntPtr jnienv, IntPtr native__this)
		{
			ZenneTec.IAppModuleListener __this = global::Java.Lang.Object.GetObject<ZenneTec.IAppModuleListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnModuleFailed ();
		}
#pragma warning restore 0169

		IntPtr id_onModuleFailed;
		public void OnModuleFailed ()
		{
			if (id_onModuleFailed == IntPtr.Zero)
				id_onModuleFailed = JNIEnv.GetMethodID (class_ref, "onModuleFailed", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onModuleFailed);
		}

		static Delegate cb_onModuleLoaded;
#pragma warning disable 0169
		static Delegate GetOnModuleLoadedHandler ()
		{
			if (cb_onModuleLoaded == null)
				cb_onModuleLoaded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnModuleLoaded);
			return cb_onModuleLoaded;
		}

		static void n_OnModuleLoaded (IntPtr jnienv, IntPtr native__this)
		{
			ZenneTec.IAppModuleListener __this = global::Java.Lang.Object.GetObject<ZenneTec.IAppModuleListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnModuleLoaded ();
		}
#pragma warning restore 0169

		IntPtr id_onModuleLoaded;
		/// <summary>
		/// Works like the other three calls: it looks up the ID once and then calls the no-argument
		/// void method on the wrapped handle.
		/// </summary>
		public void OnModuleLoaded ()
		{
			if (id_onModuleLoaded == IntPtr.Zero)
				id_onModuleLoaded = JNIEnv.GetMethodID (class_ref, "onModuleLoaded", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onModuleLoaded);
		}

		/// <summary>
		/// The class reference is taken at type initialization and used by Validate; it is separate
		/// from the per-instance class_ref.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/ralbedor/android/listener/AppModuleListener");

		/// <summary>
		/// The class from this instance's own handle is returned, not the interface class, so
		/// base-class lookups bind to the object's actual class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAppModuleListenerInvoker); }
		}

	}
}
