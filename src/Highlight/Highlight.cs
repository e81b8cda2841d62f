/*
 * Binds the Java Highlight, which pairs an x index with a data set index. Its public constructor
 * follows the same start-then-finish creation as Entry, caching the constructor id after the first
 * lookup.
 */
using System;
using Android.Runtime;

namespace MikePhil.Charting.Highlight
{
	[global::Android.Runtime.RegisterAttribute("com/github/mikephil/charting/highlight/Highlight", DoNotGenerateAcw=true)]
	public class Highlight : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/github/mikephil/charting/highlight/Highlight", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Highlight); }
		}

		protected Highlight (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_II;
		[Register (".ctor", "(II)V", "")]
		public unsafe Highlight (int xIndex, int dataSetIndex)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [2];
			// Slot order must match (II)V: both arguments are int, so swapping these lines would
			// still compile but hand the values to the wrong Java parameters.
			__args [0] = new JValue (xIndex);
			__args [1] = new JValue (dataSetIndex);
			// A managed subclass is created from its own type and signature instead of through the
			// cached id.
			if (GetType () != typeof (Highlight)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(II)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(II)V", __args);
				return;
			}

			if (id_ctor_II == IntPtr.Zero)
				id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_II, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_II, __args);
		}
	}
}
