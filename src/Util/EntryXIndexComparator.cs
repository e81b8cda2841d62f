/*
 * Binds the Java EntryXIndexComparator so managed code can create it, compare two chart entries
 * through JNI, and pass it wherever a Java.Util.IComparator is expected. The constructor creates
 * the Java object in two steps, and Compare forwards to Java's compare using a method ID stored
 * after the first call.
 */
using System;
using Android.Runtime;

namespace MikePhil.Charting.Util
{
	[global::Android.Runtime.RegisterAttribute("com/github/mikephil/charting/utils/EntryXIndexComparator", DoNotGenerateAcw=true)]
	public partial class EntryXIndexComparator : global::Java.Lang.Object, global::Java.Util.IComparator
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/github/mikephil/charting/utils/EntryXIndexComparator", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EntryXIndexComparator); }
		}

		protected EntryXIndexComparator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public EntryXIndexComparator ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this instance.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is created from its own type; EntryXIndexComparator itself uses
			// the stored no-argument constructor ID.
			if (GetType () != typeof (EntryXIndexComparator)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_compare_Lcom_github_mikephil_charting_data_Entry_Lcom_github_mikephil_charting_data_Entry_;
		[Register ("compare", "(Lcom/github/mikephil/charting/data/Entry;Lcom/github/mikephil/charting/data/Entry;)I", "")]
		public unsafe int Compare (global::MikePhil.Charting.Data.Entry entry1, global::MikePhil.Charting.Data.Entry entry2)
		{
			if (id_compare_Lcom_github_mikephil_charting_data_Entry_Lcom_github_mikephil_charting_data_Entry_ == IntPtr.Zero)
				id_compare_Lcom_github_mikephil_charting_data_Entry_Lcom_github_mikephil_charting_data_Entry_ = JNIEnv.GetMethodID (class_ref, "compare", "(Lcom/github/mikephil/charting/data/Entry;Lcom/github/mikephil/charting/data/Entry;)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (entry1);
			__args [1] = new JValue (entry2);
			// Always a virtual call, with no ThresholdType check, so Java dispatch chooses which
			// compare runs.
			return JNIEnv.CallIntMethod (Handle, id_compare_Lcom_github_mikephil_charting_data_Entry_Lcom_github_mikephil_charting_data_Entry_, __args);
		}

		/// <summary>
		/// IComparator entry point: the as casts turn any argument that is not an Entry into null
		/// before the typed Compare passes it to Java.
		/// </summary>
		public int Compare (Java.Lang.Object entry1, Java.Lang.Object entry2)
		{
			return Compare (entry1 as global::MikePhil.Charting.Data.Entry, entry2 as global::MikePhil.Charting.Data.Entry);
		}
	}
}
