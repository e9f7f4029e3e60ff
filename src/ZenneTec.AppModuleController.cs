/*
 * Exposes a Java class to .NET through JNI, so managed code can create it, read and write its
 * flags and call its methods. Each wrapper looks up a Java field or method ID on first use, caches
 * it in a static field, and then calls into the Java object behind Handle. Calls also run the
 * other way: Java reaches the static n_ methods through delegates built by the Get…Handler
 * methods, and each n_ method finds the managed peer with GetObject and calls the same virtual
 * member, so a managed subclass can override it. The cached IDs and class_ref are static and
 * shared by every instance, while Handle is per instance and is set by a constructor before any
 * instance member can reach Java.
 */
using System;
using System.Text;
using Android.Runtime;

namespace ZenneTec
{
	/// <summary>
	/// DoNotGenerateAcw marks the named Java class as already existing, so the build binds to it
	/// and does not emit a Java callable wrapper for this type.
	/// </summary>
	[Register ("com/ralbedor/android/module/AppModuleController", DoNotGenerateAcw = true)]
	public class AppModuleController : global::Java.Lang.Object
	{
		/// <summary>
		/// Cached JNI field ID for the Java static field "context". Zero means it has not been
		/// looked up yet; both accessors fill it lazily.
		/// </summary>
		static IntPtr context_jfieldId;

		/// <summary>
		/// Static Context stored on the Java class itself, not on an instance, so every controller
		/// and all Java code see the same value.
		/// </summary>
		[Register ("context")]
		protected static Android.Content.Context Context {
			// GetStaticObjectField returns a new local reference. TransferLocalRef hands it to the
			// returned wrapper, which then releases it, so no local reference is left behind.
			get {
				if (context_jfieldId == IntPtr.Zero)
					context_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "context", "Landroid/content/Context;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, context_jfieldId);
				return global::Java.Lang.Object.GetObject<Android.Content.Context> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the Java static field; the descriptor "Landroid/content/Context;" must match
			// the Java field's type or the lookup fails.
			set {
				if (context_jfieldId == IntPtr.Zero)
					context_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "context", "Landroid/content/Context;");
				// The local handle exists only for this call. The Java field keeps its own
				// reference after SetStaticField, so the local one is deleted straight away to
				// avoid filling the JNI local reference table.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, context_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Holds the global class reference once FindClass has resolved it; FindClass receives it
		/// by ref so later calls reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every wrapper uses class_ref for its method and field ID lookups. The first access
		/// resolves the Java class by name and stores it in java_class_handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ralbedor/android/module/AppModuleController", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper
		/// binds. The wrappers compare GetType() with ThresholdType to choose between virtual and
		/// nonvirtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AppModuleController); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes ownership of javaReference.
		/// </summary>
		protected AppModuleController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the Java constructor taking (Activity, RelativeLayout).
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Activity_Landroid_widget_RelativeLayout_;
		[Register (".ctor", "(Landroid/app/Activity;Landroid/widget/RelativeLayout;)V", "")]
		public AppModuleController (Android.App.Activity p0, Android.Widget.RelativeLayout p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java instance is already bound to this object, so creating
			// another one would leave two Java objects behind one managed peer.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java type to build is the one registered for GetType(),
			// not class_ref. The constructor is therefore found by signature on that type, and the
			// ID cached below is skipped.
			if (GetType () != typeof (AppModuleController)) {
				SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "(Landroid/app/Activity;Landroid/widget/RelativeLayout;)V", new JValue [] { new JValue (p0), new JValue (p1) }),
					JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs only in FinishCreateInstance, after SetHandle. Handle
				// is already set if Java calls back into this object while it is being built.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/app/Activity;Landroid/widget/RelativeLayout;)V", new JValue [] { new JValue (p0), new JValue (p1) });
				// The subclass path must return here; falling through would run the base-class
				// creation and replace the handle just set.
				return;
			}

			// Exact-type path: the constructor ID is looked up once on class_ref and reused for
			// later instances.
			if (id_ctor_Landroid_app_Activity_Landroid_widget_RelativeLayout_ == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_Landroid_widget_RelativeLayout_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;Landroid/widget/RelativeLayout;)V");
			// StartCreateInstance allocates the Java object and returns a local reference;
			// TransferLocalRef makes this wrapper its owner.
			SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Activity_Landroid_widget_RelativeLayout_, new JValue [] { new JValue (p0), new JValue (p1) }),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Activity_Landroid_widget_RelativeLayout_, new JValue [] { new JValue (p0), new JValue (p1) });
			// Only the raw handles of p0 and p1 went into the JValue array. KeepAlive keeps both
			// wrappers reachable until the JNI call has returned, so their Java references cannot
			// be released mid-call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Cached method ID of the single-argument (Activity) Java constructor.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Activity_;
		[Register (".ctor", "(Landroid/app/Activity;)V", "")]
		public AppModuleController (Android.App.Activity p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same sequence as the two-argument constructor: skip if already bound, build a
			// subclass by signature, otherwise use the cached ID on class_ref.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (AppModuleController)) {
				SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "(Landroid/app/Activity;)V", new JValue [] { new JValue (p0) }),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/app/Activity;)V", new JValue [] { new JValue (p0) });
				return;
			}

			if (id_ctor_Landroid_app_Activity_ == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;)V");
			SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Activity_, new JValue [] { new JValue (p0) }),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Activity_, new JValue [] { new JValue (p0) });
			// Keeps the Activity wrapper alive until the Java constructor has finished with its
			// handle.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Delegate that Java calls when getAdDestroyed is dispatched to a managed override; built
		/// once and reused.
		/// </summary>
		static Delegate cb_getAdDestroyed;
		/// <summary>
		/// Named in the Register attribute on the getter, so the runtime calls it when it registers
		/// native methods for a managed subclass.
		/// </summary>
		static Delegate GetGetAdDestroyedHandler ()
		{
			if (cb_getAdDestroyed == null)
				cb_getAdDestroyed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetAdDestroyed);
			return cb_getAdDestroyed;
		}

		/// <summary>
		/// Entry point from Java. DoNotTransfer leaves the this-reference with the JNI caller; only
		/// the managed peer is looked up and its virtual getter runs.
		/// </summary>
		static bool n_GetAdDestroyed (IntPtr jnienv, IntPtr native__this)
		{
			AppModuleController __this = global::Java.Lang.Object.GetObject<AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AdDestroyed;
		}

		static Delegate cb_setAdDestroyed_Z;
		static Delegate GetSetAdDestroyed_ZHandler ()
		{
			if (cb_setAdDestroyed_Z == null)
				cb_setAdDestroyed_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAdDestroyed_Z);
			return cb_setAdDestroyed_Z;
		}

		/// <summary>
		/// Java passes the new value as a JNI boolean, already converted to bool by the delegate's
		/// signature.
		/// </summary>
		static void n_SetAdDestroyed_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			AppModuleController __this = global::Java.Lang.Object.GetObject<AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AdDestroyed = p0;
		}

		/// <summary>
		/// Lazily filled method IDs for the getter and setter; zero means not yet resolved.
		/// </summary>
		static IntPtr id_getAdDestroyed;
		static IntPtr id_setAdDestroyed_Z;
		/// <summary>
		/// Boolean state held on the Java object; the managed property stores nothing itself and
		/// reads or writes through JNI on each access.
		/// </summary>
		public virtual bool AdDestroyed {
			[Register ("getAdDestroyed", "()Z", "GetGetAdDestroyedHandler")]
			get {
				if (id_getAdDestroyed == IntPtr.Zero)
					id_getAdDestroyed = JNIEnv.GetMethodID (class_ref, "getAdDestroyed", "()Z");
				// When the object is exactly this type, a virtual call lets a Java override run.
				// For a managed subclass, a nonvirtual call to the base Java method is used; a
				// virtual one would go back through n_GetAdDestroyed into the managed override and
				// recurse without end.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getAdDestroyed);
				// On the nonvirtual path the method ID is looked up again on every call instead of
				// being cached.
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAdDestroyed", "()Z"));
			}
			[Register ("setAdDestroyed", "(Z)V", "GetSetAdDestroyed_ZHandler")]
			set {
				if (id_setAdDestroyed_Z == IntPtr.Zero)
					id_setAdDestroyed_Z = JNIEnv.GetMethodID (class_ref, "setAdDestroyed", "(Z)V");
				// Same dispatch rule as the getter; the bool is wrapped in a JValue as the single
				// "(Z)" argument.
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setAdDestroyed_Z, new JValue [] { new JValue (value) });
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAdDestroyed", "(Z)V"), new JValue [] { new JValue (value) });
			}
		}

		/// <summary>
		/// Callback plumbing for getAdLoaded, in the same pattern as AdDestroyed.
		/// </summary>
		static Delegate cb_getAdLoaded;
		static Delegate GetGetAdLoadedHandler ()
		{
			if (cb_getAdLoaded == null)
				cb_getAdLoaded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetAdLoaded);
			return cb_getAdLoaded;
		}

		static bool n_GetAdLoaded (IntPtr jnienv, IntPtr native__this)
		{
			AppModuleController __this = global::Java.Lang.Object.GetObject<AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AdLoaded;
		}

		static Delegate cb_setAdLoaded_Z;
		static Delegate GetSetAdLoaded_ZHandler ()
		{
			if (cb_setAdLoaded_Z == null)
				cb_setAdLoaded_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAdLoaded_Z);
			return cb_setAdLoaded_Z;
		}

		static void n_SetAdLoaded_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			AppModuleController __this = global::Java.Lang.Object.GetObject<AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AdLoaded = p0;
		}

		static IntPtr id_getAdLoaded;
		static IntPtr id_setAdLoaded_Z;
		/// <summary>
		/// AdLoaded is another boolean on the Java object, read and written through getAdLoaded and
		/// setAdLoaded.
		/// </summary>
		public virtual bool AdLoaded {
			[Register ("getAdLoaded", "()Z", "GetGetAdLoadedHandler")]
			get {
				if (id_getAdLoaded == IntPtr.Zero)
					id_getAdLoaded = JNIEnv.GetMethodID (class_ref, "getAdLoaded", "()Z");
				// Virtual call for the exact type, nonvirtual base call for subclasses, so a
				// managed override that calls base cannot loop.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getAdLoaded);
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAdLoaded", "()Z"));
			}
			[Register ("setAdLoaded", "(Z)V", "GetSetAdLoaded_ZHandler")]
			set {
				if (id_setAdLoaded_Z == IntPtr.Zero)
					id_setAdLoaded_Z = JNIEnv.GetMethodID (class_ref, "setAdLoaded", "(Z)V");
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setAdLoaded_Z, new JValue [] { new JValue (value) });
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAdLoaded", "(Z)V"), new JValue [] { new JValue (value) });
			}
		}

		/// <summary>
		/// Callback plumbing for getOnAdLoaded, in the same pattern as the other boolean
		/// properties.
		/// </summary>
		static Delegate cb_getOnAdLoaded;
		static Delegate GetGetOnAdLoadedHandler ()
		{
			if (cb_getOnAdLoaded == null)
				cb_getOnAdLoaded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetOnAdLoaded);
			return cb_getOnAdLoaded;
		}

		static bool n_GetOnAdLoaded (IntPtr jnienv, IntPtr native__this)
		{
			AppModuleController __this = global::Java.Lang.Object.GetObject<AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnAdLoaded;
		}

		static Delegate cb_setOnAdLoaded_Z;
		static Delegate GetSetOnAdLoaded_ZHandler ()
		{
			if (cb_setOnAdLoaded_Z == null)
				cb_setOnAdLoaded_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetOnAdLoaded_Z);
			return cb_setOnAdLoaded_Z;
		}

		static void n_SetOnAdLoaded_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			AppModuleController __this = global::Java.Lang.Object.GetObject<AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAdLoaded = p0;
		}

		static IntPtr id_getOnAdLoaded;
		static IntPtr id_setOnAdLoaded_Z;
		/// <summary>
		/// OnAdLoaded is a separate Java boolean from AdLoaded; each has its own getter, setter and
		/// cached IDs.
		/// </summary>
		public virtual bool OnAdLoaded {
			[Register ("getOnAdLoaded", "()Z", "GetGetOnAdLoadedHandler")]
			get {
				if (id_getOnAdLoaded == IntPtr.Zero)
					id_getOnAdLoaded = JNIEnv.GetMethodID (class_ref, "getOnAdLoaded", "()Z");
				// Same dispatch rule as the other wrappers: exact type virtual, subclass
				// nonvirtual.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getOnAdLoaded);
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOnAdLoaded", "()Z"));
			}
			[Register ("setOnAdLoaded", "(Z)V", "GetSetOnAdLoaded_ZHandler")]
			set {
				if (id_setOnAdLoaded_Z == IntPtr.Zero)
					id_setOnAdLoaded_Z = JNIEnv.GetMethodID (class_ref, "setOnAdLoaded", "(Z)V");
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setOnAdLoaded_Z, new JValue [] { new JValue (value) });
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnAdLoaded", "(Z)V"), new JValue [] { new JValue (value) });
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of destroyAd, created on first request by
		/// GetDestroyAdHandler.
		/// </summary>
		static Delegate cb_destroyAd;
		static Delegate GetDestroyAdHandler ()
		{
			if (cb_destroyAd == null)
				cb_destroyAd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DestroyAd);
			return cb_destroyAd;
		}

		/// <summary>
		/// Resolves the managed peer and runs its DestroyAd, which may be a managed override.
		/// </summary>
		static void n_DestroyAd (IntPtr jnienv, IntPtr native__this)
		{
			AppModuleController __this = global::Java.Lang.Object.GetObject<AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DestroyAd ();
		}

		static IntPtr id_destroyAd;
		[Register ("destroyAd", "()V", "GetDestroyAdHandler")]
		public virtual void DestroyAd ()
		{
			if (id_destroyAd == IntPtr.Zero)
				id_destroyAd = JNIEnv.GetMethodID (class_ref, "destroyAd", "()V");
			// Exact-type check chooses virtual dispatch; a managed subclass gets the base Java
			// implementation directly.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_destroyAd);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroyAd", "()V"));
		}

		/// <summary>
		/// Callback plumbing for destroyModule, the same shape as destroyAd.
		/// </summary>
		static Delegate cb_destroyModule;
		static Delegate GetDestroyModuleHandler ()
		{
			if (cb_destroyModule == null)
				cb_destroyModule = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DestroyModule);
			return cb_destroyModule;
		}

		static void n_DestroyModule (IntPtr jnienv, IntPtr native__this)
		{
			AppModuleController __this = global::Java.Lang.Object.GetObject<AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DestroyModule ();
		}

		static IntPtr id_destroyModule;
		[Register ("destroyModule", "()V", "GetDestroyModuleHandler")]
		public virtual void DestroyModule ()
		{
			if (id_destroyModule == IntPtr.Zero)
				id_destroyModule = JNIEnv.GetMethodID (class_ref, "destroyModule", "()V");
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_destroyModule);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroyModule", "()V"));
		}

		/// <summary>
		/// Callback plumbing for hideElements.
		/// </summary>
		static Delegate cb_hideElements;
		static Delegate GetHideElementsHandler ()
		{
			if (cb_hideElements == null)
				cb_hideElements = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_HideElements);
			return cb_hideElements;
		}

		static void n_HideElements (IntPtr jnienv, IntPtr native__this)
		{
			AppModuleController __this = global::Java.Lang.Object.GetObject<AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HideElements ();
		}

		static IntPtr id_hideElements;
		[Register ("hideElements", "()V", "GetHideElementsHandler")]
		public virtual void HideElements ()
		{
			if (id_hideElements == IntPtr.Zero)
				id_hideElements = JNIEnv.GetMethodID (class_ref, "hideElements", "()V");
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_hideElements);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hideElements", "()V"));
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of loadingModule with an Activity and a String.
		/// </summary>
		static Delegate cb_loadingModule_Landroid_app_Activity_Ljava_lang_String_;
		static Delegate GetLoadingModule_Landroid_app_Activity_Ljava_lang_String_Handler ()
		{
			if (cb_loadingModule_Landroid_app_Activity_Ljava_lang_String_ == null)
				cb_loadingModule_Landroid_app_Activity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LoadingModule_Landroid_app_Activity_Ljava_lang_String_);
			return cb_loadingModule_Landroid_app_Activity_Ljava_lang_String_;
		}

		/// <summary>
		/// Both arguments arrive as raw JNI references and are wrapped before the managed method
		/// runs.
		/// </summary>
		static void n_LoadingModule_Landroid_app_Activity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			AppModuleController __this = global::Java.Lang.Object.GetObject<AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.App.Activity p0 = global::Java.Lang.Object.GetObject<Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string. DoNotTransfer leaves
			// native_p1 owned by the JNI caller, which frees it.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.LoadingModule (p0, p1);
		}

		static IntPtr id_loadingModule_Landroid_app_Activity_Ljava_lang_String_;
		[Register ("loadingModule", "(Landroid/app/Activity;Ljava/lang/String;)V", "GetLoadingModule_Landroid_app_Activity_Ljava_lang_String_Handler")]
		public virtual void LoadingModule (Android.App.Activity p0, string p1)
		{
			if (id_loadingModule_Landroid_app_Activity_Ljava_lang_String_ == IntPtr.Zero)
				id_loadingModule_Landroid_app_Activity_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "loadingModule", "(Landroid/app/Activity;Ljava/lang/String;)V");
			// NewString creates a Java string as a local reference; it is passed as a raw handle
			// in the JValue array.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The exact-type test picks virtual dispatch; the else branch makes a nonvirtual base
			// call for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_loadingModule_Landroid_app_Activity_Ljava_lang_String_, new JValue [] { new JValue (p0), new JValue (native_p1) });
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadingModule", "(Landroid/app/Activity;Ljava/lang/String;)V"), new JValue [] { new JValue (p0), new JValue (native_p1) });
			// Deleted after either branch, since the local reference from NewString is only needed
			// for the call.
			JNIEnv.DeleteLocalRef (native_p1);
			// Keeps the Activity wrapper reachable until Java has returned, because only its
			// handle was passed.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Delegate for loadingModuleInternal, which takes a third, boolean argument.
		/// </summary>
		static Delegate cb_loadingModuleInternal_Landroid_app_Activity_Ljava_lang_String_Z;
		static Delegate GetLoadingModuleInternal_Landroid_app_Activity_Ljava_lang_String_ZHandler ()
		{
			if (cb_loadingModuleInternal_Landroid_app_Activity_Ljava_lang_String_Z == null)
				cb_loadingModuleInternal_Landroid_app_Activity_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_LoadingModuleInternal_Landroid_app_Activity_Ljava_lang_String_Z);
			return cb_loadingModuleInternal_Landroid_app_Activity_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Same unwrapping as n_LoadingModule; the boolean p2 needs no conversion and is passed on
		/// as-is.
		/// </summary>
		static void n_LoadingModuleInternal_Landroid_app_Activity_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			AppModuleController __this = global::Java.Lang.Object.GetObject<AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.App.Activity p0 = global::Java.Lang.Object.GetObject<Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.LoadingModuleInternal (p0, p1, p2);
		}

		static IntPtr id_loadingModuleInternal_Landroid_app_Activity_Ljava_lang_String_Z;
		[Register ("loadingModuleInternal", "(Landroid/app/Activity;Ljava/lang/String;Z)V", "GetLoadingModuleInternal_Landroid_app_Activity_Ljava_lang_String_ZHandler")]
		public virtual void LoadingModuleInternal (Android.App.Activity p0, string p1, bool p2)
		{
			if (id_loadingModuleInternal_Landroid_app_Activity_Ljava_lang_String_Z == IntPtr.Zero)
				id_loadingModuleInternal_Landroid_app_Activity_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "loadingModuleInternal", "(Landroid/app/Activity;Ljava/lang/String;Z)V");
			// Only the string needs a temporary Java reference. The Activity is passed by handle
			// and the bool by value in the JValue array.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_loadingModuleInternal_Landroid_app_Activity_Ljava_lang_String_Z, new JValue [] { new JValue (p0), new JValue (native_p1), new JValue (p2) });
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadingModuleInternal", "(Landroid/app/Activity;Ljava/lang/String;Z)V"), new JValue [] { new JValue (p0), new JValue (native_p1), new JValue (p2) });
			// Releases the temporary Java string on both dispatch paths once the call returns.
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Delegate for loadingModuleToCache, with the same (Activity, String) signature as
		/// loadingModule.
		/// </summary>
		static Delegate cb_loadingModuleToCache_Landroid_app_Activity_Ljava_lang_String_;
		static Delegate GetLoadingModuleToCache_Landroid_app_Activity_Ljava_lang_String_Handler ()
		{
			if (cb_loadingModuleToCache_Landroid_app_Activity_Ljava_lang_String_ == null)
				cb_loadingModuleToCache_Landroid_app_Activity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LoadingModuleToCache_Landroid_app_Activity_Ljava_lang_String_);
			return cb_loadingModuleToCache_Landroid_app_Activity_Ljava_lang_String_;
		}

		static void n_LoadingModuleToCache_Landroid_app_Activity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			AppModuleController __this = global::Java.Lang.Object.GetObject<AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.App.Activity p0 = global::Java.Lang.Object.GetObject<Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.LoadingModuleToCache (p0, p1);
		}

		static IntPtr id_loadingModuleToCache_Landroid_app_Activity_Ljava_lang_String_;
		[Register ("loadingModuleToCache", "(Landroid/app/Activity;Ljava/lang/String;)V", "GetLoadingModuleToCache_Landroid_app_Activity_Ljava_lang_String_Handler")]
		public virtual void LoadingModuleToCache (Android.App.Activity p0, string p1)
		{
			if (id_loadingModuleToCache_Landroid_app_Activity_Ljava_lang_String_ == IntPtr.Zero)
				id_loadingModuleToCache_Landroid_app_Activity_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "loadingModuleToCache", "(Landroid/app/Activity;Ljava/lang/String;)V");
			// Temporary Java copy of p1, deleted below once the call returns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_loadingModuleToCache_Landroid_app_Activity_Ljava_lang_String_, new JValue [] { new JValue (p0), new JValue (native_p1) });
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadingModuleToCache", "(Landroid/app/Activity;Ljava/lang/String;)V"), new JValue [] { new JValue (p0), new JValue (native_p1) });
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Callback plumbing for onCloseClick.
		/// </summary>
		static Delegate cb_onCloseClick;
		static Delegate GetOnCloseClickHandler ()
		{
			if (cb_onCloseClick == null)
				cb_onCloseClick = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCloseClick);
			return cb_onCloseClick;
		}

		static void n_OnCloseClick (IntPtr jnienv, IntPtr native__this)
		{
			AppModuleController __this = global::Java.Lang.Object.GetObject<AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCloseClick ();
		}

		static IntPtr id_onCloseClick;
		[Register ("onCloseClick", "()V", "GetOnCloseClickHandler")]
		public virtual void OnCloseClick ()
		{
			if (id_onCloseClick == IntPtr.Zero)
				id_onCloseClick = JNIEnv.GetMethodID (class_ref, "onCloseClick", "()V");
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_onCloseClick);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCloseClick", "()V"));
		}

		/// <summary>
		/// Delegate for onLinkClick, whose only argument is a Java String.
		/// </summary>
		static Delegate cb_onLinkClick_Ljava_lang_String_;
		static Delegate GetOnLinkClick_Ljava_lang_String_Handler ()
		{
			if (cb_onLinkClick_Ljava_lang_String_ == null)
				cb_onLinkClick_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLinkClick_Ljava_lang_String_);
			return cb_onLinkClick_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming Java string is copied to a managed string before OnLinkClick runs.
		/// </summary>
		static void n_OnLinkClick_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AppModuleController __this = global::Java.Lang.Object.GetObject<AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLinkClick (p0);
		}

		static IntPtr id_onLinkClick_Ljava_lang_String_;
		[Register ("onLinkClick", "(Ljava/lang/String;)V", "GetOnLinkClick_Ljava_lang_String_Handler")]
		public virtual void OnLinkClick (string p0)
		{
			if (id_onLinkClick_Ljava_lang_String_ == IntPtr.Zero)
				id_onLinkClick_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onLinkClick", "(Ljava/lang/String;)V");
			// Temporary Java string for the single argument; freed once the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onLinkClick_Ljava_lang_String_, new JValue [] { new JValue (native_p0) });
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLinkClick", "(Ljava/lang/String;)V"), new JValue [] { new JValue (native_p0) });
			// Only the temporary string needs releasing; no other managed wrapper was passed, so
			// no KeepAlive follows.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate for setLayout, which takes a RelativeLayout.
		/// </summary>
		static Delegate cb_setLayout_Landroid_widget_RelativeLayout_;
		static Delegate GetSetLayout_Landroid_widget_RelativeLayout_Handler ()
		{
			if (cb_setLayout_Landroid_widget_RelativeLayout_ == null)
				cb_setLayout_Landroid_widget_RelativeLayout_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLayout_Landroid_widget_RelativeLayout_);
			return cb_setLayout_Landroid_widget_RelativeLayout_;
		}

		/// <summary>
		/// Wraps the incoming layout reference without taking ownership, then calls the managed
		/// SetLayout.
		/// </summary>
		static void n_SetLayout_Landroid_widget_RelativeLayout_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AppModuleController __this = global::Java.Lang.Object.GetObject<AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Widget.RelativeLayout p0 = global::Java.Lang.Object.GetObject<Android.Widget.RelativeLayout> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLayout (p0);
		}

		static IntPtr id_setLayout_Landroid_widget_RelativeLayout_;
		[Register ("setLayout", "(Landroid/widget/RelativeLayout;)V", "GetSetLayout_Landroid_widget_RelativeLayout_Handler")]
		public virtual void SetLayout (Android.Widget.RelativeLayout p0)
		{
			if (id_setLayout_Landroid_widget_RelativeLayout_ == IntPtr.Zero)
				id_setLayout_Landroid_widget_RelativeLayout_ = JNIEnv.GetMethodID (class_ref, "setLayout", "(Landroid/widget/RelativeLayout;)V");
			// The exact type gets a virtual call with the layout's handle and returns early.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_setLayout_Landroid_widget_RelativeLayout_, new JValue [] { new JValue (p0) });
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLayout", "(Landroid/widget/RelativeLayout;)V"), new JValue [] { new JValue (p0) });
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Delegate for setListener, whose argument is a Java AppModuleListener.
		/// </summary>
		static Delegate cb_setListener_Lcom_ralbedor_android_listener_AppModuleListener_;
		static Delegate GetSetListener_Lcom_ralbedor_android_listener_AppModuleListener_Handler ()
		{
			if (cb_setListener_Lcom_ralbedor_android_listener_AppModuleListener_ == null)
				cb_setListener_Lcom_ralbedor_android_listener_AppModuleListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListener_Lcom_ralbedor_android_listener_AppModuleListener_);
			return cb_setListener_Lcom_ralbedor_android_listener_AppModuleListener_;
		}

		/// <summary>
		/// GetObject wraps the Java listener as IAppModuleListener so the managed override gets an
		/// interface rather than a raw handle.
		/// </summary>
		static void n_SetListener_Lcom_ralbedor_android_listener_AppModuleListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AppModuleController __this = global::Java.Lang.Object.GetObject<AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IAppModuleListener p0 = global::Java.Lang.Object.GetObject<IAppModuleListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetListener (p0);
		}

		static IntPtr id_setListener_Lcom_ralbedor_android_listener_AppModuleListener_;
		[Register ("setListener", "(Lcom/ralbedor/android/listener/AppModuleListener;)V", "GetSetListener_Lcom_ralbedor_android_listener_AppModuleListener_Handler")]
		public virtual void SetListener (IAppModuleListener p0)
		{
			if (id_setListener_Lcom_ralbedor_android_listener_AppModuleListener_ == IntPtr.Zero)
				id_setListener_Lcom_ralbedor_android_listener_AppModuleListener_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lcom/ralbedor/android/listener/AppModuleListener;)V");
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_setListener_Lcom_ralbedor_android_listener_AppModuleListener_, new JValue [] { new JValue (p0) });
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setListener", "(Lcom/ralbedor/android/listener/AppModuleListener;)V"), new JValue [] { new JValue (p0) });
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Callback plumbing for setLoading, which takes one boolean.
		/// </summary>
		static Delegate cb_setLoading_Z;
		static Delegate GetSetLoading_ZHandler ()
		{
			if (cb_setLoading_Z == null)
				cb_setLoading_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLoading_Z);
			return cb_setLoading_Z;
		}

		static void n_SetLoading_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			AppModuleController __this = global::Java.Lang.Object.GetObject<AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLoading (p0);
		}

		static IntPtr id_setLoading_Z;
		[Register ("setLoading", "(Z)V", "GetSetLoading_ZHandler")]
		public virtual void SetLoading (bool p0)
		{
			if (id_setLoading_Z == IntPtr.Zero)
				id_setLoading_Z = JNIEnv.GetMethodID (class_ref, "setLoading", "(Z)V");
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_setLoading_Z, new JValue [] { new JValue (p0) });
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLoading", "(Z)V"), new JValue [] { new JValue (p0) });
		}

		/// <summary>
		/// Callback plumbing for showElements.
		/// </summary>
		static Delegate cb_showElements;
		static Delegate GetShowElementsHandler ()
		{
			if (cb_showElements == null)
				cb_showElements = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowElements);
			return cb_showElements;
		}

		static void n_ShowElements (IntPtr jnienv, IntPtr native__this)
		{
			AppModuleController __this = global::Java.Lang.Object.GetObject<AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowElements ();
		}

		static IntPtr id_showElements;
		[Register ("showElements", "()V", "GetShowElementsHandler")]
		public virtual void ShowElements ()
		{
			if (id_showElements == IntPtr.Zero)
				id_showElements = JNIEnv.GetMethodID (class_ref, "showElements", "()V");
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_showElements);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showElements", "()V"));
		}

		/// <summary>
		/// Cached static method ID for trackClick; it is looked up with GetStaticMethodID because
		/// the Java method is static.
		/// </summary>
		static IntPtr id_trackClick_Landroid_content_Context_Ljava_lang_String_Z;
		/// <summary>
		/// The empty handler name means Java cannot call this back into managed code, and the
		/// method is not virtual, so there is no subclass dispatch check.
		/// </summary>
		[Register ("trackClick", "(Landroid/content/Context;Ljava/lang/String;Z)V", "")]
		public static void TrackClick (Android.Content.Context p0, string p1, bool p2)
		{
			if (id_trackClick_Landroid_content_Context_Ljava_lang_String_Z == IntPtr.Zero)
				id_trackClick_Landroid_content_Context_Ljava_lang_String_Z = JNIEnv.GetStaticMethodID (class_ref, "trackClick", "(Landroid/content/Context;Ljava/lang/String;Z)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Called on class_ref rather than an instance Handle, so no controller has to exist
			// first.
			JNIEnv.CallStaticVoidMethod (class_ref, id_trackClick_Landroid_content_Context_Ljava_lang_String_Z, new JValue [] { new JValue (p0), new JValue (native_p1), new JValue (p2) });
			// Frees the temporary Java string, then keeps the Context wrapper alive until the
			// static call has returned.
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Callback plumbing for triggerOnModuleClosed.
		/// </summary>
		static Delegate cb_triggerOnModuleClosed;
		static Delegate GetTriggerOnModuleClosedHandler ()
		{
			if (cb_triggerOnModuleClosed == null)
				cb_triggerOnModuleClosed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TriggerOnModuleClosed);
			return cb_triggerOnModuleClosed;
		}

		static void n_TriggerOnModuleClosed (IntPtr jnienv, IntPtr native__this)
		{
			AppModuleController __this = global::Java.Lang.Object.GetObject<AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TriggerOnModuleClosed ();
		}

		static IntPtr id_triggerOnModuleClosed;
		[Register ("triggerOnModuleClosed", "()V", "GetTriggerOnModuleClosedHandler")]
		public virtual void TriggerOnModuleClosed ()
		{
			if (id_triggerOnModuleClosed == IntPtr.Zero)
				id_triggerOnModuleClosed = JNIEnv.GetMethodID (class_ref, "triggerOnModuleClosed", "()V");
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_triggerOnModuleClosed);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "triggerOnModuleClosed", "()V"));
		}

		/// <summary>
		/// Creates a new IAppModuleListenerImplementor bound to this controller; each call makes a
		/// separate instance.
		/// </summary>
		IAppModuleListenerImplementor __CreateIAppModuleListenerImplementor ()
		{
			return new IAppModuleListenerImplementor (this);
		}
	}
}
