/*
 * Binds the chart library's generic Java AbstractBuffer for managed code, with the type parameter
 * T erased, so Feed takes any Java object. The Java class handle is looked up once by name and
 * cached in java_class_handle, and the threshold members give the runtime this level's Java class
 * and managed type.
 */
using System;
using Android.Runtime;

namespace MikePhil.Charting.Buffer
{
	[global::Android.Runtime.RegisterAttribute("com/github/mikephil/charting/buffer/AbstractBuffer", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public abstract class AbstractBuffer : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/github/mikephil/charting/buffer/AbstractBuffer", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AbstractBuffer); }
		}

		protected AbstractBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public abstract void Feed (global::Java.Lang.Object data);
	}
}
