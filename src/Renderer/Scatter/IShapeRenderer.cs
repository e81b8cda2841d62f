/*
 * Binds the Java ShapeRenderer interface as IShapeRenderer, which exposes only an object handle.
 * Its Register attribute names IShapeRendererInvoker as the type that wraps a Java object known
 * only through this interface; the invoker is a plain Java.Lang.Object bound to the same Java
 * class, with a public constructor over an existing handle.
 */
using System;
using Android.Runtime;

namespace MikePhil.Charting.Renderer.Scatter
{
	[Register ("com/github/mikephil/charting/renderer/scatter/ShapeRenderer", "", "MikePhil.Charting.Renderer.Scatter.IShapeRendererInvoker")]
	public partial interface IShapeRenderer : IJavaObject
	{
	}

	[global::Android.Runtime.RegisterAttribute("com/github/mikephil/charting/renderer/scatter/ShapeRenderer", DoNotGenerateAcw=true)]
	internal class IShapeRendererInvoker : global::Java.Lang.Object, IShapeRenderer
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/github/mikephil/charting/renderer/scatter/ShapeRenderer", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IShapeRendererInvoker); }
		}

		public IShapeRendererInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
