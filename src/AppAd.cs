/*
 * Exposes the getters and setters of a registered Java class to managed code, and lets managed
 * subclasses override them from the Java side. Going from managed code to Java, each accessor
 * looks up a JNI method ID against the class handle in class_ref and caches it in a static field.
 * It then calls the Java method, converting strings, maps and primitives at the boundary. Going
 * from Java to managed code, each accessor has a static n_ callback and a handler getter named in
 * its Register attribute, which route Java calls on a subclass instance to the managed override.
 * Whether a call uses virtual or non-virtual Java dispatch depends on whether the runtime type is
 * exactly AppAd.
 */
using System;
using Android.Runtime;

namespace ZenneTec
{
	/// <summary>
	/// Binds this type to an existing Java class, so no Java wrapper class is emitted for AppAd
	/// itself. Java.IO.ISerializable is a marker interface and adds no members to implement.
	/// </summary>
	[global::Android.Runtime.Register ("com/ralbedor/android/module/AppAd", DoNotGenerateAcw=true)]
	public class AppAd : global::Java.Lang.Object, global::Java.IO.ISerializable
	{
		/// <summary>
		/// Holds the Java class handle. It stays zero until class_ref is first read, and all
		/// instances share it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass receives the cache field by ref: it performs the lookup only while the field
		/// is zero and stores the result, so later reads reuse the same handle. Every instance and
		/// static method ID below is resolved against this class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ralbedor/android/module/AppAd", ref java_class_handle);
			}
		}

		/// <summary>
		/// Supplies the Java class whose own implementation is called non-virtually when the
		/// runtime type is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each accessor compares GetType() with this type. Only an exact AppAd instance takes the
		/// virtual-dispatch branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AppAd); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, for example when GetObject in an n_ callback
		/// or in CreateWithJsonData meets a Java object with no managed peer yet. The transfer
		/// value tells the wrapper whether it takes over that reference.
		/// </summary>
		protected AppAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached method ID of the no-argument Java constructor. It is used only when constructing
		/// an exact AppAd.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public unsafe AppAd ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, for instance when the
			// object was created from the Java side, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs an instance of the Java type registered for that
				// subclass, not of the base Java class. Only then do Java calls on it reach the
				// overrides through the n_ callbacks. This path resolves the constructor from
				// GetType() on each construction, because the class differs per subclass.
				if (GetType () != typeof (AppAd)) {
					// StartCreateInstance allocates the Java object without running its
					// constructor. TransferLocalRef makes this wrapper take ownership of the
					// returned local reference.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// The Java constructor runs only after the handle is set, so it runs on an
					// object already tied to this managed instance.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The exact-AppAd path caches the constructor ID on first use and reuses it for
				// every later instance.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), 
						JniHandleOwnership.TransferLocalRef);
				// This is the same two-step allocate-then-construct sequence as the subclass path,
				// using the cached class and constructor ID.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate that Java reaches when a subclass overrides getCacheExpiry. The
		/// static field keeps it reachable for as long as the type is loaded.
		/// </summary>
		static Delegate cb_getCacheExpiry;
#pragma warning disable 0169
		/// <summary>
		/// The getter's Register attribute names this method. The runtime calls it when it
		/// registers native methods for a Java subclass type. CreateDelegate wraps n_GetCacheExpiry
		/// so that managed exceptions are handled at the JNI boundary.
		/// </summary>
		static Delegate GetGetCacheExpiryHandler ()
		{
			if (cb_getCacheExpiry == null)
				cb_getCacheExpiry = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCacheExpiry);
			return cb_getCacheExpiry;
		}

		/// <summary>
		/// Java passes its environment and the receiver. DoNotTransfer leaves the receiver
		/// reference with the Java caller. Reading the virtual property then runs the managed
		/// override, and the long travels back as a jlong.
		/// </summary>
		static long n_GetCacheExpiry (IntPtr jnienv, IntPtr native__this)
		{
			AppAd __this = global::Java.Lang.Object.GetObject<AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CacheExpiry;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getCacheExpiry on the base class. It stays zero until the first read of
		/// CacheExpiry.
		/// </summary>
		static IntPtr id_getCacheExpiry;
		/// <summary>
		/// The property has only a getter. The matching Java write is bound as the separate method
		/// SetCacheExpirye at the end of the class.
		/// </summary>
		public virtual unsafe long CacheExpiry {
			[Register ("getCacheExpiry", "()J", "GetGetCacheExpiryHandler")]
			get {
				if (id_getCacheExpiry == IntPtr.Zero)
					id_getCacheExpiry = JNIEnv.GetMethodID (class_ref, "getCacheExpiry", "()J");
				try {

					// Example: on a plain AppAd, CallLongMethod dispatches virtually. For a
					// subclass MyAd whose override calls base.CacheExpiry, GetType() is MyAd, so
					// the call goes non-virtually to the base Java getCacheExpiry. A virtual call
					// would reach the Java subclass, then n_GetCacheExpiry, then MyAd's override
					// again, without end. This branch looks up the method ID on every call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getCacheExpiry);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCacheExpiry", "()J"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed path of getClickTrackUrls.
		/// </summary>
		static Delegate cb_getClickTrackUrls;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in the ClickTrackUrls getter's Register attribute and builds the
		/// wrapped delegate only once.
		/// </summary>
		static Delegate GetGetClickTrackUrlsHandler ()
		{
			if (cb_getClickTrackUrls == null)
				cb_getClickTrackUrls = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClickTrackUrls);
			return cb_getClickTrackUrls;
		}

		/// <summary>
		/// ToLocalJniHandle turns the managed dictionary into a new Java local reference, returned
		/// as the result of the native call. JNI releases local references made inside a native
		/// method when that method returns.
		/// </summary>
		static IntPtr n_GetClickTrackUrls (IntPtr jnienv, IntPtr native__this)
		{
			AppAd __this = global::Java.Lang.Object.GetObject<AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, string>.ToLocalJniHandle (__this.ClickTrackUrls);
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed path of setClickTrackUrls.
		/// </summary>
		static Delegate cb_setClickTrackUrls_Ljava_util_HashMap_;
		static Delegate GetSetClickTrackUrls_Ljava_util_HashMap_Handler ()
		{
			if (cb_setClickTrackUrls_Ljava_util_HashMap_ == null)
				cb_setClickTrackUrls_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetClickTrackUrls_Ljava_util_HashMap_);
			return cb_setClickTrackUrls_Ljava_util_HashMap_;
		}

		/// <summary>
		/// The incoming map reference belongs to the Java caller, so it is wrapped with
		/// DoNotTransfer before being assigned through the virtual setter, which reaches any
		/// managed override.
		/// </summary>
		static void n_SetClickTrackUrls_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AppAd __this = global::Java.Lang.Object.GetObject<AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ClickTrackUrls = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter IDs are cached separately, because each JNI signature resolves to a
		/// different Java method.
		/// </summary>
		static IntPtr id_getClickTrackUrls;
		static IntPtr id_setClickTrackUrls_Ljava_util_HashMap_;
		/// <summary>
		/// The Java side declares java.util.HashMap in both directions, while managed callers see
		/// IDictionary&lt;string, string&gt;. JavaDictionary converts in each direction.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> ClickTrackUrls {
			[Register ("getClickTrackUrls", "()Ljava/util/HashMap;", "GetGetClickTrackUrlsHandler")]
			get {
				if (id_getClickTrackUrls == IntPtr.Zero)
					id_getClickTrackUrls = JNIEnv.GetMethodID (class_ref, "getClickTrackUrls", "()Ljava/util/HashMap;");
				try {

					// TransferLocalRef lets FromJniHandle take over the local reference that the
					// Java call returned, so none is left behind per read.
					if (GetType () == ThresholdType)
						return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getClickTrackUrls), JniHandleOwnership.TransferLocalRef);
					else
						return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getClickTrackUrls", "()Ljava/util/HashMap;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setClickTrackUrls", "(Ljava/util/HashMap;)V", "GetSetClickTrackUrls_Ljava_util_HashMap_Handler")]
			set {
				if (id_setClickTrackUrls_Ljava_util_HashMap_ == IntPtr.Zero)
					id_setClickTrackUrls_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "setClickTrackUrls", "(Ljava/util/HashMap;)V");
				// The Java-side map reference is created before the try, so the finally block can
				// always release it.
				IntPtr native_value = JavaDictionary<string, string>.ToLocalJniHandle (value);
				try {
					// The same exact-type test as the getter picks virtual or non-virtual dispatch
					// for the write.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setClickTrackUrls_Ljava_util_HashMap_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setClickTrackUrls", "(Ljava/util/HashMap;)V"), new JValue (native_value));
				} finally {
					// Deleting the local reference in finally releases it even when the Java call
					// throws. Without this, repeated writes on a long-lived thread would fill the
					// limited JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed dictionary reachable until after the Java call has
					// returned.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed path of getCloseTrackingUrl.
		/// </summary>
		static Delegate cb_getCloseTrackingUrl;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in the CloseTrackingUrl getter's Register attribute and creates
		/// its delegate only on first request.
		/// </summary>
		static Delegate GetGetCloseTrackingUrlHandler ()
		{
			if (cb_getCloseTrackingUrl == null)
				cb_getCloseTrackingUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCloseTrackingUrl);
			return cb_getCloseTrackingUrl;
		}

		/// <summary>
		/// NewString creates a Java string local reference from the override's managed result and
		/// hands it back as the return value.
		/// </summary>
		static IntPtr n_GetCloseTrackingUrl (IntPtr jnienv, IntPtr native__this)
		{
			AppAd __this = global::Java.Lang.Object.GetObject<AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CloseTrackingUrl);
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed path of setCloseTrackingUrl.
		/// </summary>
		static Delegate cb_setCloseTrackingUrl_Ljava_lang_String_;
		static Delegate GetSetCloseTrackingUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setCloseTrackingUrl_Ljava_lang_String_ == null)
				cb_setCloseTrackingUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCloseTrackingUrl_Ljava_lang_String_);
			return cb_setCloseTrackingUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// GetString with DoNotTransfer copies the Java argument into a managed string and leaves
		/// the caller's reference untouched.
		/// </summary>
		static void n_SetCloseTrackingUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AppAd __this = global::Java.Lang.Object.GetObject<AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CloseTrackingUrl = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCloseTrackingUrl;
		static IntPtr id_setCloseTrackingUrl_Ljava_lang_String_;
		/// <summary>
		/// Strings cross the boundary by conversion in both directions. The getter converts the
		/// returned Java string and releases its local reference. The setter creates a Java string
		/// and deletes it afterwards.
		/// </summary>
		public virtual unsafe string CloseTrackingUrl {
			[Register ("getCloseTrackingUrl", "()Ljava/lang/String;", "GetGetCloseTrackingUrlHandler")]
			get {
				if (id_getCloseTrackingUrl == IntPtr.Zero)
					id_getCloseTrackingUrl = JNIEnv.GetMethodID (class_ref, "getCloseTrackingUrl", "()Ljava/lang/String;");
				try {

					// Example: a subclass reading base.CloseTrackingUrl takes the non-virtual
					// branch and gets the value held by the base Java implementation.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCloseTrackingUrl), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCloseTrackingUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setCloseTrackingUrl", "(Ljava/lang/String;)V", "GetSetCloseTrackingUrl_Ljava_lang_String_Handler")]
			set {
				if (id_setCloseTrackingUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setCloseTrackingUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCloseTrackingUrl", "(Ljava/lang/String;)V");
				// Unlike the map setter, this one makes no KeepAlive call: after NewString, the
				// Java call uses only the new Java string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCloseTrackingUrl_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCloseTrackingUrl", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					// The new Java string is released whether or not setCloseTrackingUrl throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the boolean isFullScreen callback.
		/// </summary>
		static Delegate cb_isFullScreen;
#pragma warning disable 0169
		/// <summary>
		/// This handler is referenced by the FullScreen getter's Register attribute, under the Java
		/// name isFullScreen, not a get-prefixed name.
		/// </summary>
		static Delegate GetIsFullScreenHandler ()
		{
			if (cb_isFullScreen == null)
				cb_isFullScreen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFullScreen);
			return cb_isFullScreen;
		}

		/// <summary>
		/// The managed bool from the override is returned as the JNI boolean result.
		/// </summary>
		static bool n_IsFullScreen (IntPtr jnienv, IntPtr native__this)
		{
			AppAd __this = global::Java.Lang.Object.GetObject<AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FullScreen;
		}

		static Delegate cb_setFullScreen_Z;
		static Delegate GetSetFullScreen_ZHandler ()
		{
			if (cb_setFullScreen_Z == null)
				cb_setFullScreen_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetFullScreen_Z);
			return cb_setFullScreen_Z;
		}

		/// <summary>
		/// Primitive arguments arrive by value, so no reference handling is needed. Only the
		/// receiver is wrapped.
		/// </summary>
		static void n_SetFullScreen_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			AppAd __this = global::Java.Lang.Object.GetObject<AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FullScreen = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isFullScreen;
		static IntPtr id_setFullScreen_Z;
		/// <summary>
		/// Maps to the Java pair isFullScreen ()Z and setFullScreen (Z)V.
		/// </summary>
		public virtual unsafe bool FullScreen {
			[Register ("isFullScreen", "()Z", "GetIsFullScreenHandler")]
			get {
				if (id_isFullScreen == IntPtr.Zero)
					id_isFullScreen = JNIEnv.GetMethodID (class_ref, "isFullScreen", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isFullScreen);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFullScreen", "()Z"));
				} finally {
				}
			}
			// The value goes to Java inside a JValue. Primitives create no local reference, so the
			// finally block has nothing to release.
			[Register ("setFullScreen", "(Z)V", "GetSetFullScreen_ZHandler")]
			set {
				if (id_setFullScreen_Z == IntPtr.Zero)
					id_setFullScreen_Z = JNIEnv.GetMethodID (class_ref, "setFullScreen", "(Z)V");
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setFullScreen_Z, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFullScreen", "(Z)V"), new JValue (value));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the int getHeight callback.
		/// </summary>
		static Delegate cb_getHeight;
#pragma warning disable 0169
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeight);
			return cb_getHeight;
		}

		/// <summary>
		/// The int returned by the override is passed back to Java as a jint.
		/// </summary>
		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			AppAd __this = global::Java.Lang.Object.GetObject<AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Height;
		}

		/// <summary>
		/// Delegate cache for the int setHeight callback.
		/// </summary>
		static Delegate cb_setHeight_I;
		static Delegate GetSetHeight_IHandler ()
		{
			if (cb_setHeight_I == null)
				cb_setHeight_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetHeight_I);
			return cb_setHeight_I;
		}

		/// <summary>
		/// Forwards the Java int argument to the virtual Height setter.
		/// </summary>
		static void n_SetHeight_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			AppAd __this = global::Java.Lang.Object.GetObject<AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Height = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getHeight;
		static IntPtr id_setHeight_I;
		/// <summary>
		/// Example: setting Height = 250 on a plain AppAd sends JValue(250) to setHeight(I)V. No
		/// range check is made here, so negative values also reach Java unchanged.
		/// </summary>
		public virtual unsafe int Height {
			[Register ("getHeight", "()I", "GetGetHeightHandler")]
			get {
				if (id_getHeight == IntPtr.Zero)
					id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()I");
				try {

					// For subclasses, the base Java getHeight is called non-virtually, so a
					// managed override can call base without recursion.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getHeight);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeight", "()I"));
				} finally {
				}
			}
			[Register ("setHeight", "(I)V", "GetSetHeight_IHandler")]
			set {
				if (id_setHeight_I == IntPtr.Zero)
					id_setHeight_I = JNIEnv.GetMethodID (class_ref, "setHeight", "(I)V");
				try {
					// The setter follows the same dispatch rule as the getter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setHeight_I, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHeight", "(I)V"), new JValue (value));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the string getHtml callback.
		/// </summary>
		static Delegate cb_getHtml;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in the Html getter's Register attribute and wraps n_GetHtml only
		/// once.
		/// </summary>
		static Delegate GetGetHtmlHandler ()
		{
			if (cb_getHtml == null)
				cb_getHtml = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHtml);
			return cb_getHtml;
		}

		/// <summary>
		/// Converts the override's managed string into a new Java string for the return value.
		/// </summary>
		static IntPtr n_GetHtml (IntPtr jnienv, IntPtr native__this)
		{
			AppAd __this = global::Java.Lang.Object.GetObject<AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Html);
		}

		/// <summary>
		/// Delegate cache for the string setHtml callback.
		/// </summary>
		static Delegate cb_setHtml_Ljava_lang_String_;
		static Delegate GetSetHtml_Ljava_lang_String_Handler ()
		{
			if (cb_setHtml_Ljava_lang_String_ == null)
				cb_setHtml_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHtml_Ljava_lang_String_);
			return cb_setHtml_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the caller's Java string into managed form before handing it to the virtual
		/// setter.
		/// </summary>
		static void n_SetHtml_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AppAd __this = global::Java.Lang.Object.GetObject<AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Html = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getHtml;
		static IntPtr id_setHtml_Ljava_lang_String_;
		/// <summary>
		/// Uses the same string conversion and reference cleanup as CloseTrackingUrl, against
		/// getHtml and setHtml.
		/// </summary>
		public virtual unsafe string Html {
			[Register ("getHtml", "()Ljava/lang/String;", "GetGetHtmlHandler")]
			get {
				if (id_getHtml == IntPtr.Zero)
					id_getHtml = JNIEnv.GetMethodID (class_ref, "getHtml", "()Ljava/lang/String;");
				try {

					// TransferLocalRef makes GetString release the returned reference after
					// copying its characters.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getHtml), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHtml", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setHtml", "(Ljava/lang/String;)V", "GetSetHtml_Ljava_lang_String_Handler")]
			set {
				if (id_setHtml_Ljava_lang_String_ == IntPtr.Zero)
					id_setHtml_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setHtml", "(Ljava/lang/String;)V");
				// This Java string exists only for the length of the call and is deleted in the
				// finally block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setHtml_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHtml", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					// Frees the temporary Java string even if setHtml throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the float getMaskAlpha callback.
		/// </summary>
		static Delegate cb_getMaskAlpha;
#pragma warning disable 0169
		/// <summary>
		/// This handler is referenced by the MaskAlpha getter's Register attribute.
		/// </summary>
		static Delegate GetGetMaskAlphaHandler ()
		{
			if (cb_getMaskAlpha == null)
				cb_getMaskAlpha = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMaskAlpha);
			return cb_getMaskAlpha;
		}

		/// <summary>
		/// The float from the override is returned to Java as a jfloat.
		/// </summary>
		static float n_GetMaskAlpha (IntPtr jnienv, IntPtr native__this)
		{
			AppAd __this = global::Java.Lang.Object.GetObject<AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaskAlpha;
		}

		/// <summary>
		/// Delegate cache for the float setMaskAlpha callback.
		/// </summary>
		static Delegate cb_setMaskAlpha_F;
		static Delegate GetSetMaskAlpha_FHandler ()
		{
			if (cb_setMaskAlpha_F == null)
				cb_setMaskAlpha_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMaskAlpha_F);
			return cb_setMaskAlpha_F;
		}

		/// <summary>
		/// Forwards the Java float argument to the virtual MaskAlpha setter.
		/// </summary>
		static void n_SetMaskAlpha_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			AppAd __this = global::Java.Lang.Object.GetObject<AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaskAlpha = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMaskAlpha;
		static IntPtr id_setMaskAlpha_F;
		/// <summary>
		/// Example: MaskAlpha = 0.5f is passed as JValue(0.5f) to setMaskAlpha(F)V. The binding
		/// does no clamping, so values outside any expected range, including NaN, pass through
		/// unchanged.
		/// </summary>
		public virtual unsafe float MaskAlpha {
			[Register ("getMaskAlpha", "()F", "GetGetMaskAlphaHandler")]
			get {
				if (id_getMaskAlpha == IntPtr.Zero)
					id_getMaskAlpha = JNIEnv.GetMethodID (class_ref, "getMaskAlpha", "()F");
				try {

					// Reads use CallFloatMethod for an exact AppAd and the non-virtual variant for
					// subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getMaskAlpha);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaskAlpha", "()F"));
				} finally {
				}
			}
			[Register ("setMaskAlpha", "(F)V", "GetSetMaskAlpha_FHandler")]
			set {
				if (id_setMaskAlpha_F == IntPtr.Zero)
					id_setMaskAlpha_F = JNIEnv.GetMethodID (class_ref, "setMaskAlpha", "(F)V");
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMaskAlpha_F, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaskAlpha", "(F)V"), new JValue (value));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the int getPositionX callback.
		/// </summary>
		static Delegate cb_getPositionX;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in the PositionX getter's Register attribute.
		/// </summary>
		static Delegate GetGetPositionXHandler ()
		{
			if (cb_getPositionX == null)
				cb_getPositionX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPositionX);
			return cb_getPositionX;
		}

		/// <summary>
		/// Returns the override's int to Java as a jint.
		/// </summary>
		static int n_GetPositionX (IntPtr jnienv, IntPtr native__this)
		{
			AppAd __this = global::Java.Lang.Object.GetObject<AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PositionX;
		}

		/// <summary>
		/// Delegate cache for the int setPositionX callback.
		/// </summary>
		static Delegate cb_setPositionX_I;
		static Delegate GetSetPositionX_IHandler ()
		{
			if (cb_setPositionX_I == null)
				cb_setPositionX_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPositionX_I);
			return cb_setPositionX_I;
		}

		/// <summary>
		/// Forwards the Java int argument to the virtual PositionX setter.
		/// </summary>
		static void n_SetPositionX_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			AppAd __this = global::Java.Lang.Object.GetObject<AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PositionX = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getPositionX;
		static IntPtr id_setPositionX_I;
		public virtual unsafe int PositionX {
			[Register ("getPositionX", "()I", "GetGetPositionXHandler")]
			get {
				if (id_getPositionX == IntPtr.Zero)
					id_getPositionX = JNIEnv.GetMethodID (class_ref, "getPositionX", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getPositionX);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPositionX", "()I"));
				} finally {
				}
			}
			[Register ("setPositionX", "(I)V", "GetSetPositionX_IHandler")]
			set {
				if (id_setPositionX_I == IntPtr.Zero)
					id_setPositionX_I = JNIEnv.GetMethodID (class_ref, "setPositionX", "(I)V");
				try {
					// A subclass's base call to the setter reaches the base Java setPositionX
					// non-virtually.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPositionX_I, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPositionX", "(I)V"), new JValue (value));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the int getPositionY callback.
		/// </summary>
		static Delegate cb_getPositionY;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in the PositionY getter's Register attribute.
		/// </summary>
		static Delegate GetGetPositionYHandler ()
		{
			if (cb_getPositionY == null)
				cb_getPositionY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPositionY);
			return cb_getPositionY;
		}

		/// <summary>
		/// Returns the override's int to Java as a jint.
		/// </summary>
		static int n_GetPositionY (IntPtr jnienv, IntPtr native__this)
		{
			AppAd __this = global::Java.Lang.Object.GetObject<AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PositionY;
		}

		/// <summary>
		/// Delegate cache for the int setPositionY callback.
		/// </summary>
		static Delegate cb_setPositionY_I;
		static Delegate GetSetPositionY_IHandler ()
		{
			if (cb_setPositionY_I == null)
				cb_setPositionY_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPositionY_I);
			return cb_setPositionY_I;
		}

		/// <summary>
		/// Forwards the Java int argument to the virtual PositionY setter.
		/// </summary>
		static void n_SetPositionY_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			AppAd __this = global::Java.Lang.Object.GetObject<AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PositionY = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getPositionY;
		static IntPtr id_setPositionY_I;
		/// <summary>
		/// Has the same shape as PositionX, bound to getPositionY and setPositionY. The getter and
		/// setter IDs are cached independently.
		/// </summary>
		public virtual unsafe int PositionY {
			[Register ("getPositionY", "()I", "GetGetPositionYHandler")]
			get {
				if (id_getPositionY == IntPtr.Zero)
					id_getPositionY = JNIEnv.GetMethodID (class_ref, "getPositionY", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getPositionY);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPositionY", "()I"));
				} finally {
				}
			}
			[Register ("setPositionY", "(I)V", "GetSetPositionY_IHandler")]
			set {
				if (id_setPositionY_I == IntPtr.Zero)
					id_setPositionY_I = JNIEnv.GetMethodID (class_ref, "setPositionY", "(I)V");
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPositionY_I, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPositionY", "(I)V"), new JValue (value));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the boolean isRealTimeClickTracking callback.
		/// </summary>
		static Delegate cb_isRealTimeClickTracking;
#pragma warning disable 0169
		/// <summary>
		/// This handler is referenced by the RealTimeClickTracking getter's Register attribute.
		/// </summary>
		static Delegate GetIsRealTimeClickTrackingHandler ()
		{
			if (cb_isRealTimeClickTracking == null)
				cb_isRealTimeClickTracking = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRealTimeClickTracking);
			return cb_isRealTimeClickTracking;
		}

		/// <summary>
		/// Returns the override's bool as the JNI boolean result.
		/// </summary>
		static bool n_IsRealTimeClickTracking (IntPtr jnienv, IntPtr native__this)
		{
			AppAd __this = global::Java.Lang.Object.GetObject<AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RealTimeClickTracking;
		}

		/// <summary>
		/// Delegate cache for the boolean setRealTimeClickTracking callback.
		/// </summary>
		static Delegate cb_setRealTimeClickTracking_Z;
		static Delegate GetSetRealTimeClickTracking_ZHandler ()
		{
			if (cb_setRealTimeClickTracking_Z == null)
				cb_setRealTimeClickTracking_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetRealTimeClickTracking_Z);
			return cb_setRealTimeClickTracking_Z;
		}

		/// <summary>
		/// Forwards the Java boolean argument to the virtual setter.
		/// </summary>
		static void n_SetRealTimeClickTracking_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			AppAd __this = global::Java.Lang.Object.GetObject<AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RealTimeClickTracking = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isRealTimeClickTracking;
		static IntPtr id_setRealTimeClickTracking_Z;
		/// <summary>
		/// Maps to isRealTimeClickTracking ()Z and setRealTimeClickTracking (Z)V, so the Java
		/// getter uses the is prefix.
		/// </summary>
		public virtual unsafe bool RealTimeClickTracking {
			[Register ("isRealTimeClickTracking", "()Z", "GetIsRealTimeClickTrackingHandler")]
			get {
				if (id_isRealTimeClickTracking == IntPtr.Zero)
					id_isRealTimeClickTracking = JNIEnv.GetMethodID (class_ref, "isRealTimeClickTracking", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isRealTimeClickTracking);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRealTimeClickTracking", "()Z"));
				} finally {
				}
			}
			[Register ("setRealTimeClickTracking", "(Z)V", "GetSetRealTimeClickTracking_ZHandler")]
			set {
				if (id_setRealTimeClickTracking_Z == IntPtr.Zero)
					id_setRealTimeClickTracking_Z = JNIEnv.GetMethodID (class_ref, "setRealTimeClickTracking", "(Z)V");
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRealTimeClickTracking_Z, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRealTimeClickTracking", "(Z)V"), new JValue (value));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the boolean isRealTimeCloseTracking callback.
		/// </summary>
		static Delegate cb_isRealTimeCloseTracking;
#pragma warning disable 0169
		/// <summary>
		/// This handler is referenced by the RealTimeCloseTracking getter's Register attribute.
		/// </summary>
		static Delegate GetIsRealTimeCloseTrackingHandler ()
		{
			if (cb_isRealTimeCloseTracking == null)
				cb_isRealTimeCloseTracking = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRealTimeCloseTracking);
			return cb_isRealTimeCloseTracking;
		}

		/// <summary>
		/// Returns the override's bool as the JNI boolean result.
		/// </summary>
		static bool n_IsRealTimeCloseTracking (IntPtr jnienv, IntPtr native__this)
		{
			AppAd __this = global::Java.Lang.Object.GetObject<AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RealTimeCloseTracking;
		}

		/// <summary>
		/// Delegate cache for the boolean setRealTimeCloseTracking callback.
		/// </summary>
		static Delegate cb_setRealTimeCloseTracking_Z;
		static Delegate GetSetRealTimeCloseTracking_ZHandler ()
		{
			if (cb_setRealTimeCloseTracking_Z == null)
				cb_setRealTimeCloseTracking_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetRealTimeCloseTracking_Z);
			return cb_setRealTimeCloseTracking_Z;
		}

		/// <summary>
		/// Forwards the Java boolean argument to the virtual setter.
		/// </summary>
		static void n_SetRealTimeCloseTracking_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			AppAd __this = global::Java.Lang.Object.GetObject<AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RealTimeCloseTracking = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isRealTimeCloseTracking;
		static IntPtr id_setRealTimeCloseTracking_Z;
		/// <summary>
		/// Maps to isRealTimeCloseTracking ()Z and setRealTimeCloseTracking (Z)V, with the same
		/// exact-type dispatch as the other accessors.
		/// </summary>
		public virtual unsafe bool RealTimeCloseTracking {
			[Register ("isRealTimeCloseTracking", "()Z", "GetIsRealTimeCloseTrackingHandler")]
			get {
				if (id_isRealTimeCloseTracking == IntPtr.Zero)
					id_isRealTimeCloseTracking = JNIEnv.GetMethodID (class_ref, "isRealTimeCloseTracking", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isRealTimeCloseTracking);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRealTimeCloseTracking", "()Z"));
				} finally {
				}
			}
			[Register ("setRealTimeCloseTracking", "(Z)V", "GetSetRealTimeCloseTracking_ZHandler")]
			set {
				if (id_setRealTimeCloseTracking_Z == IntPtr.Zero)
					id_setRealTimeCloseTracking_Z = JNIEnv.GetMethodID (class_ref, "setRealTimeCloseTracking", "(Z)V");
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRealTimeCloseTracking_Z, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRealTimeCloseTracking", "(Z)V"), new JValue (value));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the boolean isShouldClickTrack callback.
		/// </summary>
		static Delegate cb_isShouldClickTrack;
#pragma warning disable 0169
		/// <summary>
		/// This handler is referenced by the ShouldClickTrack getter's Register attribute.
		/// </summary>
		static Delegate GetIsShouldClickTrackHandler ()
		{
			if (cb_isShouldClickTrack == null)
				cb_isShouldClickTrack = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShouldClickTrack);
			return cb_isShouldClickTrack;
		}

		/// <summary>
		/// Returns the override's bool as the JNI boolean result.
		/// </summary>
		static bool n_IsShouldClickTrack (IntPtr jnienv, IntPtr native__this)
		{
			AppAd __this = global::Java.Lang.Object.GetObject<AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldClickTrack;
		}

		/// <summary>
		/// Delegate cache for the boolean setShouldClickTrack callback.
		/// </summary>
		static Delegate cb_setShouldClickTrack_Z;
		static Delegate GetSetShouldClickTrack_ZHandler ()
		{
			if (cb_setShouldClickTrack_Z == null)
				cb_setShouldClickTrack_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShouldClickTrack_Z);
			return cb_setShouldClickTrack_Z;
		}

		/// <summary>
		/// Forwards the Java boolean argument to the virtual setter.
		/// </summary>
		static void n_SetShouldClickTrack_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			AppAd __this = global::Java.Lang.Object.GetObject<AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShouldClickTrack = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isShouldClickTrack;
		static IntPtr id_setShouldClickTrack_Z;
		/// <summary>
		/// Maps to isShouldClickTrack ()Z and setShouldClickTrack (Z)V. The managed name drops only
		/// the is prefix.
		/// </summary>
		public virtual unsafe bool ShouldClickTrack {
			[Register ("isShouldClickTrack", "()Z", "GetIsShouldClickTrackHandler")]
			get {
				if (id_isShouldClickTrack == IntPtr.Zero)
					id_isShouldClickTrack = JNIEnv.GetMethodID (class_ref, "isShouldClickTrack", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isShouldClickTrack);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isShouldClickTrack", "()Z"));
				} finally {
				}
			}
			[Register ("setShouldClickTrack", "(Z)V", "GetSetShouldClickTrack_ZHandler")]
			set {
				if (id_setShouldClickTrack_Z == IntPtr.Zero)
					id_setShouldClickTrack_Z = JNIEnv.GetMethodID (class_ref, "setShouldClickTrack", "(Z)V");
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setShouldClickTrack_Z, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShouldClickTrack", "(Z)V"), new JValue (value));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the long getTimeStamp callback.
		/// </summary>
		static Delegate cb_getTimeStamp;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in the TimeStamp getter's Register attribute.
		/// </summary>
		static Delegate GetGetTimeStampHandler ()
		{
			if (cb_getTimeStamp == null)
				cb_getTimeStamp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTimeStamp);
			return cb_getTimeStamp;
		}

		/// <summary>
		/// Returns the override's long to Java as a 64-bit jlong.
		/// </summary>
		static long n_GetTimeStamp (IntPtr jnienv, IntPtr native__this)
		{
			AppAd __this = global::Java.Lang.Object.GetObject<AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TimeStamp;
		}

		/// <summary>
		/// Delegate cache for the long setTimeStamp callback.
		/// </summary>
		static Delegate cb_setTimeStamp_J;
		static Delegate GetSetTimeStamp_JHandler ()
		{
			if (cb_setTimeStamp_J == null)
				cb_setTimeStamp_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetTimeStamp_J);
			return cb_setTimeStamp_J;
		}

		/// <summary>
		/// Forwards the Java long argument to the virtual TimeStamp setter.
		/// </summary>
		static void n_SetTimeStamp_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			AppAd __this = global::Java.Lang.Object.GetObject<AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TimeStamp = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getTimeStamp;
		static IntPtr id_setTimeStamp_J;
		/// <summary>
		/// Uses the J signature, so all 64 bits cross the boundary. For example, 5000000000, which
		/// does not fit in an int, reaches setTimeStamp exactly.
		/// </summary>
		public virtual unsafe long TimeStamp {
			[Register ("getTimeStamp", "()J", "GetGetTimeStampHandler")]
			get {
				if (id_getTimeStamp == IntPtr.Zero)
					id_getTimeStamp = JNIEnv.GetMethodID (class_ref, "getTimeStamp", "()J");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getTimeStamp);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTimeStamp", "()J"));
				} finally {
				}
			}
			[Register ("setTimeStamp", "(J)V", "GetSetTimeStamp_JHandler")]
			set {
				if (id_setTimeStamp_J == IntPtr.Zero)
					id_setTimeStamp_J = JNIEnv.GetMethodID (class_ref, "setTimeStamp", "(J)V");
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTimeStamp_J, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTimeStamp", "(J)V"), new JValue (value));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the int getWidth callback.
		/// </summary>
		static Delegate cb_getWidth;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in the Width getter's Register attribute.
		/// </summary>
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWidth);
			return cb_getWidth;
		}

		/// <summary>
		/// Returns the override's int to Java as a jint.
		/// </summary>
		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			AppAd __this = global::Java.Lang.Object.GetObject<AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Width;
		}

		/// <summary>
		/// Delegate cache for the int setWidth callback.
		/// </summary>
		static Delegate cb_setWidth_I;
		static Delegate GetSetWidth_IHandler ()
		{
			if (cb_setWidth_I == null)
				cb_setWidth_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetWidth_I);
			return cb_setWidth_I;
		}

		/// <summary>
		/// Forwards the Java int argument to the virtual Width setter.
		/// </summary>
		static void n_SetWidth_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			AppAd __this = global::Java.Lang.Object.GetObject<AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Width = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getWidth;
		static IntPtr id_setWidth_I;
		public virtual unsafe int Width {
			[Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				if (id_getWidth == IntPtr.Zero)
					id_getWidth = JNIEnv.GetMethodID (class_ref, "getWidth", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getWidth);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWidth", "()I"));
				} finally {
				}
			}
			[Register ("setWidth", "(I)V", "GetSetWidth_IHandler")]
			set {
				if (id_setWidth_I == IntPtr.Zero)
					id_setWidth_I = JNIEnv.GetMethodID (class_ref, "setWidth", "(I)V");
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setWidth_I, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWidth", "(I)V"), new JValue (value));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached static method ID. It is resolved with GetStaticMethodID because the call targets
		/// the class, not an instance.
		/// </summary>
		static IntPtr id_createWithJsonData_Lorg_json_JSONObject_;
		/// <summary>
		/// The empty connector string means this static factory has no Java-to-managed callback, so
		/// subclasses cannot override it.
		/// </summary>
		[Register ("createWithJsonData", "(Lorg/json/JSONObject;)Lcom/ralbedor/android/module/AppAd;", "")]
		public unsafe static global::ZenneTec.AppAd CreateWithJsonData (global::Org.Json.JSONObject p0)
		{
			if (id_createWithJsonData_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_createWithJsonData_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "createWithJsonData", "(Lorg/json/JSONObject;)Lcom/ralbedor/android/module/AppAd;");
			try {
				// The JSONObject goes to Java through its own handle inside a JValue. GetObject
				// with TransferLocalRef takes over the returned reference and yields the existing
				// managed peer for that Java object if there is one. Otherwise it builds one
				// through the protected handle constructor.
				global::ZenneTec.AppAd __ret = global::Java.Lang.Object.GetObject<global::ZenneTec.AppAd> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createWithJsonData_Lorg_json_JSONObject_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Keeps the JSONObject wrapper reachable until the static Java call has finished
				// with its handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed path of setCacheExpirye.
		/// </summary>
		static Delegate cb_setCacheExpirye_J;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in the Register attribute on SetCacheExpirye and wraps
		/// n_SetCacheExpirye only once.
		/// </summary>
		static Delegate GetSetCacheExpirye_JHandler ()
		{
			if (cb_setCacheExpirye_J == null)
				cb_setCacheExpirye_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetCacheExpirye_J);
			return cb_setCacheExpirye_J;
		}

		/// <summary>
		/// Routes a Java call of setCacheExpirye on a subclass instance to the virtual managed
		/// method, passing the long argument through unchanged.
		/// </summary>
		static void n_SetCacheExpirye_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			AppAd __this = global::Java.Lang.Object.GetObject<AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCacheExpirye (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setCacheExpirye (J)V. It stays zero until the first call.
		/// </summary>
		static IntPtr id_setCacheExpirye_J;
		/// <summary>
		/// Binds the Java write that pairs by name with the CacheExpiry getter. Because it is a
		/// method rather than a property setter, subclasses override it as a method.
		/// </summary>
		[Register ("setCacheExpirye", "(J)V", "GetSetCacheExpirye_JHandler")]
		public virtual unsafe void SetCacheExpirye (long p0)
		{
			if (id_setCacheExpirye_J == IntPtr.Zero)
				id_setCacheExpirye_J = JNIEnv.GetMethodID (class_ref, "setCacheExpirye", "(J)V");
			try {
				// Follows the same exact-type rule as the accessors: a subclass calling the base
				// method reaches the base Java setCacheExpirye non-virtually, not its own
				// override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCacheExpirye_J, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCacheExpirye", "(J)V"), new JValue (p0));
			} finally {
			}
		}

	}
}
