/*
 * Exposes a Java class's static methods, its no-argument constructor and a static string property
 * to C# through JNI. Each static method and each ApiKey accessor looks up its Java method ID once
 * and caches it in a static field. It then turns string and list arguments into local Java
 * references and calls the method on the class handle from class_ref. Those references are deleted
 * after the call, and object arguments are kept reachable with GC.KeepAlive until it returns. Four
 * instance events share one listener implementor, which is registered through the static
 * SetModuleListener and cleared with SetModuleListener(null).
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace ZenneTec {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']"
	[global::Android.Runtime.RegisterAttribute ("com/ralbedor/android/track/AppTracker", DoNotGenerateAcw=true)]
	public class AppTracker : global::Java.Lang.Object {
		/// <summary>
		/// Cached Java class handle, filled by the first JNIEnv.FindClass call made through
		/// class_ref and reused by every later lookup. IntPtr.Zero means the class has not been
		/// looked up yet.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup, constructor and static call below goes through this property, so
		/// the Java class is resolved once and all members share the same handle. If the class name
		/// cannot be found at runtime, the failure appears on whichever member is used first.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ralbedor/android/track/AppTracker", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java.Lang.Object base reads this pair as this wrapper's own Java class and managed
		/// type. Keep it naming the same class as the string passed to FindClass above, and
		/// typeof(AppTracker) below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AppTracker); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. No Java constructor runs,
		/// and transfer states whether the wrapper takes over javaReference or leaves it with the
		/// caller.
		/// </summary>
		protected AppTracker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// Method ID of the Java no-argument constructor. It is looked up only on the first
		/// construction of a plain AppTracker; subclasses never fill it.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// The descriptor "()V" means no parameters and a void return, which is the JNI form of a
		/// default constructor.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public AppTracker () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this instance before
			// this body runs. Returning here keeps a second Java object from being created and
			// leaving the first without a managed peer.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java object of its own Java type rather than plain
			// AppTracker. So creation starts from GetType() with the "()V" signature, and
			// SetHandle takes ownership of the returned local reference.
			if (GetType () != typeof (AppTracker)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance only allocates the object and FinishCreateInstance runs the
				// Java constructor. SetHandle must come between the two so that Handle is valid
				// for the second step.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}


			// Plain AppTracker path: the constructor ID is cached like the static method IDs, then
			// allocation and construction run against class_ref in the same two steps as the
			// subclass path.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the new local reference to this object, which keeps its own
			// reference from then on.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached IDs of the Java static getApiKey and setApiKey methods. Each one is filled on the
		/// first use of its accessor, so a property that is only ever read never looks up the
		/// setter.
		/// </summary>
		static IntPtr id_getApiKey;
		/// <summary>
		/// Zero until the ApiKey setter first runs; from then on every set reuses this ID.
		/// </summary>
		static IntPtr id_setApiKey_Ljava_lang_String_;
		/// <summary>
		/// The property has no C# backing field: every get and every set is a JNI call, so the
		/// value lives entirely on the Java side and each read converts a new Java string.
		/// </summary>
		public static string ApiKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='getApiKey' and count(parameter)=0]"
			[Register ("getApiKey", "()Ljava/lang/String;", "GetGetApiKeyHandler")]
			get {
				// The descriptor "()Ljava/lang/String;" means no arguments and a java.lang.String
				// result.
				if (id_getApiKey == IntPtr.Zero)
					id_getApiKey = JNIEnv.GetStaticMethodID (class_ref, "getApiKey", "()Ljava/lang/String;");
				// The call returns a local reference to a Java String. With TransferLocalRef,
				// GetString both converts it to a C# string and releases that reference, so
				// nothing is left to delete here.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getApiKey), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='setApiKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setApiKey", "(Ljava/lang/String;)V", "GetSetApiKey_Ljava_lang_String_Handler")]
			set {
				// The descriptor "(Ljava/lang/String;)V" means one string parameter and no result.
				if (id_setApiKey_Ljava_lang_String_ == IntPtr.Zero)
					id_setApiKey_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setApiKey", "(Ljava/lang/String;)V");
				// NewString creates a new Java string from value as a local reference. Only that
				// reference, not the C# string, can be passed through JValue.
				IntPtr native_value = JNIEnv.NewString (value);
				// The Java string is passed by its reference, wrapped in a JValue, as the single
				// argument.
				JNIEnv.CallStaticVoidMethod (class_ref, id_setApiKey_Ljava_lang_String_, new JValue (native_value));
				// Deleted right after the call. Otherwise the local reference stays alive until
				// control returns to Java, and repeated sets from one native frame could fill the
				// JNI local reference table.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Forwards to Java closeSession(Context, boolean). In the descriptor
		/// "(Landroid/content/Context;Z)V", Z is the JNI code for boolean and the trailing V marks
		/// a void return.
		/// </summary>
		static IntPtr id_closeSession_Landroid_content_Context_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='closeSession' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[Register ("closeSession", "(Landroid/content/Context;Z)V", "")]
		public static unsafe void CloseSession (global::Android.Content.Context p0, bool p1)
		{
			// Each overload has its own cached ID, because JNI tells methods apart by name plus
			// descriptor. Two closeSession variants therefore need two separate lookups.
			if (id_closeSession_Landroid_content_Context_Z == IntPtr.Zero)
				id_closeSession_Landroid_content_Context_Z = JNIEnv.GetStaticMethodID (class_ref, "closeSession", "(Landroid/content/Context;Z)V");
			// JValue(p0) carries the Context's Java handle and JValue(p1) a JNI boolean. No Java
			// strings are created, so this overload has nothing to delete.
			JNIEnv.CallStaticVoidMethod (class_ref, id_closeSession_Landroid_content_Context_Z, new JValue (p0), new JValue (p1));
			// JValue holds only the raw handle, so the managed Context must stay reachable until
			// the Java method returns. Calling KeepAlive after the call keeps the collector from
			// finishing it mid-call.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Three-argument closeSession. C# resolves CloseSession(ctx, true, false) to this
		/// "(Landroid/content/Context;ZZ)V" form and CloseSession(ctx, true) to the two-argument
		/// one.
		/// </summary>
		static IntPtr id_closeSession_Landroid_content_Context_ZZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='closeSession' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[Register ("closeSession", "(Landroid/content/Context;ZZ)V", "")]
		public static unsafe void CloseSession (global::Android.Content.Context p0, bool p1, bool p2)
		{
			if (id_closeSession_Landroid_content_Context_ZZ == IntPtr.Zero)
				id_closeSession_Landroid_content_Context_ZZ = JNIEnv.GetStaticMethodID (class_ref, "closeSession", "(Landroid/content/Context;ZZ)V");
			// The two booleans are passed in declared order as the second and third JNI arguments.
			// Swapping them would compile but change what Java receives.
			JNIEnv.CallStaticVoidMethod (class_ref, id_closeSession_Landroid_content_Context_ZZ, new JValue (p0), new JValue (p1), new JValue (p2));
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Forwards to Java crashReport with a Context and two strings. Both strings are converted
		/// to local Java references around the call.
		/// </summary>
		static IntPtr id_crashReport_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='crashReport' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("crashReport", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void CrashReport (global::Android.Content.Context p0, string p1, string p2)
		{
			if (id_crashReport_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_crashReport_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "crashReport", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V");
			// The two strings are converted one after the other before the call, because every JNI
			// argument must already be a Java reference when CallStaticVoidMethod runs.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// Arguments follow the descriptor order: Context handle, then the two string
			// references. The order of the JValue array must match the parameter order in the
			// descriptor.
			JNIEnv.CallStaticVoidMethod (class_ref, id_crashReport_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2));
			// Both string references are deleted after the call, while the Context is kept alive
			// until the end. Nothing is released before Java has finished using it.
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			// Only the Context is a managed wrapper whose lifetime matters here. The C# strings
			// were passed through their own new Java strings.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// destroyModule takes no arguments and returns nothing, so it needs no conversion, no
		/// deletion and no KeepAlive: it is just the cached lookup and one call.
		/// </summary>
		static IntPtr id_destroyModule;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='destroyModule' and count(parameter)=0]"
		[Register ("destroyModule", "()V", "")]
		public static unsafe void DestroyModule ()
		{
			if (id_destroyModule == IntPtr.Zero)
				id_destroyModule = JNIEnv.GetStaticMethodID (class_ref, "destroyModule", "()V");
			JNIEnv.CallStaticVoidMethod (class_ref, id_destroyModule);
		}

		/// <summary>
		/// First of fourteen Event overloads, each forwarding to a Java static method named event.
		/// All take a Context and a string first and differ in their trailing parameters; each
		/// keeps its own cached method ID.
		/// </summary>
		static IntPtr id_event_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='event' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("event", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void Event (global::Android.Content.Context p0, string p1)
		{
			// The descriptor "(Landroid/content/Context;Ljava/lang/String;)V" selects the
			// two-argument Java event. A different descriptor would find a different overload or
			// fail the lookup.
			if (id_event_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_event_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "event", "(Landroid/content/Context;Ljava/lang/String;)V");
			// p1 becomes a local Java string; p0 needs no conversion because a Context wrapper
			// already has a Java handle.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallStaticVoidMethod (class_ref, id_event_Landroid_content_Context_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			// Releases the local string reference created for p1 once Java has returned.
			JNIEnv.DeleteLocalRef (native_p1);
			// Keeps the Context wrapper alive until after the native call.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Event with a trailing boolean; its descriptor ends in "Z)V". The string is converted and
		/// deleted exactly as in the two-argument form.
		/// </summary>
		static IntPtr id_event_Landroid_content_Context_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='event' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("event", "(Landroid/content/Context;Ljava/lang/String;Z)V", "")]
		public static unsafe void Event (global::Android.Content.Context p0, string p1, bool p2)
		{
			if (id_event_Landroid_content_Context_Ljava_lang_String_Z == IntPtr.Zero)
				id_event_Landroid_content_Context_Ljava_lang_String_Z = JNIEnv.GetStaticMethodID (class_ref, "event", "(Landroid/content/Context;Ljava/lang/String;Z)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// p2 is passed by value as a JNI boolean, so only native_p1 needs freeing after the
			// call.
			JNIEnv.CallStaticVoidMethod (class_ref, id_event_Landroid_content_Context_Ljava_lang_String_Z, new JValue (p0), new JValue (native_p1), new JValue (p2));
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Event with a trailing float (F in the descriptor). Event(ctx, "x", 2.5f) binds here,
		/// while Event(ctx, "x", 2) binds to the int overload, because an int literal matches int
		/// exactly.
		/// </summary>
		static IntPtr id_event_Landroid_content_Context_Ljava_lang_String_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='event' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='float']]"
		[Register ("event", "(Landroid/content/Context;Ljava/lang/String;F)V", "")]
		public static unsafe void Event (global::Android.Content.Context p0, string p1, float p2)
		{
			if (id_event_Landroid_content_Context_Ljava_lang_String_F == IntPtr.Zero)
				id_event_Landroid_content_Context_Ljava_lang_String_F = JNIEnv.GetStaticMethodID (class_ref, "event", "(Landroid/content/Context;Ljava/lang/String;F)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The float p2 goes through JValue(float) unchanged; only the string argument has a
			// reference to delete.
			JNIEnv.CallStaticVoidMethod (class_ref, id_event_Landroid_content_Context_Ljava_lang_String_F, new JValue (p0), new JValue (native_p1), new JValue (p2));
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Event with a float and then a boolean, descriptor
		/// "(Landroid/content/Context;Ljava/lang/String;FZ)V". The order of the trailing parameters
		/// is part of the signature.
		/// </summary>
		static IntPtr id_event_Landroid_content_Context_Ljava_lang_String_FZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='event' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='float'] and parameter[4][@type='boolean']]"
		[Register ("event", "(Landroid/content/Context;Ljava/lang/String;FZ)V", "")]
		public static unsafe void Event (global::Android.Content.Context p0, string p1, float p2, bool p3)
		{
			if (id_event_Landroid_content_Context_Ljava_lang_String_FZ == IntPtr.Zero)
				id_event_Landroid_content_Context_Ljava_lang_String_FZ = JNIEnv.GetStaticMethodID (class_ref, "event", "(Landroid/content/Context;Ljava/lang/String;FZ)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The four JValues follow descriptor order: Context, string, float, boolean.
			JNIEnv.CallStaticVoidMethod (class_ref, id_event_Landroid_content_Context_Ljava_lang_String_FZ, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Event with a float followed by a second string, descriptor ending
		/// "FLjava/lang/String;)V". Two strings need conversion here.
		/// </summary>
		static IntPtr id_event_Landroid_content_Context_Ljava_lang_String_FLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='event' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='float'] and parameter[4][@type='java.lang.String']]"
		[Register ("event", "(Landroid/content/Context;Ljava/lang/String;FLjava/lang/String;)V", "")]
		public static unsafe void Event (global::Android.Content.Context p0, string p1, float p2, string p3)
		{
			if (id_event_Landroid_content_Context_Ljava_lang_String_FLjava_lang_String_ == IntPtr.Zero)
				id_event_Landroid_content_Context_Ljava_lang_String_FLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "event", "(Landroid/content/Context;Ljava/lang/String;FLjava/lang/String;)V");
			// Both strings, p1 and p3, become local Java references before the call. The float in
			// between needs no conversion.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			JNIEnv.CallStaticVoidMethod (class_ref, id_event_Landroid_content_Context_Ljava_lang_String_FLjava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (native_p3));
			// Both string references are deleted after the call, each by its own handle.
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p3);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Event with float, string and boolean after the first two arguments; it has the same
		/// conversions as the previous overload plus a JNI boolean.
		/// </summary>
		static IntPtr id_event_Landroid_content_Context_Ljava_lang_String_FLjava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='event' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='float'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='boolean']]"
		[Register ("event", "(Landroid/content/Context;Ljava/lang/String;FLjava/lang/String;Z)V", "")]
		public static unsafe void Event (global::Android.Content.Context p0, string p1, float p2, string p3, bool p4)
		{
			if (id_event_Landroid_content_Context_Ljava_lang_String_FLjava_lang_String_Z == IntPtr.Zero)
				id_event_Landroid_content_Context_Ljava_lang_String_FLjava_lang_String_Z = JNIEnv.GetStaticMethodID (class_ref, "event", "(Landroid/content/Context;Ljava/lang/String;FLjava/lang/String;Z)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			// The five JValues follow descriptor order: Context, string, float, string, boolean.
			JNIEnv.CallStaticVoidMethod (class_ref, id_event_Landroid_content_Context_Ljava_lang_String_FLjava_lang_String_Z, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (native_p3), new JValue (p4));
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p3);
			GC.KeepAlive (p0);
		}

		static IntPtr id_event_Landroid_content_Context_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='event' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("event", "(Landroid/content/Context;Ljava/lang/String;I)V", "")]
		public static unsafe void Event (global::Android.Content.Context p0, string p1, int p2)
		{
			if (id_event_Landroid_content_Context_Ljava_lang_String_I == IntPtr.Zero)
				id_event_Landroid_content_Context_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "event", "(Landroid/content/Context;Ljava/lang/String;I)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The int p2 is passed by value; native_p1 is the only reference created.
			JNIEnv.CallStaticVoidMethod (class_ref, id_event_Landroid_content_Context_Ljava_lang_String_I, new JValue (p0), new JValue (native_p1), new JValue (p2));
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Event with an int and then a boolean, descriptor
		/// "(Landroid/content/Context;Ljava/lang/String;IZ)V".
		/// </summary>
		static IntPtr id_event_Landroid_content_Context_Ljava_lang_String_IZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='event' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
		[Register ("event", "(Landroid/content/Context;Ljava/lang/String;IZ)V", "")]
		public static unsafe void Event (global::Android.Content.Context p0, string p1, int p2, bool p3)
		{
			if (id_event_Landroid_content_Context_Ljava_lang_String_IZ == IntPtr.Zero)
				id_event_Landroid_content_Context_Ljava_lang_String_IZ = JNIEnv.GetStaticMethodID (class_ref, "event", "(Landroid/content/Context;Ljava/lang/String;IZ)V");
			// Only p1 is a string here, so a single local reference is created and then freed.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallStaticVoidMethod (class_ref, id_event_Landroid_content_Context_Ljava_lang_String_IZ, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
		}

		static IntPtr id_event_Landroid_content_Context_Ljava_lang_String_ILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='event' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String']]"
		[Register ("event", "(Landroid/content/Context;Ljava/lang/String;ILjava/lang/String;)V", "")]
		public static unsafe void Event (global::Android.Content.Context p0, string p1, int p2, string p3)
		{
			if (id_event_Landroid_content_Context_Ljava_lang_String_ILjava_lang_String_ == IntPtr.Zero)
				id_event_Landroid_content_Context_Ljava_lang_String_ILjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "event", "(Landroid/content/Context;Ljava/lang/String;ILjava/lang/String;)V");
			// Both strings are converted before the call; the int between them goes across as-is.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			JNIEnv.CallStaticVoidMethod (class_ref, id_event_Landroid_content_Context_Ljava_lang_String_ILjava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (native_p3));
			// Deletes both local string references, after the call has returned.
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p3);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Event with int, string and boolean after the first two arguments, descriptor ending
		/// "ILjava/lang/String;Z)V".
		/// </summary>
		static IntPtr id_event_Landroid_content_Context_Ljava_lang_String_ILjava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='event' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='boolean']]"
		[Register ("event", "(Landroid/content/Context;Ljava/lang/String;ILjava/lang/String;Z)V", "")]
		public static unsafe void Event (global::Android.Content.Context p0, string p1, int p2, string p3, bool p4)
		{
			if (id_event_Landroid_content_Context_Ljava_lang_String_ILjava_lang_String_Z == IntPtr.Zero)
				id_event_Landroid_content_Context_Ljava_lang_String_ILjava_lang_String_Z = JNIEnv.GetStaticMethodID (class_ref, "event", "(Landroid/content/Context;Ljava/lang/String;ILjava/lang/String;Z)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			// The five JValues follow descriptor order: Context, string, int, string, boolean.
			JNIEnv.CallStaticVoidMethod (class_ref, id_event_Landroid_content_Context_Ljava_lang_String_ILjava_lang_String_Z, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (native_p3), new JValue (p4));
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p3);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Event with a second string instead of a number. Event(ctx, "a", "b") resolves here
		/// because no numeric overload accepts a string.
		/// </summary>
		static IntPtr id_event_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='event' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("event", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void Event (global::Android.Content.Context p0, string p1, string p2)
		{
			if (id_event_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_event_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "event", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V");
			// Two local string references are created, one for each C# string argument.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JNIEnv.CallStaticVoidMethod (class_ref, id_event_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2));
			// Both references are freed after the call.
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Event with two strings and a trailing boolean; the conversion pattern matches the
		/// previous overload plus a JNI boolean.
		/// </summary>
		static IntPtr id_event_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='event' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='boolean']]"
		[Register ("event", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Z)V", "")]
		public static unsafe void Event (global::Android.Content.Context p0, string p1, string p2, bool p3)
		{
			if (id_event_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
				id_event_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetStaticMethodID (class_ref, "event", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Z)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// The boolean p3 sits last in both the C# signature and the descriptor.
			JNIEnv.CallStaticVoidMethod (class_ref, id_event_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Z, new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3));
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Event with three strings after the Context. This is the overload that creates the most
		/// local references, three per call.
		/// </summary>
		static IntPtr id_event_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='event' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("event", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void Event (global::Android.Content.Context p0, string p1, string p2, string p3)
		{
			if (id_event_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_event_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "event", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			// Each of p1, p2 and p3 gets its own Java string before the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			JNIEnv.CallStaticVoidMethod (class_ref, id_event_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (native_p3));
			// All three local references are deleted once Java has returned, so repeated calls do
			// not pile up references.
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Event with three strings and a trailing boolean, descriptor
		/// "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V".
		/// </summary>
		static IntPtr id_event_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='event' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='boolean']]"
		[Register ("event", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V", "")]
		public static unsafe void Event (global::Android.Content.Context p0, string p1, string p2, string p3, bool p4)
		{
			if (id_event_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
				id_event_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetStaticMethodID (class_ref, "event", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			// The JValue order must match the descriptor exactly: Context, three strings, boolean.
			JNIEnv.CallStaticVoidMethod (class_ref, id_event_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z, new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (native_p3), new JValue (p4));
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Forwards to Java isInternetAvailable(Context), whose Z return becomes a C# bool through
		/// CallStaticBooleanMethod.
		/// </summary>
		static IntPtr id_isInternetAvailable_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='isInternetAvailable' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isInternetAvailable", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsInternetAvailable (global::Android.Content.Context p0)
		{
			if (id_isInternetAvailable_Landroid_content_Context_ == IntPtr.Zero)
				id_isInternetAvailable_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "isInternetAvailable", "(Landroid/content/Context;)Z");
			// The result is stored first so that KeepAlive can still run after the call and before
			// the return.
			bool __ret =  JNIEnv.CallStaticBooleanMethod (class_ref, id_isInternetAvailable_Landroid_content_Context_, new JValue (p0));
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// loadModule takes an Activity rather than any Context: Activity derives from Context, but
		/// a plain Context does not convert to Activity, so passing one does not compile.
		/// </summary>
		static IntPtr id_loadModule_Landroid_app_Activity_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='loadModule' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String']]"
		[Register ("loadModule", "(Landroid/app/Activity;Ljava/lang/String;)V", "")]
		public static unsafe void LoadModule (global::Android.App.Activity p0, string p1)
		{
			if (id_loadModule_Landroid_app_Activity_Ljava_lang_String_ == IntPtr.Zero)
				id_loadModule_Landroid_app_Activity_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "loadModule", "(Landroid/app/Activity;Ljava/lang/String;)V");
			// The string argument is converted into a Java string for the call and deleted right
			// after.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallStaticVoidMethod (class_ref, id_loadModule_Landroid_app_Activity_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Same shape as LoadModule but forwards to the Java static loadModuleToCache, with the
		/// same Activity-and-string descriptor.
		/// </summary>
		static IntPtr id_loadModuleToCache_Landroid_app_Activity_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='loadModuleToCache' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String']]"
		[Register ("loadModuleToCache", "(Landroid/app/Activity;Ljava/lang/String;)V", "")]
		public static unsafe void LoadModuleToCache (global::Android.App.Activity p0, string p1)
		{
			if (id_loadModuleToCache_Landroid_app_Activity_Ljava_lang_String_ == IntPtr.Zero)
				id_loadModuleToCache_Landroid_app_Activity_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "loadModuleToCache", "(Landroid/app/Activity;Ljava/lang/String;)V");
			// The Java string built from p1 exists only for the length of this call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallStaticVoidMethod (class_ref, id_loadModuleToCache_Landroid_app_Activity_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Forwards to Java pause(Context). It has no strings, so it is just the cached lookup, the
		/// call and KeepAlive.
		/// </summary>
		static IntPtr id_pause_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='pause' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("pause", "(Landroid/content/Context;)V", "")]
		public static unsafe void Pause (global::Android.Content.Context p0)
		{
			if (id_pause_Landroid_content_Context_ == IntPtr.Zero)
				id_pause_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "pause", "(Landroid/content/Context;)V");
			JNIEnv.CallStaticVoidMethod (class_ref, id_pause_Landroid_content_Context_, new JValue (p0));
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Forwards to Java readActionData, whose descriptor returns java.util.ArrayList. The
		/// result is exposed here as IList&lt;string&gt;.
		/// </summary>
		static IntPtr id_readActionData;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='readActionData' and count(parameter)=0]"
		[Register ("readActionData", "()Ljava/util/ArrayList;", "")]
		public static unsafe global::System.Collections.Generic.IList<string> ReadActionData ()
		{
			if (id_readActionData == IntPtr.Zero)
				id_readActionData = JNIEnv.GetStaticMethodID (class_ref, "readActionData", "()Ljava/util/ArrayList;");
			// JavaList<string>.FromJniHandle wraps the returned list handle. TransferLocalRef
			// makes the wrapper take over the local reference, so no DeleteLocalRef follows.
			return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_readActionData), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards to Java readData, whose descriptor returns org.json.JSONArray.
		/// </summary>
		static IntPtr id_readData;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='readData' and count(parameter)=0]"
		[Register ("readData", "()Lorg/json/JSONArray;", "")]
		public static unsafe global::Org.Json.JSONArray ReadData ()
		{
			if (id_readData == IntPtr.Zero)
				id_readData = JNIEnv.GetStaticMethodID (class_ref, "readData", "()Lorg/json/JSONArray;");
			// GetObject turns the returned local reference into a managed JSONArray wrapper and,
			// with TransferLocalRef, takes ownership of that reference.
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (JNIEnv.CallStaticObjectMethod  (class_ref, id_readData), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// removeData takes only a string and returns a boolean; with no managed object argument,
		/// it has no KeepAlive.
		/// </summary>
		static IntPtr id_removeData_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='removeData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeData", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool RemoveData (string p0)
		{
			if (id_removeData_Ljava_lang_String_ == IntPtr.Zero)
				id_removeData_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "removeData", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The result is captured before the string reference is deleted, so the deletion
			// cannot affect the value returned.
			bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_removeData_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static IntPtr id_resume_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='resume' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("resume", "(Landroid/content/Context;)V", "")]
		public static unsafe void Resume (global::Android.Content.Context p0)
		{
			if (id_resume_Landroid_content_Context_ == IntPtr.Zero)
				id_resume_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "resume", "(Landroid/content/Context;)V");
			JNIEnv.CallStaticVoidMethod (class_ref, id_resume_Landroid_content_Context_, new JValue (p0));
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// saveFileWithContent takes three strings and returns a boolean; it has no Context
		/// parameter and so no KeepAlive.
		/// </summary>
		static IntPtr id_saveFileWithContent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='saveFileWithContent' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("saveFileWithContent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool SaveFileWithContent (string p0, string p1, string p2)
		{
			if (id_saveFileWithContent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_saveFileWithContent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "saveFileWithContent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z");
			// All three strings become local Java references before the call, in parameter order.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// The Java boolean result is stored first, then the three references are released and
			// the value returned.
			bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_saveFileWithContent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			return __ret;
		}

		/// <summary>
		/// Static registration point for the Java listener. JValue(p0) passes the listener's Java
		/// handle, and the event remove accessors below call this with null to clear it.
		/// </summary>
		static IntPtr id_setModuleListener_Lcom_ralbedor_android_listener_AppModuleListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='setModuleListener' and count(parameter)=1 and parameter[1][@type='com.ralbedor.android.listener.AppModuleListener']]"
		[Register ("setModuleListener", "(Lcom/ralbedor/android/listener/AppModuleListener;)V", "")]
		public static unsafe void SetModuleListener (global::ZenneTec.IAppModuleListener p0)
		{
			if (id_setModuleListener_Lcom_ralbedor_android_listener_AppModuleListener_ == IntPtr.Zero)
				id_setModuleListener_Lcom_ralbedor_android_listener_AppModuleListener_ = JNIEnv.GetStaticMethodID (class_ref, "setModuleListener", "(Lcom/ralbedor/android/listener/AppModuleListener;)V");
			JNIEnv.CallStaticVoidMethod (class_ref, id_setModuleListener_Lcom_ralbedor_android_listener_AppModuleListener_, new JValue (p0));
			// Keeps the listener wrapper alive until the Java call has returned.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// First of seven StartSession overloads. StartSession(activity, "k") binds here rather
		/// than to the (Context, string) form, because Activity is the more specific parameter
		/// type.
		/// </summary>
		static IntPtr id_startSession_Landroid_app_Activity_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='startSession' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String']]"
		[Register ("startSession", "(Landroid/app/Activity;Ljava/lang/String;)V", "")]
		public static unsafe void StartSession (global::Android.App.Activity p0, string p1)
		{
			if (id_startSession_Landroid_app_Activity_Ljava_lang_String_ == IntPtr.Zero)
				id_startSession_Landroid_app_Activity_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "startSession", "(Landroid/app/Activity;Ljava/lang/String;)V");
			// Only the string needs converting; the Activity is passed by its Java handle.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallStaticVoidMethod (class_ref, id_startSession_Landroid_app_Activity_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// StartSession that also passes a listener, which goes across as its Java handle just like
		/// in SetModuleListener.
		/// </summary>
		static IntPtr id_startSession_Landroid_app_Activity_Ljava_lang_String_Lcom_ralbedor_android_listener_AppModuleListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='startSession' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.ralbedor.android.listener.AppModuleListener']]"
		[Register ("startSession", "(Landroid/app/Activity;Ljava/lang/String;Lcom/ralbedor/android/listener/AppModuleListener;)V", "")]
		public static unsafe void StartSession (global::Android.App.Activity p0, string p1, global::ZenneTec.IAppModuleListener p2)
		{
			if (id_startSession_Landroid_app_Activity_Ljava_lang_String_Lcom_ralbedor_android_listener_AppModuleListener_ == IntPtr.Zero)
				id_startSession_Landroid_app_Activity_Ljava_lang_String_Lcom_ralbedor_android_listener_AppModuleListener_ = JNIEnv.GetStaticMethodID (class_ref, "startSession", "(Landroid/app/Activity;Ljava/lang/String;Lcom/ralbedor/android/listener/AppModuleListener;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The JValue order follows the descriptor: Activity, string, listener.
			JNIEnv.CallStaticVoidMethod (class_ref, id_startSession_Landroid_app_Activity_Ljava_lang_String_Lcom_ralbedor_android_listener_AppModuleListener_, new JValue (p0), new JValue (native_p1), new JValue (p2));
			JNIEnv.DeleteLocalRef (native_p1);
			// Two managed wrappers cross the boundary here, the Activity and the listener, so both
			// are kept alive past the call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// StartSession with a listener and a trailing int, descriptor ending
		/// "Lcom/ralbedor/android/listener/AppModuleListener;I)V".
		/// </summary>
		static IntPtr id_startSession_Landroid_app_Activity_Ljava_lang_String_Lcom_ralbedor_android_listener_AppModuleListener_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='startSession' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.ralbedor.android.listener.AppModuleListener'] and parameter[4][@type='int']]"
		[Register ("startSession", "(Landroid/app/Activity;Ljava/lang/String;Lcom/ralbedor/android/listener/AppModuleListener;I)V", "")]
		public static unsafe void StartSession (global::Android.App.Activity p0, string p1, global::ZenneTec.IAppModuleListener p2, int p3)
		{
			if (id_startSession_Landroid_app_Activity_Ljava_lang_String_Lcom_ralbedor_android_listener_AppModuleListener_I == IntPtr.Zero)
				id_startSession_Landroid_app_Activity_Ljava_lang_String_Lcom_ralbedor_android_listener_AppModuleListener_I = JNIEnv.GetStaticMethodID (class_ref, "startSession", "(Landroid/app/Activity;Ljava/lang/String;Lcom/ralbedor/android/listener/AppModuleListener;I)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The int p3 is passed by value after the listener handle.
			JNIEnv.CallStaticVoidMethod (class_ref, id_startSession_Landroid_app_Activity_Ljava_lang_String_Lcom_ralbedor_android_listener_AppModuleListener_I, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
			JNIEnv.DeleteLocalRef (native_p1);
			// Both the Activity and the listener must stay reachable until Java returns.
			GC.KeepAlive (p0);
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// StartSession with an Activity, a string and an int. StartSession(activity, "k", 5)
		/// resolves here, while a variable typed as Context resolves to the Context form below.
		/// </summary>
		static IntPtr id_startSession_Landroid_app_Activity_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='startSession' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("startSession", "(Landroid/app/Activity;Ljava/lang/String;I)V", "")]
		public static unsafe void StartSession (global::Android.App.Activity p0, string p1, int p2)
		{
			if (id_startSession_Landroid_app_Activity_Ljava_lang_String_I == IntPtr.Zero)
				id_startSession_Landroid_app_Activity_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "startSession", "(Landroid/app/Activity;Ljava/lang/String;I)V");
			// p1 becomes a Java string; the int needs no conversion.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallStaticVoidMethod (class_ref, id_startSession_Landroid_app_Activity_Ljava_lang_String_I, new JValue (p0), new JValue (native_p1), new JValue (p2));
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// StartSession with only a Context, descriptor "(Landroid/content/Context;)V". It creates
		/// no strings and has nothing to free.
		/// </summary>
		static IntPtr id_startSession_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='startSession' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("startSession", "(Landroid/content/Context;)V", "")]
		public static unsafe void StartSession (global::Android.Content.Context p0)
		{
			if (id_startSession_Landroid_content_Context_ == IntPtr.Zero)
				id_startSession_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "startSession", "(Landroid/content/Context;)V");
			JNIEnv.CallStaticVoidMethod (class_ref, id_startSession_Landroid_content_Context_, new JValue (p0));
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// StartSession(Context, string). It is chosen when the first argument's static type is
		/// Context and not Activity.
		/// </summary>
		static IntPtr id_startSession_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='startSession' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("startSession", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void StartSession (global::Android.Content.Context p0, string p1)
		{
			if (id_startSession_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_startSession_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "startSession", "(Landroid/content/Context;Ljava/lang/String;)V");
			// The string reference created for p1 is deleted right after the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallStaticVoidMethod (class_ref, id_startSession_Landroid_content_Context_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// StartSession(Context, string, int), the Context counterpart of the Activity-and-int
		/// overload.
		/// </summary>
		static IntPtr id_startSession_Landroid_content_Context_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='startSession' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("startSession", "(Landroid/content/Context;Ljava/lang/String;I)V", "")]
		public static unsafe void StartSession (global::Android.Content.Context p0, string p1, int p2)
		{
			if (id_startSession_Landroid_content_Context_Ljava_lang_String_I == IntPtr.Zero)
				id_startSession_Landroid_content_Context_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "startSession", "(Landroid/content/Context;Ljava/lang/String;I)V");
			// Converts p1 to a Java string; the int is passed unchanged.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallStaticVoidMethod (class_ref, id_startSession_Landroid_content_Context_Ljava_lang_String_I, new JValue (p0), new JValue (native_p1), new JValue (p2));
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Forwards a string list and an int to Java storeActions and returns the Java int result.
		/// </summary>
		static IntPtr id_storeActions_Ljava_util_ArrayList_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='storeActions' and count(parameter)=2 and parameter[1][@type='java.util.ArrayList&lt;java.lang.String&gt;'] and parameter[2][@type='int']]"
		[Register ("storeActions", "(Ljava/util/ArrayList;I)I", "")]
		public static unsafe int StoreActions (global::System.Collections.Generic.IList<string> p0, int p1)
		{
			if (id_storeActions_Ljava_util_ArrayList_I == IntPtr.Zero)
				id_storeActions_Ljava_util_ArrayList_I = JNIEnv.GetStaticMethodID (class_ref, "storeActions", "(Ljava/util/ArrayList;I)I");
			// ToLocalJniHandle produces a local reference to a Java list for p0. That reference
			// belongs to this method and is deleted after the call.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			// The int result is captured before the list reference is deleted.
			int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_storeActions_Ljava_util_ArrayList_I, new JValue (native_p0), new JValue (p1));
			JNIEnv.DeleteLocalRef (native_p0);
			// Keeps the managed list argument reachable until the call is complete.
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Forwards to Java sync(Context); it is just the cached lookup, the call and KeepAlive.
		/// </summary>
		static IntPtr id_sync_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='sync' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("sync", "(Landroid/content/Context;)V", "")]
		public static unsafe void Sync (global::Android.Content.Context p0)
		{
			if (id_sync_Landroid_content_Context_ == IntPtr.Zero)
				id_sync_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "sync", "(Landroid/content/Context;)V");
			JNIEnv.CallStaticVoidMethod (class_ref, id_sync_Landroid_content_Context_, new JValue (p0));
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Forwards a Context, a string and a boolean to Java syncModuleAction.
		/// </summary>
		static IntPtr id_syncModuleAction_Landroid_content_Context_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='syncModuleAction' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("syncModuleAction", "(Landroid/content/Context;Ljava/lang/String;Z)V", "")]
		public static unsafe void SyncModuleAction (global::Android.Content.Context p0, string p1, bool p2)
		{
			if (id_syncModuleAction_Landroid_content_Context_Ljava_lang_String_Z == IntPtr.Zero)
				id_syncModuleAction_Landroid_content_Context_Ljava_lang_String_Z = JNIEnv.GetStaticMethodID (class_ref, "syncModuleAction", "(Landroid/content/Context;Ljava/lang/String;Z)V");
			// The string reference lives only for the duration of the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallStaticVoidMethod (class_ref, id_syncModuleAction_Landroid_content_Context_Ljava_lang_String_Z, new JValue (p0), new JValue (native_p1), new JValue (p2));
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// First of four Transaction overloads. All start with a Context, a string, a float and a
		/// string, and they differ only in what follows.
		/// </summary>
		static IntPtr id_transaction_Landroid_content_Context_Ljava_lang_String_FLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='transaction' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='float'] and parameter[4][@type='java.lang.String']]"
		[Register ("transaction", "(Landroid/content/Context;Ljava/lang/String;FLjava/lang/String;)V", "")]
		public static unsafe void Transaction (global::Android.Content.Context p0, string p1, float p2, string p3)
		{
			if (id_transaction_Landroid_content_Context_Ljava_lang_String_FLjava_lang_String_ == IntPtr.Zero)
				id_transaction_Landroid_content_Context_Ljava_lang_String_FLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "transaction", "(Landroid/content/Context;Ljava/lang/String;FLjava/lang/String;)V");
			// p1 and p3 are converted; the float p2 between them is passed by value.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			JNIEnv.CallStaticVoidMethod (class_ref, id_transaction_Landroid_content_Context_Ljava_lang_String_FLjava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (native_p3));
			// Both string references are deleted once the Java call has returned.
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p3);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Transaction with a trailing boolean after the base four arguments.
		/// </summary>
		static IntPtr id_transaction_Landroid_content_Context_Ljava_lang_String_FLjava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='transaction' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='float'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='boolean']]"
		[Register ("transaction", "(Landroid/content/Context;Ljava/lang/String;FLjava/lang/String;Z)V", "")]
		public static unsafe void Transaction (global::Android.Content.Context p0, string p1, float p2, string p3, bool p4)
		{
			if (id_transaction_Landroid_content_Context_Ljava_lang_String_FLjava_lang_String_Z == IntPtr.Zero)
				id_transaction_Landroid_content_Context_Ljava_lang_String_FLjava_lang_String_Z = JNIEnv.GetStaticMethodID (class_ref, "transaction", "(Landroid/content/Context;Ljava/lang/String;FLjava/lang/String;Z)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			// The JValue order must match the descriptor: Context, string, float, string, boolean.
			JNIEnv.CallStaticVoidMethod (class_ref, id_transaction_Landroid_content_Context_Ljava_lang_String_FLjava_lang_String_Z, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (native_p3), new JValue (p4));
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p3);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Transaction with a third string after the base four arguments, descriptor ending
		/// "FLjava/lang/String;Ljava/lang/String;)V".
		/// </summary>
		static IntPtr id_transaction_Landroid_content_Context_Ljava_lang_String_FLjava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='transaction' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='float'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[Register ("transaction", "(Landroid/content/Context;Ljava/lang/String;FLjava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void Transaction (global::Android.Content.Context p0, string p1, float p2, string p3, string p4)
		{
			if (id_transaction_Landroid_content_Context_Ljava_lang_String_FLjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_transaction_Landroid_content_Context_Ljava_lang_String_FLjava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "transaction", "(Landroid/content/Context;Ljava/lang/String;FLjava/lang/String;Ljava/lang/String;)V");
			// Three local string references are created, for p1, p3 and p4.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			JNIEnv.CallStaticVoidMethod (class_ref, id_transaction_Landroid_content_Context_Ljava_lang_String_FLjava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (native_p3), new JValue (native_p4));
			// All three are deleted after the call.
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p4);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Transaction with a third string and a trailing boolean: six arguments in all, the
		/// longest descriptor in this class.
		/// </summary>
		static IntPtr id_transaction_Landroid_content_Context_Ljava_lang_String_FLjava_lang_String_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralbedor.android.track']/class[@name='AppTracker']/method[@name='transaction' and count(parameter)=6 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='float'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='boolean']]"
		[Register ("transaction", "(Landroid/content/Context;Ljava/lang/String;FLjava/lang/String;Ljava/lang/String;Z)V", "")]
		public static unsafe void Transaction (global::Android.Content.Context p0, string p1, float p2, string p3, string p4, bool p5)
		{
			if (id_transaction_Landroid_content_Context_Ljava_lang_String_FLjava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
				id_transaction_Landroid_content_Context_Ljava_lang_String_FLjava_lang_String_Ljava_lang_String_Z = JNIEnv.GetStaticMethodID (class_ref, "transaction", "(Landroid/content/Context;Ljava/lang/String;FLjava/lang/String;Ljava/lang/String;Z)V");
			// Each of the three strings gets its own local Java reference before the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			// The JValue order follows the descriptor: Context, string, float, string, string,
			// boolean.
			JNIEnv.CallStaticVoidMethod (class_ref, id_transaction_Landroid_content_Context_Ljava_lang_String_FLjava_lang_String_Ljava_lang_String_Z, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (native_p3), new JValue (native_p4), new JValue (p5));
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p4);
			// Only the Context is a managed wrapper that needs keeping alive; the strings were
			// passed through their own Java copies.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// One weak reference shared by all four events below, so they all attach to a single
		/// listener implementor. It is held weakly, so this object alone does not keep the
		/// implementor alive.
		/// </summary>
		WeakReference weak_implementor_SetModuleListener;

		/// <summary>
		/// The events belong to each AppTracker instance, but the registration goes through the
		/// static SetModuleListener. Each instance keeps its own weak reference to its implementor.
		/// </summary>
		public event EventHandler ModuleCached {
			add {
				// EventHelper reuses the implementor in the weak reference while it is still
				// alive. Otherwise it builds one with __CreateIAppModuleListenerImplementor and
				// registers it through SetModuleListener; the last lambda then attaches the
				// handler to OnModuleCachedHandler.
				global::Java.Interop.EventHelper.AddEventHandler<global::ZenneTec.IAppModuleListener, global::ZenneTec.IAppModuleListenerImplementor>(
						ref weak_implementor_SetModuleListener,
						__CreateIAppModuleListenerImplementor,
						SetModuleListener,
						h => h.OnModuleCachedHandler += value
				);
			}
			// Removing a handler can unregister the Java listener, which also affects the other
			// three events if they have no handlers left.
			remove {
				// After the handler is detached, IAppModuleListenerImplementor.__IsEmpty decides
				// whether the implementor is empty. If it is, the Java listener is cleared by
				// calling SetModuleListener(null).
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ZenneTec.IAppModuleListener, global::ZenneTec.IAppModuleListenerImplementor>(
						ref weak_implementor_SetModuleListener,
						global::ZenneTec.IAppModuleListenerImplementor.__IsEmpty,
						__v => SetModuleListener (null),
						h => h.OnModuleCachedHandler -= value
				);
			}
		}

		/// <summary>
		/// Same registration scheme as ModuleCached, through the shared implementor, but it
		/// attaches to OnModuleClosedHandler.
		/// </summary>
		public event EventHandler ModuleClosed {
			add {
				// The first subscription to any of the four events creates and registers the
				// implementor; later ones reuse it.
				global::Java.Interop.EventHelper.AddEventHandler<global::ZenneTec.IAppModuleListener, global::ZenneTec.IAppModuleListenerImplementor>(
						ref weak_implementor_SetModuleListener,
						__CreateIAppModuleListenerImplementor,
						SetModuleListener,
						h => h.OnModuleClosedHandler += value
				);
			}
			// Detaching here calls SetModuleListener(null) only once __IsEmpty reports the shared
			// implementor as empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ZenneTec.IAppModuleListener, global::ZenneTec.IAppModuleListenerImplementor>(
						ref weak_implementor_SetModuleListener,
						global::ZenneTec.IAppModuleListenerImplementor.__IsEmpty,
						__v => SetModuleListener (null),
						h => h.OnModuleClosedHandler -= value
				);
			}
		}

		/// <summary>
		/// Attaches to OnModuleFailedHandler on the same shared implementor.
		/// </summary>
		public event EventHandler ModuleFailed {
			add {
				// Subscribing reuses the existing implementor, so all four events keep a single
				// Java listener registered.
				global::Java.Interop.EventHelper.AddEventHandler<global::ZenneTec.IAppModuleListener, global::ZenneTec.IAppModuleListenerImplementor>(
						ref weak_implementor_SetModuleListener,
						__CreateIAppModuleListenerImplementor,
						SetModuleListener,
						h => h.OnModuleFailedHandler += value
				);
			}
			// The remove accessor follows the same rule as the other events for clearing the
			// listener on the Java side.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ZenneTec.IAppModuleListener, global::ZenneTec.IAppModuleListenerImplementor>(
						ref weak_implementor_SetModuleListener,
						global::ZenneTec.IAppModuleListenerImplementor.__IsEmpty,
						__v => SetModuleListener (null),
						h => h.OnModuleFailedHandler -= value
				);
			}
		}

		/// <summary>
		/// Attaches to OnModuleLoadedHandler; it is the fourth event sharing
		/// weak_implementor_SetModuleListener.
		/// </summary>
		public event EventHandler ModuleLoaded {
			add {
				// It creates and registers the implementor only if the weak reference holds no
				// live one.
				global::Java.Interop.EventHelper.AddEventHandler<global::ZenneTec.IAppModuleListener, global::ZenneTec.IAppModuleListenerImplementor>(
						ref weak_implementor_SetModuleListener,
						__CreateIAppModuleListenerImplementor,
						SetModuleListener,
						h => h.OnModuleLoadedHandler += value
				);
			}
			// Removing the last handler for the shared implementor clears the Java listener
			// through SetModuleListener(null).
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ZenneTec.IAppModuleListener, global::ZenneTec.IAppModuleListenerImplementor>(
						ref weak_implementor_SetModuleListener,
						global::ZenneTec.IAppModuleListenerImplementor.__IsEmpty,
						__v => SetModuleListener (null),
						h => h.OnModuleLoadedHandler -= value
				);
			}
		}

		/// <summary>
		/// Factory handed to EventHelper. It passes this instance to the implementor's constructor,
		/// so each AppTracker builds its own implementor.
		/// </summary>
		IAppModuleListenerImplementor __CreateIAppModuleListenerImplementor ()
		{
			return new IAppModuleListenerImplementor (this);
		}
	}
}
