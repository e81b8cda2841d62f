/*
 * Exposes the Java ShapeRendererHandler, which maps a ScatterShape to the ShapeRenderer that draws
 * it. A C# caller constructs the handler and asks it for a renderer by shape, and the call goes
 * through a cached JNI method ID. The handler's shapeRendererList field, a java.util.HashMap, is
 * visible to subclasses as an IDictionary. Because the class is sealed, every call here is a plain
 * virtual JNI call, with no non-virtual path for subclasses.
 */
using System;
using Android.Runtime;

namespace MikePhil.Charting.Util
{
    [Register("com/github/mikephil/charting/utils/ShapeRendererHandler", DoNotGenerateAcw = true)]
    public sealed class ShapeRendererHandler : Java.Lang.Object
    {
        /// <summary>
        /// FindClass sets this the first time class_ref is read, and later reads return the stored
        /// reference.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/github/mikephil/charting/utils/ShapeRendererHandler", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass
        {
            get
            {
                return class_ref;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return typeof(ShapeRendererHandler);
            }
        }

        /// <summary>
        /// Wraps an existing Java handler; transfer decides whether this object takes over the
        /// given reference.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal ShapeRendererHandler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        static IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.github.mikephil.charting.utils']/class[@name='ShapeRendererHandler']/constructor[@name='ShapeRendererHandler' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public ShapeRendererHandler() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // An already-set handle means the Java object exists, so no new instance is created.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                if (GetType() != typeof(ShapeRendererHandler))
                {
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "()V");
                    return;
                }

                // "()V" is the no-argument constructor; its ID is fetched once and reused for
                // every later construction.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
            }
            finally
            {
            }
        }

        static IntPtr id_getShapeRenderer_Lcom_github_mikephil_charting_charts_ScatterChart_ScatterShape_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.github.mikephil.charting.utils']/class[@name='ShapeRendererHandler']/method[@name='getShapeRenderer' and count(parameter)=1 and parameter[1][@type='com.github.mikephil.charting.charts.ScatterChart.ScatterShape']]"
        [Register("getShapeRenderer", "(Lcom/github/mikephil/charting/charts/ScatterChart$ScatterShape;)Lcom/github/mikephil/charting/renderer/scatter/ShapeRenderer;", "")]
        public unsafe global::MikePhil.Charting.Renderer.Scatter.IShapeRenderer GetShapeRenderer(global::MikePhil.Charting.Charts.ScatterChart.ScatterShape shape)
        {
            // The descriptor uses $ because ScatterShape is a nested Java type, and the declared
            // return type is the Java ShapeRenderer class, which is exposed here as
            // IShapeRenderer.
            if (id_getShapeRenderer_Lcom_github_mikephil_charting_charts_ScatterChart_ScatterShape_ == IntPtr.Zero)
                id_getShapeRenderer_Lcom_github_mikephil_charting_charts_ScatterChart_ScatterShape_ = JNIEnv.GetMethodID(class_ref, "getShapeRenderer", "(Lcom/github/mikephil/charting/charts/ScatterChart$ScatterShape;)Lcom/github/mikephil/charting/renderer/scatter/ShapeRenderer;");
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(shape);
                // TransferLocalRef hands the returned local reference to the wrapper, so the
                // caller does not release it.
                return global::Java.Lang.Object.GetObject<global::MikePhil.Charting.Renderer.Scatter.IShapeRenderer>(JNIEnv.CallObjectMethod(Handle, id_getShapeRenderer_Lcom_github_mikephil_charting_charts_ScatterChart_ScatterShape_, __args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.github.mikephil.charting.utils']/class[@name='ShapeRendererHandler']/field[@name='shapeRendererList']"
        [Register("shapeRendererList")]
        protected System.Collections.IDictionary ShapeRendererList
        {
            get
            {
                // The field's Java type is HashMap; its field ID is cached the same way as the
                // method IDs and is shared by the getter and the setter.
                if (id_shapeRendererList == IntPtr.Zero)
                    id_shapeRendererList = JNIEnv.GetFieldID(class_ref, "shapeRendererList", "Ljava/util/HashMap;");
                IntPtr __ret = JNIEnv.GetObjectField(Handle, id_shapeRendererList);
                // The wrapper takes ownership of the local reference that GetObjectField returns.
                return JavaDictionary.FromJniHandle(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (id_shapeRendererList == IntPtr.Zero)
                    id_shapeRendererList = JNIEnv.GetFieldID(class_ref, "shapeRendererList", "Ljava/util/HashMap;");
                // Converting the IDictionary creates a local reference that this setter owns.
                IntPtr native_value = JavaDictionary.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, id_shapeRendererList, native_value);
                }
                finally
                {
                    // The local reference is released in finally, so it is freed even when
                    // SetField throws; the Java field keeps its own reference to the map.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        static IntPtr id_shapeRendererList;

        static IntPtr id_initShapeRenderers;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.github.mikephil.charting.utils']/class[@name='ShapeRendererHandler']/method[@name='initShapeRenderers' and count(parameter)=0]"
        [Register("initShapeRenderers", "()V", "")]
        protected void InitShapeRenderers()
        {
            // This only forwards to the Java initShapeRenderers method on this instance, looking
            // up the method ID once and reusing it.
            if (id_initShapeRenderers == IntPtr.Zero)
                id_initShapeRenderers = JNIEnv.GetMethodID(class_ref, "initShapeRenderers", "()V");
            JNIEnv.CallVoidMethod(Handle, id_initShapeRenderers);
        }

    }
}
