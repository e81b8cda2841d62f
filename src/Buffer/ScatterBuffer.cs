/*
 * Wraps the Java chart library's ScatterBuffer class so that C# code can create it and call its
 * addForm and feed methods through JNI. Each managed call looks up its Java method ID once, caches
 * it in a static field, packs its arguments into a stack-allocated JValue array, and then invokes
 * the Java method. Calls also run the other way: Java can reach a managed override through the n_
 * handlers, which the Register attributes name. ThresholdType and ThresholdClass decide whether a
 * call dispatches virtually or goes straight to the Java ScatterBuffer implementation.
 */
using System;
using Android.Runtime;
using MikePhil.Charting.Interfaces.Datasets;

namespace MikePhil.Charting.Buffer
{
    [Register("com/github/mikephil/charting/buffer/ScatterBuffer", DoNotGenerateAcw = true)]
    public class ScatterBuffer : AbstractBuffer
    {
        /// <summary>
        /// FindClass fills this on the first read of class_ref, and later reads reuse the stored
        /// reference instead of searching again.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/github/mikephil/charting/buffer/ScatterBuffer", ref java_class_handle);
            }
        }

        /// <summary>
        /// AddForm and Feed compare the runtime type with ThresholdType, and they pass
        /// ThresholdClass when a subclass needs the non-virtual call.
        /// </summary>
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
                return typeof(ScatterBuffer);
            }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer says whether this wrapper takes over
        /// the JNI reference it is given.
        /// </summary>
        protected ScatterBuffer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        static IntPtr id_ctor_I;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.github.mikephil.charting.buffer']/class[@name='ScatterBuffer']/constructor[@name='ScatterBuffer' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register(".ctor", "(I)V", "")]
        public unsafe ScatterBuffer(int size) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java instance exists, for example when Java
            // itself created this peer, so returning here avoids making a second Java object.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(size);
                // For a managed subclass, the Java instance is created from the subclass's own
                // registered Java type, so Java calls to addForm or feed can reach the subclass's
                // overrides.
                if (GetType() != typeof(ScatterBuffer))
                {
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), "(I)V", __args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "(I)V", __args);
                    return;
                }

                // "(I)V" is the descriptor of a constructor that takes one int and returns void;
                // the ID is looked up once and shared by all later constructions.
                if (id_ctor_I == IntPtr.Zero)
                    id_ctor_I = JNIEnv.GetMethodID(class_ref, "<init>", "(I)V");
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_I, __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_I, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// This holds the marshalling delegate after the first request, so every registration of
        /// addForm reuses one delegate.
        /// </summary>
        static Delegate cb_addForm_FF;
#pragma warning disable 0169
        static Delegate GetAddForm_FFHandler()
        {
            if (cb_addForm_FF == null)
                cb_addForm_FF = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float, float>)n_AddForm_FF);
            return cb_addForm_FF;
        }

        /// <summary>
        /// Java enters here when it calls addForm on an object that has a managed peer; the peer is
        /// found without taking ownership of the reference, and the virtual AddForm runs, including
        /// any subclass override.
        /// </summary>
        static void n_AddForm_FF(IntPtr jnienv, IntPtr native__this, float x, float y)
        {
            ScatterBuffer __this = global::Java.Lang.Object.GetObject<ScatterBuffer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AddForm(x, y);
        }
#pragma warning restore 0169

        static IntPtr id_addForm_FF;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.github.mikephil.charting.buffer']/class[@name='ScatterBuffer']/method[@name='addForm' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
        [Register("addForm", "(FF)V", "GetAddForm_FFHandler")]
        protected virtual unsafe void AddForm(float x, float y)
        {
            // "(FF)V" is the descriptor for two floats and a void result, which matches the two
            // JValues packed below.
            if (id_addForm_FF == IntPtr.Zero)
                id_addForm_FF = JNIEnv.GetMethodID(class_ref, "addForm", "(FF)V");
            try
            {
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(x);
                __args[1] = new JValue(y);
                // Only the exact ScatterBuffer type uses virtual dispatch; a subclass calling
                // base.AddForm would otherwise re-enter its own override through Java and loop, so
                // it calls the Java ScatterBuffer method non-virtually instead.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_addForm_FF, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "addForm", "(FF)V"), __args);
            }
            finally
            {
            }
        }

        static Delegate cb_feed_Lcom_github_mikephil_charting_interfaces_datasets_IScatterDataSet_;
#pragma warning disable 0169
        static Delegate GetFeed_Lcom_github_mikephil_charting_interfaces_datasets_IScatterDataSet_Handler()
        {
            if (cb_feed_Lcom_github_mikephil_charting_interfaces_datasets_IScatterDataSet_ == null)
                cb_feed_Lcom_github_mikephil_charting_interfaces_datasets_IScatterDataSet_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_Feed_Lcom_github_mikephil_charting_interfaces_datasets_IScatterDataSet_);
            return cb_feed_Lcom_github_mikephil_charting_interfaces_datasets_IScatterDataSet_;
        }

        /// <summary>
        /// This mirrors n_AddForm_FF: both the buffer and the data set are wrapped without taking
        /// ownership, because Java still holds those references.
        /// </summary>
        static void n_Feed_Lcom_github_mikephil_charting_interfaces_datasets_IScatterDataSet_(IntPtr jnienv, IntPtr native__this, IntPtr native_data)
        {
            ScatterBuffer __this = global::Java.Lang.Object.GetObject<ScatterBuffer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::MikePhil.Charting.Interfaces.Datasets.IScatterDataSet data = global::Java.Lang.Object.GetObject<global::MikePhil.Charting.Interfaces.Datasets.IScatterDataSet>(native_data, JniHandleOwnership.DoNotTransfer);
            __this.Feed(data);
        }
#pragma warning restore 0169

        /// <summary>
        /// The as cast turns any argument that is not an IScatterDataSet into null before it
        /// reaches the typed overload.
        /// </summary>
        public override void Feed(Java.Lang.Object data)
        {
            Feed(data as global::MikePhil.Charting.Interfaces.Datasets.IScatterDataSet);
        }

        static IntPtr id_feed_Lcom_github_mikephil_charting_interfaces_datasets_IScatterDataSet_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.github.mikephil.charting.buffer']/class[@name='ScatterBuffer']/method[@name='feed' and count(parameter)=1 and parameter[1][@type='com.github.mikephil.charting.interfaces.datasets.IScatterDataSet']]"
        [Register("feed", "(Lcom/github/mikephil/charting/interfaces/datasets/IScatterDataSet;)V", "GetFeed_Lcom_github_mikephil_charting_interfaces_datasets_IScatterDataSet_Handler")]
        public virtual unsafe void Feed(global::MikePhil.Charting.Interfaces.Datasets.IScatterDataSet data)
        {
            if (id_feed_Lcom_github_mikephil_charting_interfaces_datasets_IScatterDataSet_ == IntPtr.Zero)
                id_feed_Lcom_github_mikephil_charting_interfaces_datasets_IScatterDataSet_ = JNIEnv.GetMethodID(class_ref, "feed", "(Lcom/github/mikephil/charting/interfaces/datasets/IScatterDataSet;)V");
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(data);
                // This uses the same rule as AddForm: exact type means a virtual call, while a
                // subclass gets a non-virtual call to the Java feed method so its override is not
                // re-entered.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_feed_Lcom_github_mikephil_charting_interfaces_datasets_IScatterDataSet_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "feed", "(Lcom/github/mikephil/charting/interfaces/datasets/IScatterDataSet;)V"), __args);
            }
            finally
            {
            }
        }

    }
}
