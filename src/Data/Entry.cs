/*
 * Binds the Java Entry, built from a float value and an int x index. The public constructor builds
 * the Java object in two JNI steps, start then finish, with both arguments packed into a two-slot
 * stack JValue array in Java parameter order.
 */
using System;
using Android.Runtime;

namespace MikePhil.Charting.Data
{
	[global::Android.Runtime.RegisterAttribute("com/github/mikephil/charting/data/Entry", DoNotGenerateAcw=true)]
	public class Entry : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/github/mikephil/charting/data/Entry", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Entry); }
		}

		protected Entry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_FI;
		[Register (".ctor", "(FI)V", "")]
		public unsafe Entry (float val, int xIndex)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (val);
			__args [1] = new JValue (xIndex);
			// A managed subclass is created from its own type with the (FI)V signature rather than
			// from Entry's cached class and constructor id.
			if (GetType () != typeof (Entry)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(FI)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(FI)V", __args);
				return;
			}

			// The constructor id is looked up once and kept for every later Entry.
			if (id_ctor_FI == IntPtr.Zero)
				id_ctor_FI = JNIEnv.GetMethodID (class_ref, "<init>", "(FI)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_FI, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_FI, __args);
		}
	}
}
