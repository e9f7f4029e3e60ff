// Stand-in for Mono.Android's Java.Lang.Object, Java.IO.ISerializable and Java.Interop's
// TypeManager and EventHelper: the members that src/ calls, over the in-process Java VM.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang {

	/// <summary>
	/// The managed peer of a Java object: it holds a global reference to it, and the VM keeps the
	/// peer while the Java object lives.
	/// </summary>
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IDisposable {
		static IntPtr java_class_handle;
		IntPtr handle;

		public Object ()
		{
			if (Handle != IntPtr.Zero)
				return;
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle {
			get { return handle; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return JNIEnv.FindClass ("java/lang/Object", ref java_class_handle); }
		}

		protected virtual Type ThresholdType {
			get { return typeof (Object); }
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value == IntPtr.Zero || transfer == JniHandleOwnership.TransferGlobalRef ? value : JNIEnv.NewGlobalRef (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (value);
			if (handle != IntPtr.Zero)
				JavaVM.AddPeer (JavaVM.Resolve (handle), this);
		}

		public void Dispose ()
		{
			Dispose (true);
			if (handle != IntPtr.Zero) {
				JavaVM.RemovePeer (JavaVM.Resolve (handle), this);
				JNIEnv.DeleteGlobalRef (handle);
				handle = IntPtr.Zero;
			}
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
		}

		/// <summary>
		/// Java's toString () of the object.
		/// </summary>
		public override string ToString ()
		{
			if (handle == IntPtr.Zero)
				return base.ToString ();
			IntPtr id = JNIEnv.GetMethodID (JNIEnv.FindClass ("java/lang/Object", ref java_class_handle), "toString", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (handle, id), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The peer of a Java object: the existing one when it fits T, else a new one of the type
		/// that the Java object's class maps to (see JavaVM.PeerType).
		/// </summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			object target = JavaVM.Resolve (handle);
			T peer = JavaVM.PeekPeer<T> (target);
			if (peer == null) {
				Type type = JavaVM.PeerType (target, typeof (T));
				peer = (T) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DoNotWrapExceptions, null, new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
			}
			JNIEnv.Release (handle, transfer);
			return peer;
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}
	}
}

namespace Java.IO {

	public interface ISerializable : IJavaObject {
	}
}

namespace Java.Interop {

	/// <summary>
	/// Maps Java class names to managed types: Mono.Android's own bound classes, and the packages
	/// that each assembly's __TypeRegistrations registers.
	/// </summary>
	public static class TypeManager {
		static readonly Dictionary<string, List<Converter<string, Type>>> packages = new Dictionary<string, List<Converter<string, Type>>> ();
		static Dictionary<string, Type> bindings;

		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			lock (TypeManager.packages)
				for (int i = 0; i < packages.Length; i++) {
					if (!TypeManager.packages.TryGetValue (packages [i], out var list))
						TypeManager.packages [packages [i]] = list = new List<Converter<string, Type>> ();
					list.Add (lookups [i]);
				}
		}

		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			string prefix = javaType + ":";
			foreach (string mapping in mappings)
				if (mapping.StartsWith (prefix, StringComparison.Ordinal))
					return mapping.Substring (prefix.Length);
			return null;
		}

		internal static Type GetJavaToManagedType (string javaName)
		{
			lock (packages) {
				if (bindings == null) {
					bindings = new Dictionary<string, Type> ();
					foreach (Type t in typeof (TypeManager).Assembly.GetTypes ())
						if (!t.IsInterface && !t.IsGenericTypeDefinition && t.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r && r.DoNotGenerateAcw)
							bindings [r.Name] = t;
				}
				if (bindings.TryGetValue (javaName, out Type bound))
					return bound;
				int slash = javaName.LastIndexOf ('/');
				if (slash < 0 || !packages.TryGetValue (javaName.Substring (0, slash), out var lookups))
					return null;
				foreach (Converter<string, Type> lookup in lookups)
					if (lookup (javaName) is Type type)
						return type;
				return null;
			}
		}
	}

	public static class EventHelper {
		/// <summary>
		/// Adds a handler to the implementor, creating and registering the implementor first when
		/// there is no live one.
		/// </summary>
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			TImplementor impl = implementor?.Target as TImplementor;
			if (impl == null) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		/// <summary>
		/// Removes a handler; once the implementor has none left, it is unregistered and disposed.
		/// </summary>
		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			TImplementor impl = implementor?.Target as TImplementor;
			if (impl == null)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
				impl.Dispose ();
			}
		}
	}
}
