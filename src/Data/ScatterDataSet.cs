/*
 * Binds the Java ScatterDataSet, built from a list of entries and a label. The constructor turns
 * the managed list into a Java list reference and the label into a Java string, passes both to the
 * Java constructor with signature (Ljava/util/List;Ljava/lang/String;)V, and frees both references
 * in a finally block. It takes the same start-then-finish path as the other bound constructors,
 * choosing between the subclass route and the cached-id route.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace MikePhil.Charting.Data
{
	[global::Android.Runtime.RegisterAttribute("com/github/mikephil/charting/data/ScatterDataSet", DoNotGenerateAcw=true)]
	public class ScatterDataSet : global::Java.Lang.Object, global::MikePhil.Charting.Interfaces.Datasets.IScatterDataSet
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/github/mikephil/charting/data/ScatterDataSet", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ScatterDataSet); }
		}

		protected ScatterDataSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Ljava_util_List_Ljava_lang_String_;
		[Register (".ctor", "(Ljava/util/List;Ljava/lang/String;)V", "")]
		public unsafe ScatterDataSet (IList<global::MikePhil.Charting.Data.Entry> yVals, string label)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A null list becomes a zero handle, which the Java constructor receives as null.
			IntPtr native_yVals = global::Android.Runtime.JavaList<global::MikePhil.Charting.Data.Entry>.ToLocalJniHandle (yVals);
			IntPtr native_label = JNIEnv.NewString (label);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_yVals);
				__args [1] = new JValue (native_label);
				if (GetType () != typeof (ScatterDataSet)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/List;Ljava/lang/String;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/List;Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Ljava_util_List_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_util_List_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/List;Ljava/lang/String;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_List_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_List_Ljava_lang_String_, __args);
			} finally {
				// Runs on every path, including the early return for subclasses and any failure
				// during construction; the Java object holds its own references, so freeing these
				// local ones does not free the list or the label.
				JNIEnv.DeleteLocalRef (native_yVals);
				JNIEnv.DeleteLocalRef (native_label);
			}
		}
	}
}
