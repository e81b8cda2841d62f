/*
 * Wraps an existing Java MarkerView object so managed code can call its getXOffset, getYOffset and
 * refreshContent methods through JNI. Each override looks up its Java method ID once, keeps it in
 * a static field, packs the arguments into a stack-allocated JValue array and makes a virtual call
 * on Handle, so Java dispatch decides which implementation runs. Instances come only from an
 * existing handle; no constructor here creates a Java object.
 */
using System;
using Android.Runtime;

namespace MikePhil.Charting.Components
{
	[global::Android.Runtime.RegisterAttribute("com/github/mikephil/charting/components/MarkerView", DoNotGenerateAcw=true)]
	internal class MarkerViewInvoker : global::MikePhil.Charting.Components.MarkerView
	{
		/// <summary>
		/// Adopts a Java reference that already exists; transfer says whether this wrapper takes
		/// over that reference and later releases it.
		/// </summary>
		public MarkerViewInvoker (System.IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Reported as the managed type of this wrapper wherever virtual and non-virtual dispatch
		/// are told apart.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MarkerViewInvoker); }
		}

		/// <summary>
		/// Zero until the first GetXOffset call resolves it against MarkerView's Java class; later
		/// calls reuse it.
		/// </summary>
		static IntPtr id_getXOffset_F;
		[Register ("getXOffset", "(F)I", "GetGetXOffset_FHandler")]
		public override unsafe int GetXOffset (float xpos)
		{
			if (id_getXOffset_F == IntPtr.Zero)
				id_getXOffset_F = JNIEnv.GetMethodID (global::MikePhil.Charting.Components.MarkerView.class_ref, "getXOffset", "(F)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (xpos);
			return JNIEnv.CallIntMethod (Handle, id_getXOffset_F, __args);
		}

		static IntPtr id_getYOffset_F;
		[Register ("getYOffset", "(F)I", "GetGetYOffset_FHandler")]
		public override unsafe int GetYOffset (float ypos)
		{
			if (id_getYOffset_F == IntPtr.Zero)
				id_getYOffset_F = JNIEnv.GetMethodID (global::MikePhil.Charting.Components.MarkerView.class_ref, "getYOffset", "(F)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (ypos);
			return JNIEnv.CallIntMethod (Handle, id_getYOffset_F, __args);
		}

		static IntPtr id_refreshContent_Lcom_github_mikephil_charting_data_Entry_Lcom_github_mikephil_charting_highlight_Highlight_;
		[Register ("refreshContent", "(Lcom/github/mikephil/charting/data/Entry;Lcom/github/mikephil/charting/highlight/Highlight;)V", "GetRefreshContent_Lcom_github_mikephil_charting_data_Entry_Lcom_github_mikephil_charting_highlight_Highlight_Handler")]
		public override unsafe void RefreshContent (global::MikePhil.Charting.Data.Entry e, global::MikePhil.Charting.Highlight.Highlight highlight)
		{
			if (id_refreshContent_Lcom_github_mikephil_charting_data_Entry_Lcom_github_mikephil_charting_highlight_Highlight_ == IntPtr.Zero)
				id_refreshContent_Lcom_github_mikephil_charting_data_Entry_Lcom_github_mikephil_charting_highlight_Highlight_ = JNIEnv.GetMethodID (global::MikePhil.Charting.Components.MarkerView.class_ref, "refreshContent", "(Lcom/github/mikephil/charting/data/Entry;Lcom/github/mikephil/charting/highlight/Highlight;)V");
			// Two slots, one per parameter, in the Java signature's order: the entry first, then
			// the highlight.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (e);
			__args [1] = new JValue (highlight);
			JNIEnv.CallVoidMethod (Handle, id_refreshContent_Lcom_github_mikephil_charting_data_Entry_Lcom_github_mikephil_charting_highlight_Highlight_, __args);
		}
	}
}
