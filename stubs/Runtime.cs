// Stand-in for Mono.Android's Android.Runtime namespace: the members that src/ calls, over the
// in-process Java VM of JavaVM.cs. No Android runtime or device exists on these machines.
using System;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
			: this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	/// <summary>
	/// Mono.Android's IJavaObject also extends IDisposable; this one asks only for Handle.
	/// </summary>
	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	/// <summary>
	/// One JNI argument; the VM reads it by the called method's signature.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout (System.Runtime.InteropServices.LayoutKind.Explicit)]
	public struct JValue {
		[System.Runtime.InteropServices.FieldOffset (0)] bool z;
		[System.Runtime.InteropServices.FieldOffset (0)] int i;
		[System.Runtime.InteropServices.FieldOffset (0)] long j;
		[System.Runtime.InteropServices.FieldOffset (0)] float f;
		[System.Runtime.InteropServices.FieldOffset (0)] IntPtr l;

		/// <summary>
		/// Only bool, int, long, float, handle and object arguments can be built here;
		/// Mono.Android's JValue also has constructors for sbyte, char, short and double.
		/// </summary>
		public JValue (bool value) : this () { z = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (float value) : this () { f = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }

		internal object Read (string descriptor)
		{
			switch (descriptor [0]) {
			case 'Z': return z;
			case 'I': return i;
			case 'J': return j;
			case 'F': return f;
			default: return JavaVM.Resolve (l);
			}
		}
	}

	public static class JNINativeWrapper {
		public static Delegate CreateDelegate (Delegate dlg)
		{
			// Returns the delegate unchanged. Mono.Android's version wraps it so that a managed
			// exception thrown inside is handed on to the Java side rather than escaping the
			// native call.
			return dlg;
		}
	}

	public static class JNIEnv {
		public static IntPtr FindClass (string classname)
		{
			return JavaVM.NewRef (JavaVM.FindClass (classname), true);
		}

		public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (className);
			return cachedJniClassHandle;
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			return JavaVM.GetMethodID ((JavaClass) JavaVM.Resolve (kls), name, signature, false);
		}

		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string signature)
		{
			return JavaVM.GetMethodID ((JavaClass) JavaVM.Resolve (jclass), name, signature, true);
		}

		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string sig)
		{
			return JavaVM.GetStaticFieldID ((JavaClass) JavaVM.Resolve (jclass), name, sig);
		}

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID)
		{
			return JavaVM.NewRef (JavaVM.FieldOf (jfieldID).GetValue (null), false);
		}

		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr val)
		{
			JavaVM.FieldOf (jfieldID).SetValue (null, JavaVM.Resolve (val));
		}

		public static IntPtr NewString (string text)
		{
			return JavaVM.NewRef (text, false);
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			string s = (string) JavaVM.Resolve (value);
			Release (value, transfer);
			return s;
		}

		internal static void Release (IntPtr value, JniHandleOwnership transfer)
		{
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (value);
			else if (transfer == JniHandleOwnership.TransferGlobalRef)
				DeleteGlobalRef (value);
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : JavaVM.NewRef (JavaVM.Resolve (value.Handle), false);
		}

		public static IntPtr NewGlobalRef (IntPtr jobject)
		{
			return JavaVM.NewRef (JavaVM.Resolve (jobject), true);
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
			JavaVM.DeleteRef (jobject, false);
		}

		public static void DeleteGlobalRef (IntPtr jobject)
		{
			JavaVM.DeleteRef (jobject, true);
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			return JavaVM.NewRef (JavaVM.ClassOf (JavaVM.Target (jobject)), false);
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			// As in JNI, null is an instance of every class.
			return obj == IntPtr.Zero || JavaVM.ClassOf (JavaVM.Resolve (obj)).IsAssignableTo ((JavaClass) JavaVM.Resolve (clazz));
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			return JavaVM.ClassOf (JavaVM.Target (jobject)).Name.Replace ('/', '.');
		}

		public static IntPtr StartCreateInstance (string jniClassName, string signature, params JValue [] constructorParameters)
		{
			return JavaVM.Allocate (JavaVM.FindClass (jniClassName));
		}

		public static IntPtr StartCreateInstance (Type type, string signature, params JValue [] constructorParameters)
		{
			return JavaVM.Allocate (JavaVM.ClassFor (type));
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters)
		{
			return JavaVM.Allocate ((JavaClass) JavaVM.Resolve (jclass));
		}

		public static void FinishCreateInstance (IntPtr instance, string signature, params JValue [] constructorParameters)
		{
			object target = JavaVM.Target (instance);
			// A Java callable wrapper's constructor runs its Java superclass's constructor of the same signature.
			JavaClass c = JavaVM.ClassOf (target);
			while (c.ManagedType != null)
				c = c.Super;
			JavaVM.Invoke (JavaVM.MethodOf (JavaVM.GetMethodID (c, "<init>", signature, false)), target, constructorParameters);
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters)
		{
			JavaVM.Invoke (JavaVM.MethodOf (constructorId), JavaVM.Target (instance), constructorParameters);
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms)
		{
			JavaVM.CallVirtual (jobject, jmethod, parms);
		}

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms)
		{
			return (bool) JavaVM.CallVirtual (jobject, jmethod, parms);
		}

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms)
		{
			return (int) JavaVM.CallVirtual (jobject, jmethod, parms);
		}

		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms)
		{
			return (long) JavaVM.CallVirtual (jobject, jmethod, parms);
		}

		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms)
		{
			return (float) JavaVM.CallVirtual (jobject, jmethod, parms);
		}

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms)
		{
			return JavaVM.NewRef (JavaVM.CallVirtual (jobject, jmethod, parms), false);
		}

		static object CallNonvirtual (IntPtr jobject, IntPtr jmethod, JValue [] parms)
		{
			return JavaVM.Invoke (JavaVM.MethodOf (jmethod), JavaVM.Target (jobject), parms);
		}

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			CallNonvirtual (jobject, jmethod, parms);
		}

		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			return (bool) CallNonvirtual (jobject, jmethod, parms);
		}

		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			return (int) CallNonvirtual (jobject, jmethod, parms);
		}

		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			return (long) CallNonvirtual (jobject, jmethod, parms);
		}

		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			return (float) CallNonvirtual (jobject, jmethod, parms);
		}

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			return JavaVM.NewRef (CallNonvirtual (jobject, jmethod, parms), false);
		}

		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			JavaVM.Invoke (JavaVM.MethodOf (jmethod), null, parms);
		}

		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			return (bool) JavaVM.Invoke (JavaVM.MethodOf (jmethod), null, parms);
		}

		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			return (int) JavaVM.Invoke (JavaVM.MethodOf (jmethod), null, parms);
		}

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			return JavaVM.NewRef (JavaVM.Invoke (JavaVM.MethodOf (jmethod), null, parms), false);
		}
	}
}
