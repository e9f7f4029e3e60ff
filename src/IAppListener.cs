/*
 * Binds a Java listener interface that has one callback, which receives a list of strings, to a
 * managed interface, and supplies an invoker class that wraps Java objects implementing it. Calls
 * flow both ways. When Java calls onServerSync on a managed implementation, the runtime gets a
 * delegate from the handler getter, and that delegate runs n_OnServerSync_Ljava_util_ArrayList_,
 * which finds the managed object and passes it a wrapped list. When managed code calls
 * OnServerSync on an invoker, the list is turned into a Java handle and the Java method is invoked
 * through JNI, using a class reference the invoker holds from construction until Dispose.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;

namespace ZenneTec
{

	[global::Android.Runtime.Register ("com/ralbedor/android/listener/AppListener", "", "ZenneTec.IAppListenerInvoker")]
	public interface IAppListener : IJavaObject {
		/// <summary>
		/// The third Register argument names the handler getter and its assembly-qualified
		/// declaring type as a string, so renaming either breaks callback registration.
		/// </summary>
		[global::Android.Runtime.Register ("onServerSync", "(Ljava/util/ArrayList;)V", "GetOnServerSync_Ljava_util_ArrayList_Handler:ZenneTec.IAppListenerInvoker, ZenneTec")]
		void OnServerSync (System.Collections.Generic.IList<string> p0);
	}

	[global::Android.Runtime.Register ("com/ralbedor/android/listener/AppListener", DoNotGenerateAcw = true)]
	internal class IAppListenerInvoker : Java.Lang.Object, IAppListener {
		public static IAppListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IAppListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object is not an instance of the
		/// Java interface throws InvalidCastException before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.ralbedor.android.listener.AppListener"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it keeps a second Dispose from deleting the same global
		/// reference twice.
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
		/// GetObjectClass returns a local reference that dies with the current JNI frame, so it is
		/// promoted to a global one and the local is freed at once.
		/// </summary>
		public IAppListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onServerSync_Ljava_util_ArrayList_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is created once and cached in the static field, so every registration
		/// reuses one instance and it stays reachable.
		/// </summary>
		static Delegate GetOnServerSync_Ljava_util_ArrayList_Handler ()
		{
			if (cb_onServerSync_Ljava_util_ArrayList_ == null)
				cb_onServerSync_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnServerSync_Ljava_util_ArrayList_);
			return cb_onServerSync_Ljava_util_ArrayList_;
		}

		static void n_OnServerSync_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ZenneTec.IAppListener __this = global::Java.Lang.Object.GetObject<ZenneTec.IAppListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java list in a managed IList; the managed handler never sees the Java
			// ArrayList itself.
			System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnServerSync (p0);
		}
#pragma warning restore 0169

		IntPtr id_onServerSync_Ljava_util_ArrayList_;
		/// <summary>
		/// The method ID is looked up on the first call and cached per instance, resolved against
		/// class_ref of the wrapped object's own class.
		/// </summary>
		public void OnServerSync (System.Collections.Generic.IList<string> p0)
		{
			if (id_onServerSync_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_onServerSync_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "onServerSync", "(Ljava/util/ArrayList;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onServerSync_Ljava_util_ArrayList_, new JValue (native_p0));
			// ToLocalJniHandle creates a new local reference. Deleting it right after the call keeps
			// repeated calls from filling the local reference table.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Resolved once at type initialization and used only by Validate for the instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/ralbedor/android/listener/AppListener");

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAppListenerInvoker); }
		}

	}
}
