// Stand-in for the JNI of the Android runtime for .NET and for the Java VM behind it: a small VM in
// this assembly. A Java class is the C# class whose namespace is its Java package (Java.Side/ and
// an app's own classes); a handle is one IntPtr per object, the same for every reference to it, so
// DeleteLocalRef does nothing. Ids are handles of the C# members found by Java name and descriptor.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Android.Runtime
{
	public static unsafe class JNIEnv
	{
		const BindingFlags All = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
		static readonly List<object> objects = new List<object> ();
		static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		internal static readonly Dictionary<IntPtr, Java.Lang.Object> Peers = new Dictionary<IntPtr, Java.Lang.Object> ();

		internal static IntPtr Ref (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			if (!handles.TryGetValue (value, out var handle)) {
				objects.Add (value);
				handles [value] = handle = objects.Count;
			}
			return handle;
		}

		internal static object Deref (IntPtr handle) => handle == IntPtr.Zero ? null : objects [(int) handle - 1];

		static string ClassName (Type type) => type == typeof (string) ? "java/lang/String" : type == typeof (object) ? "java/lang/Object" : type.FullName.Replace ('.', '/').Replace ('+', '$');

		static string Descriptor (Type type) => type == typeof (void) ? "V" : type == typeof (int) ? "I" : type == typeof (float) ? "F" : type == typeof (double) ? "D" : "L" + ClassName (type) + ";";

		static string Descriptor (MethodBase method) => "(" + string.Concat (method.GetParameters ().Select (p => Descriptor (p.ParameterType))) + ")" + Descriptor ((method as MethodInfo)?.ReturnType ?? typeof (void));

		public static IntPtr FindClass (string classname)
		{
			var name = classname.Replace ('/', '.').Replace ('$', '+');
			var type = classname == "java/lang/String" ? typeof (string) : classname == "java/lang/Object" ? typeof (object)
				: AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetType (name)).FirstOrDefault (t => t != null);
			return Ref (type ?? throw new TypeLoadException ("NoClassDefFoundError: " + classname));
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		public static IntPtr GetMethodID (IntPtr jclass, string name, string sig)
		{
			var member = name == "<init>" ? ".ctor" : name == "toString" ? "ToString" : name;
			for (var type = (Type) Deref (jclass); type != null; type = name == "<init>" ? null : type.BaseType)
				foreach (MethodBase method in type.GetMember (member, MemberTypes.Method | MemberTypes.Constructor, All))
					if (Descriptor (method) == sig)
						return Ref (method);
			throw new MissingMethodException ("NoSuchMethodError: " + ClassName ((Type) Deref (jclass)) + "." + name + sig);
		}

		public static IntPtr GetFieldID (IntPtr jclass, string name, string sig)
		{
			for (var type = (Type) Deref (jclass); type != null; type = type.BaseType) {
				var field = type.GetField (name, All);
				if (field != null && Descriptor (field.FieldType) == sig)
					return Ref (field);
			}
			throw new MissingFieldException ("NoSuchFieldError: " + ClassName ((Type) Deref (jclass)) + "." + name + " " + sig);
		}

		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string sig) => GetFieldID (jclass, name, sig);

		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => Ref (((FieldInfo) Deref (jfieldID)).GetValue (Deref (jobject)));

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => Ref (((FieldInfo) Deref (jfieldID)).GetValue (null));

		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) => ((FieldInfo) Deref (jfieldID)).SetValue (Deref (jobject), Deref (val));

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => Ref (RuntimeHelpers.GetUninitializedObject ((Type) Deref (jclass)));

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) => StartCreateInstance (jclass, constructorId, (JValue*) null);

		/// <summary>
		/// The real runtime creates the type's own generated Java class; this stub instead walks up
		/// to the nearest type marked DoNotGenerateAcw and creates that Java class, so a managed
		/// subclass gets a plain library object as its Java side.
		/// </summary>
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
		{
			while (type.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw != true)
				type = type.BaseType;
			return StartCreateInstance (FindClass (type.GetCustomAttribute<RegisterAttribute> (false).Name), IntPtr.Zero, constructorParameters);
		}

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters) => StartCreateInstance (type, jniCtorSignature, (JValue*) null);

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => Call (instance, constructorId, constructorParameters, false);

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			fixed (JValue* args = constructorParameters)
				FinishCreateInstance (instance, jclass, constructorId, args);
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
		{
			var jclass = Ref (Deref (instance).GetType ());
			FinishCreateInstance (instance, jclass, GetMethodID (jclass, "<init>", jniCtorSignature), constructorParameters);
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
		{
			fixed (JValue* args = constructorParameters)
				FinishCreateInstance (instance, jniCtorSignature, args);
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, jmethod, null, true);

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms, true);

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (int) Call (jobject, jmethod, parms, true);

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => Ref (Call (jobject, jmethod, null, true));

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Ref (Call (jobject, jmethod, parms, true));

		/// <summary>
		/// The jclass argument is ignored, and reflection still dispatches a virtual method to its
		/// override, unlike a JNI nonvirtual call, which runs exactly the named class's method;
		/// virtualCall false only skips the managed-peer redirect in Invoke.
		/// </summary>
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms, false);

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Ref (Call (jobject, jmethod, null, false));

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Ref (Call (jobject, jmethod, parms, false));

		/// <summary>
		/// Ignores transfer; the real GetString deletes the local reference when given
		/// TransferLocalRef.
		/// </summary>
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => (string) Deref (value);

		/// <summary>
		/// Returns one handle per string instance, whereas JNI NewString makes a new Java string on
		/// each call.
		/// </summary>
		public static IntPtr NewString (string text) => Ref (text);

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

		public static void DeleteLocalRef (IntPtr handle)
		{
		}

		static object Call (IntPtr jobject, IntPtr jmethod, JValue* parms, bool virtualCall)
		{
			var method = (MethodBase) Deref (jmethod);
			var types = method.GetParameters ().Select (p => p.ParameterType).ToArray ();
			var args = new object [types.Length];
			for (int i = 0; i < args.Length; i++)
				args [i] = types [i] == typeof (int) ? (object) parms [i].i : types [i] == typeof (float) ? parms [i].f : types [i] == typeof (double) ? parms [i].d : Deref (parms [i].l);
			return Invoke (Deref (jobject), method, args, virtualCall);
		}

		// A Java-side method calling another method of its object, virtually, through the VM.
		internal static object CallVirtual (object self, string name, string sig, params object[] args) => Invoke (self, (MethodBase) Deref (GetMethodID (Ref (self.GetType ()), name, sig)), args, true);

		static object Invoke (object self, MethodBase method, object[] args, bool virtualCall)
		{
			if (virtualCall && Peers.TryGetValue (Ref (self), out var peer) && peer.GetType ().GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw != true) {
				foreach (var candidate in peer.GetType ().GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) {
					var baseMethod = candidate.GetBaseDefinition ();
					var register = baseMethod.GetCustomAttribute<RegisterAttribute> ();
					if (candidate.DeclaringType == baseMethod.DeclaringType || register?.Name != method.Name || register.Signature != Descriptor (method))
						continue;
					var callback = (Delegate) baseMethod.DeclaringType.GetMethod (register.Connector, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke (null, null);
					var jniArgs = new object [] { IntPtr.Zero, Ref (self) }.Concat (method.GetParameters ().Select (p => p.ParameterType.IsPrimitive ? args [p.Position] : Ref (args [p.Position]))).ToArray ();
					var result = callback.Method.Invoke (callback.Target, BindingFlags.DoNotWrapExceptions, null, jniArgs, null);
					return result is IntPtr handle ? Deref (handle) : result;
				}
			}
			return method.Invoke (self, BindingFlags.DoNotWrapExceptions, null, args, null);
		}
	}
}
