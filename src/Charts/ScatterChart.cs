/*
 * Binds the Java enum ScatterChart.ScatterShape as a sealed managed class with one static property
 * per constant. Each getter looks up its Java static field id on first use, caching it in a static
 * field where zero means not yet looked up, then reads the field again on every call and wraps the
 * returned reference. The class handle is cached the same way through FindClass. The constructor
 * is internal, so instances come only from wrapping existing Java references.
 */
using System;
using Android.Runtime;

namespace MikePhil.Charting.Charts
{
	public partial class ScatterChart
	{
		[global::Android.Runtime.RegisterAttribute("com/github/mikephil/charting/charts/ScatterChart$ScatterShape", DoNotGenerateAcw=true)]
		public sealed class ScatterShape : global::Java.Lang.Enum
		{
			static IntPtr CIRCLE_jfieldId;
			[Register ("CIRCLE")]
			public static global::MikePhil.Charting.Charts.ScatterChart.ScatterShape Circle {
				get {
					if (CIRCLE_jfieldId == IntPtr.Zero)
						CIRCLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CIRCLE", "Lcom/github/mikephil/charting/charts/ScatterChart$ScatterShape;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CIRCLE_jfieldId);
					// TransferLocalRef hands the local reference from GetStaticObjectField to the
					// wrapper, so the getter leaves no reference behind to delete.
					return global::Java.Lang.Object.GetObject<global::MikePhil.Charting.Charts.ScatterChart.ScatterShape> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr CROSS_jfieldId;
			[Register ("CROSS")]
			public static global::MikePhil.Charting.Charts.ScatterChart.ScatterShape Cross {
				get {
					if (CROSS_jfieldId == IntPtr.Zero)
						CROSS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CROSS", "Lcom/github/mikephil/charting/charts/ScatterChart$ScatterShape;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CROSS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MikePhil.Charting.Charts.ScatterChart.ScatterShape> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr SQUARE_jfieldId;
			[Register ("SQUARE")]
			public static global::MikePhil.Charting.Charts.ScatterChart.ScatterShape Square {
				get {
					if (SQUARE_jfieldId == IntPtr.Zero)
						SQUARE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SQUARE", "Lcom/github/mikephil/charting/charts/ScatterChart$ScatterShape;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SQUARE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MikePhil.Charting.Charts.ScatterChart.ScatterShape> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr TRIANGLE_jfieldId;
			[Register ("TRIANGLE")]
			public static global::MikePhil.Charting.Charts.ScatterChart.ScatterShape Triangle {
				get {
					if (TRIANGLE_jfieldId == IntPtr.Zero)
						TRIANGLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRIANGLE", "Lcom/github/mikephil/charting/charts/ScatterChart$ScatterShape;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TRIANGLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::MikePhil.Charting.Charts.ScatterChart.ScatterShape> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/github/mikephil/charting/charts/ScatterChart$ScatterShape", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ScatterShape); }
			}

			/// <summary>
			/// Takes an existing Java reference together with who owns it; no Java object is
			/// created here.
			/// </summary>
			internal ScatterShape (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
