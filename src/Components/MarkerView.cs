/*
 * Binds the abstract Java MarkerView: each abstract method carries a Register attribute with its
 * Java name, its JNI signature and the name of a handler method that routes calls made from Java
 * into a managed override. A managed subclass must implement all three, and Java sees them under
 * the registered names.
 */
using System;
using Android.Runtime;

namespace MikePhil.Charting.Components
{
	[global::Android.Runtime.RegisterAttribute("com/github/mikephil/charting/components/MarkerView", DoNotGenerateAcw=true)]
	public abstract class MarkerView : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/github/mikephil/charting/components/MarkerView", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MarkerView); }
		}

		protected MarkerView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("getXOffset", "(F)I", "GetGetXOffset_FHandler")]
		public abstract int GetXOffset (float xpos);

		[Register ("getYOffset", "(F)I", "GetGetYOffset_FHandler")]
		public abstract int GetYOffset (float ypos);

		/// <summary>
		/// The signature lists the Java Entry and Highlight classes in parameter order, then V for
		/// a void return.
		/// </summary>
		[Register ("refreshContent", "(Lcom/github/mikephil/charting/data/Entry;Lcom/github/mikephil/charting/highlight/Highlight;)V", "GetRefreshContent_Lcom_github_mikephil_charting_data_Entry_Lcom_github_mikephil_charting_highlight_Highlight_Handler")]
		public abstract void RefreshContent (global::MikePhil.Charting.Data.Entry e, global::MikePhil.Charting.Highlight.Highlight highlight);
	}
}
