// Stand-in for the Java VM of an Android device: a small VM inside this process, behind the JNI
// calls of Runtime.cs. Java classes are the C# classes of the lower-case namespaces (java.util,
// android.app, org.json, com.ralbedor.android..., see java/ and ralbedor/), found by JNI name; a
// managed type that derives from a bound class or implements a bound interface gets a Java callable
// wrapper class made from its [Register] attributes, whose methods call the n_* connectors.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace Android.Runtime {

	/// <summary>
	/// A Java class: its name, superclass, interfaces, methods (by name and signature) and static fields.
	/// </summary>
	sealed class JavaClass {
		public string Name;
		public JavaClass Super;
		public JavaClass [] Interfaces = new JavaClass [0];
		// The C# type of its instances; for a Java callable wrapper, a type emitted for it.
		public Type InstanceType;
		// For a Java callable wrapper: the managed type it was made from.
		public Type ManagedType;
		public readonly Dictionary<string, JavaMethod> Methods = new Dictionary<string, JavaMethod> ();
		public readonly Dictionary<string, FieldInfo> Fields = new Dictionary<string, FieldInfo> ();

		public JavaMethod Find (string name, string signature)
		{
			for (JavaClass c = this; c != null; c = c.Super)
				if (c.Methods.TryGetValue (name + signature, out JavaMethod m))
					return m;
			return null;
		}

		public bool IsAssignableTo (JavaClass other)
		{
			return this == other || (Super != null && Super.IsAssignableTo (other)) || Interfaces.Any (i => i.IsAssignableTo (other));
		}
	}

	sealed class JavaMethod {
		public string Name;
		public string Signature;
		public bool IsStatic;
		public string [] Parameters;
		public string Return;
		public IntPtr Id;
		// Runs the method on the target (null when static) with arguments read by the signature.
		public Func<object, object [], object> Body;
	}

	static class JavaVM {
		static readonly object sync = new object ();
		static readonly Dictionary<IntPtr, (object Target, bool Global)> refs = new Dictionary<IntPtr, (object, bool)> ();
		static long last_ref;
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass> ();
		static readonly Dictionary<Type, JavaClass> classes_by_type = new Dictionary<Type, JavaClass> ();
		static readonly Dictionary<Type, JavaClass> wrappers = new Dictionary<Type, JavaClass> ();
		static readonly List<JavaMethod> methods = new List<JavaMethod> ();
		static readonly List<FieldInfo> fields = new List<FieldInfo> ();
		static readonly Dictionary<object, List<Java.Lang.Object>> peers = new Dictionary<object, List<Java.Lang.Object>> (ReferenceEqualityComparer.Instance);
		static readonly HashSet<Assembly> registered = new HashSet<Assembly> ();
		static ModuleBuilder wrapper_module;
		static readonly IntPtr jnienv = new IntPtr (1);

		static JavaVM ()
		{
			// As the runtime does when it starts: each assembly's type registrations, and those of
			// each assembly loaded later.
			AppDomain.CurrentDomain.AssemblyLoad += (s, e) => RegisterPackages (e.LoadedAssembly);
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies ())
				RegisterPackages (a);
		}

		static void RegisterPackages (Assembly assembly)
		{
			lock (sync)
				if (assembly.IsDynamic || !registered.Add (assembly))
					return;
			assembly.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages", BindingFlags.Public | BindingFlags.Static)?.Invoke (null, null);
		}

		// References

		internal static IntPtr NewRef (object target, bool global)
		{
			if (target == null)
				return IntPtr.Zero;
			lock (sync) {
				IntPtr handle = new IntPtr (++last_ref * 8);
				refs [handle] = (target, global);
				return handle;
			}
		}

		internal static object Resolve (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (sync)
				if (refs.TryGetValue (handle, out var r))
					return r.Target;
			throw new InvalidOperationException ($"JNI ERROR: use of invalid reference 0x{handle:x}");
		}

		// The object of a reference that must not be null.
		internal static object Target (IntPtr handle)
		{
			return Resolve (handle) ?? throw new NullReferenceException ("java.lang.NullPointerException");
		}

		internal static void DeleteRef (IntPtr handle, bool global)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (sync) {
				if (!refs.TryGetValue (handle, out var r) || r.Global != global)
					throw new InvalidOperationException ($"JNI ERROR: delete of invalid {(global ? "global" : "local")} reference 0x{handle:x}");
				refs.Remove (handle);
			}
		}

		// Managed peers

		internal static void AddPeer (object target, Java.Lang.Object peer)
		{
			lock (sync) {
				if (!peers.TryGetValue (target, out var list))
					peers [target] = list = new List<Java.Lang.Object> ();
				list.Add (peer);
			}
		}

		internal static void RemovePeer (object target, Java.Lang.Object peer)
		{
			lock (sync)
				if (peers.TryGetValue (target, out var list) && list.Remove (peer) && list.Count == 0)
					peers.Remove (target);
		}

		internal static T PeekPeer<T> (object target) where T : class
		{
			lock (sync)
				return peers.TryGetValue (target, out var list) ? list.OfType<T> ().FirstOrDefault () : null;
		}

		/// <summary>
		/// The managed type of a new peer of target, as T: the type that TypeManager maps its Java
		/// class (or its nearest superclass) to when it fits; for an interface, its invoker; else T.
		/// </summary>
		internal static Type PeerType (object target, Type wanted)
		{
			for (JavaClass c = ClassOf (target); c != null; c = c.Super) {
				Type t = c.ManagedType ?? Java.Interop.TypeManager.GetJavaToManagedType (c.Name);
				if (t != null && wanted.IsAssignableFrom (t))
					return t;
			}
			if (wanted.IsInterface && wanted.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r && !string.IsNullOrEmpty (r.Connector))
				return wanted.Assembly.GetType (r.Connector, true);
			return wanted;
		}

		// Classes

		internal static JavaClass FindClass (string name)
		{
			lock (sync) {
				if (classes.TryGetValue (name, out JavaClass c))
					return c;
				Type type = name == "java/lang/String" ? typeof (string) : typeof (JavaVM).Assembly.GetType (name.Replace ('/', '.').Replace ('$', '+'));
				if (type != null && IsJavaType (type))
					return ClassOfType (type);
				Type managed = ManagedTypes ().FirstOrDefault (t => t.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r && r.Name == name && !r.DoNotGenerateAcw);
				if (managed != null)
					return ClassFor (managed);
				throw new TypeLoadException ("java.lang.NoClassDefFoundError: " + name);
			}
		}

		static IEnumerable<Type> ManagedTypes ()
		{
			string self = typeof (JavaVM).Assembly.GetName ().Name;
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies ().Where (a => !a.IsDynamic && a.GetReferencedAssemblies ().Any (n => n.Name == self))) {
				Type [] types;
				try {
					types = a.GetTypes ();
				} catch (ReflectionTypeLoadException e) {
					types = e.Types.Where (t => t != null).ToArray ();
				}
				foreach (Type t in types)
					yield return t;
			}
		}

		// A Java-side class of this stand-in: in a lower-case namespace of this assembly.
		static bool IsJavaType (Type type)
		{
			return type == typeof (string) || (type.Assembly == typeof (JavaVM).Assembly && type.Namespace != null && char.IsLower (type.Namespace [0]));
		}

		internal static JavaClass ClassOf (object target)
		{
			return ClassOfType (target.GetType ());
		}

		static JavaClass ClassOfType (Type type)
		{
			lock (sync) {
				if (classes_by_type.TryGetValue (type, out JavaClass c))
					return c;
				if (!IsJavaType (type))
					throw new ArgumentException ($"{type} is not a Java type");
				c = new JavaClass { Name = type == typeof (string) ? "java/lang/String" : type.FullName.Replace ('.', '/').Replace ('+', '$'), InstanceType = type };
				classes [c.Name] = classes_by_type [type] = c;
				if (type != typeof (java.lang.Object) && !type.IsInterface)
					c.Super = ClassOfType (type.BaseType == typeof (object) ? typeof (java.lang.Object) : type.BaseType);
				c.Interfaces = type.GetInterfaces ().Where (IsJavaType).Select (ClassOfType).ToArray ();
				if (type == typeof (string))
					return c;
				foreach (MethodInfo m in type.GetMethods (BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).Where (m => !m.IsSpecialName))
					AddMethod (c, m.Name, m.GetParameters (), m.ReturnType, m.IsStatic, (target, args) => m.Invoke (target, BindingFlags.DoNotWrapExceptions, null, args, null));
				foreach (ConstructorInfo k in type.GetConstructors ())
					AddMethod (c, "<init>", k.GetParameters (), typeof (void), false, (target, args) => k.Invoke (target, BindingFlags.DoNotWrapExceptions, null, args, null));
				foreach (FieldInfo f in type.GetFields (BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Static))
					c.Fields [f.Name + ":" + Descriptor (f.FieldType)] = f;
				return c;
			}
		}

		static void AddMethod (JavaClass c, string name, ParameterInfo [] parameters, Type returnType, bool isStatic, Func<object, object [], object> body)
		{
			var m = new JavaMethod {
				Name = name,
				IsStatic = isStatic,
				Parameters = parameters.Select (p => Descriptor (p.ParameterType)).ToArray (),
				Return = Descriptor (returnType),
				Body = body,
			};
			m.Signature = "(" + string.Concat (m.Parameters) + ")" + m.Return;
			c.Methods [name + m.Signature] = m;
		}

		static string Descriptor (Type type)
		{
			if (type == typeof (void)) return "V";
			if (type == typeof (bool)) return "Z";
			if (type == typeof (int)) return "I";
			if (type == typeof (long)) return "J";
			if (type == typeof (float)) return "F";
			return "L" + ClassOfType (type).Name + ";";
		}

		static string [] ParseSignature (string signature, out string returns)
		{
			var parameters = new List<string> ();
			int i = 1;
			while (signature [i] != ')') {
				int start = i;
				while (signature [i] == '[')
					i++;
				i = signature [i] == 'L' ? signature.IndexOf (';', i) + 1 : i + 1;
				parameters.Add (signature.Substring (start, i - start));
			}
			returns = signature.Substring (i + 1);
			return parameters.ToArray ();
		}

		/// <summary>
		/// The Java class of a managed type: a bound one's own, else its Java callable wrapper.
		/// </summary>
		internal static JavaClass ClassFor (Type type)
		{
			lock (sync) {
				RegisterAttribute reg = type.GetCustomAttribute<RegisterAttribute> (false);
				if (reg != null && reg.DoNotGenerateAcw)
					return FindClass (reg.Name);
				if (wrappers.TryGetValue (type, out JavaClass c))
					return c;
				string ns = type.Namespace ?? "";
				c = new JavaClass {
					Name = reg?.Name ?? (ns.ToLowerInvariant ().Replace ('.', '/') + "/" + type.FullName.Substring (ns.Length).TrimStart ('.').Replace ('+', '_')).TrimStart ('/'),
					Super = ClassFor (type.BaseType),
					Interfaces = type.GetInterfaces ().Select (i => i.GetCustomAttribute<RegisterAttribute> (false)).Where (r => r != null).Select (r => FindClass (r.Name)).ToArray (),
					ManagedType = type,
				};
				// Its instances are of a C# type that derives from the superclass's and implements the
				// interfaces' C# types, so the Java-side code takes them where Java would.
				wrapper_module ??= AssemblyBuilder.DefineDynamicAssembly (new AssemblyName ("JavaCallableWrappers"), AssemblyBuilderAccess.Run).DefineDynamicModule ("JavaCallableWrappers");
				TypeBuilder builder = wrapper_module.DefineType (c.Name.Replace ('/', '.'), TypeAttributes.Public | TypeAttributes.Class, c.Super.InstanceType, c.Interfaces.Select (i => i.InstanceType).ToArray ());
				builder.DefineConstructor (MethodAttributes.Private, CallingConventions.Standard, Type.EmptyTypes).GetILGenerator ().Emit (OpCodes.Ret);
				c.InstanceType = builder.CreateType ();
				wrappers [type] = classes [c.Name] = classes_by_type [c.InstanceType] = c;
				// A Java method for each method that it overrides or implements and that carries
				// [Register (name, signature, connector)].
				foreach (MethodInfo m in type.GetMethods (BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Where (m => m.IsVirtual && m.GetBaseDefinition () != m))
					AddConnector (c, m.GetBaseDefinition ());
				foreach (Type i in type.GetInterfaces ().Where (i => i.IsDefined (typeof (RegisterAttribute), false)))
					foreach (MethodInfo m in i.GetMethods ())
						AddConnector (c, m);
				return c;
			}
		}

		static void AddConnector (JavaClass c, MethodInfo declared)
		{
			RegisterAttribute r = declared.GetCustomAttribute<RegisterAttribute> (false);
			if (r == null || string.IsNullOrEmpty (r.Connector))
				return;
			string [] connector = r.Connector.Split (':', 2);
			Type owner = connector.Length > 1 ? Type.GetType (connector [1], true) : declared.DeclaringType;
			MethodInfo getHandler = owner.GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
				?? throw new MissingMethodException ($"{owner}.{connector [0]}");
			var handler = (Delegate) getHandler.Invoke (null, null);
			string [] parameters = ParseSignature (r.Signature, out string returns);
			c.Methods [r.Name + r.Signature] = new JavaMethod {
				Name = r.Name,
				Signature = r.Signature,
				Parameters = parameters,
				Return = returns,
				Body = (target, args) => CallNative (handler, parameters, returns, target, args),
			};
		}

		// Java calling a native method: the connector's delegate gets (jnienv, this, arguments), each
		// object as a local reference that is deleted when it returns.
		static object CallNative (Delegate handler, string [] parameters, string returns, object target, object [] args)
		{
			var locals = new List<IntPtr> { NewRef (target, false) };
			var native = new object [args.Length + 2];
			native [0] = jnienv;
			native [1] = locals [0];
			for (int i = 0; i < args.Length; i++) {
				bool isObject = parameters [i] [0] == 'L' || parameters [i] [0] == '[';
				if (isObject)
					locals.Add (NewRef (args [i], false));
				native [i + 2] = isObject ? locals [locals.Count - 1] : args [i];
			}
			try {
				object result = handler.DynamicInvoke (native);
				if (returns [0] != 'L' && returns [0] != '[')
					return result;
				var handle = (IntPtr) result;
				object value = Resolve (handle);
				DeleteRef (handle, false);
				return value;
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			} finally {
				foreach (IntPtr h in locals)
					DeleteRef (h, false);
			}
		}

		// Methods and fields

		internal static IntPtr GetMethodID (JavaClass c, string name, string signature, bool isStatic)
		{
			lock (sync) {
				JavaMethod m = name == "<init>" ? c.Methods.GetValueOrDefault (name + signature) : c.Find (name, signature);
				if (m == null || m.IsStatic != isStatic)
					throw new MissingMethodException ($"java.lang.NoSuchMethodError: no {(isStatic ? "static " : "")}method \"L{c.Name};.{name}{signature}\"");
				if (m.Id == IntPtr.Zero) {
					methods.Add (m);
					m.Id = new IntPtr (methods.Count);
				}
				return m.Id;
			}
		}

		internal static JavaMethod MethodOf (IntPtr id)
		{
			lock (sync)
				return methods [(int) id - 1];
		}

		internal static IntPtr GetStaticFieldID (JavaClass c, string name, string signature)
		{
			lock (sync) {
				for (JavaClass k = c; k != null; k = k.Super)
					if (k.Fields.TryGetValue (name + ":" + signature, out FieldInfo f)) {
						fields.Add (f);
						return new IntPtr (fields.Count);
					}
			}
			throw new MissingFieldException ($"java.lang.NoSuchFieldError: no static field \"{name}\" of type {signature} in L{c.Name};");
		}

		internal static FieldInfo FieldOf (IntPtr id)
		{
			lock (sync)
				return fields [(int) id - 1];
		}

		// Objects and calls

		internal static IntPtr Allocate (JavaClass c)
		{
			return NewRef (RuntimeHelpers.GetUninitializedObject (c.InstanceType), false);
		}

		internal static object Invoke (JavaMethod m, object target, JValue [] args)
		{
			var values = new object [m.Parameters.Length];
			for (int i = 0; i < values.Length; i++)
				values [i] = args [i].Read (m.Parameters [i]);
			return m.Body (target, values);
		}

		internal static object CallVirtual (IntPtr jobject, IntPtr jmethod, JValue [] args)
		{
			object target = Target (jobject);
			JavaMethod declared = MethodOf (jmethod);
			return Invoke (FindVirtual (target, declared.Name, declared.Signature), target, args);
		}

		static JavaMethod FindVirtual (object target, string name, string signature)
		{
			JavaClass c = ClassOf (target);
			return c.Find (name, signature) ?? throw new MissingMethodException ($"java.lang.NoSuchMethodError: no method \"L{c.Name};.{name}{signature}\"");
		}

		/// <summary>
		/// A virtual call made by Java-side code, so that a managed override runs where there is one.
		/// </summary>
		internal static object Call (object target, string name, string signature, params object [] args)
		{
			if (target == null)
				throw new NullReferenceException ("java.lang.NullPointerException");
			return FindVirtual (target, name, signature).Body (target, args);
		}

		internal static bool IsInstanceOf (object target, string className)
		{
			return target != null && ClassOf (target).IsAssignableTo (FindClass (className));
		}
	}
}
