// Stand-in for the Android runtime for .NET (Mono.Android): the managed-facing Java.* types that
// the bindings compile against, working through the small VM in JNIEnv.cs.
using System;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject
	{
		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object");

		protected virtual Type ThresholdType => typeof (Object);

		/// <summary>
		/// This stub ignores transfer: it keeps the handle as given and maps it to this peer.
		/// Mono.Android's Object instead makes a global reference and frees the local one when
		/// transfer asks for that.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = value;
			if (value != IntPtr.Zero)
				JNIEnv.Peers [value] = this;
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			if (JNIEnv.Peers.TryGetValue (handle, out var peer) && peer is T existing)
				return existing;
			var type = typeof (T).IsAbstract || typeof (T).IsInterface ? typeof (T).Assembly.GetType (typeof (T).FullName + "Invoker") : typeof (T);
			return (T) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => GetObject<T> (handle, transfer);

		public override string ToString () => JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (JNIEnv.FindClass ("java/lang/Object"), "toString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);

		public static implicit operator Object (int value) => new Object (JNIEnv.Ref (value), JniHandleOwnership.TransferLocalRef);

		public static implicit operator Object (double value) => new Object (JNIEnv.Ref (value), JniHandleOwnership.TransferLocalRef);
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw=true)]
	public abstract class Enum : Object
	{
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Java.Interop
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public sealed class JavaTypeParametersAttribute : Attribute
	{
		/// <summary>
		/// This stub drops the type parameters, unlike Java.Interop, which keeps them in a
		/// TypeParameters property.
		/// </summary>
		public JavaTypeParametersAttribute (string[] typeParameters)
		{
		}
	}
}

namespace Java.Util
{
	public interface IComparator : IJavaObject
	{
		int Compare (Java.Lang.Object o1, Java.Lang.Object o2);
	}
}

namespace Java.Text
{
	[Register ("java/text/Format", DoNotGenerateAcw=true)]
	public abstract class _Format : Java.Lang.Object
	{
		protected _Format (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("java/text/DecimalFormat", DoNotGenerateAcw=true)]
	public class DecimalFormat : _Format
	{
		public unsafe DecimalFormat (string pattern) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var class_ref = JNIEnv.FindClass ("java/text/DecimalFormat");
			var id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
			var __args = new JValue (JNIEnv.NewString (pattern));
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, &__args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, &__args);
		}
	}
}
