/*
 * Exposes the Java FormattedStringCache class and its nested Generic, PrimDouble, PrimFloat and
 * PrimIntFloat classes to managed code through JNI. Each class resolves its own Java class handle
 * once, builds its Java peer in two steps, and keeps method IDs in static fields after first use.
 * Managed-to-Java calls go virtually for the exact bound type, or non-virtually on the bound Java
 * class for managed subclasses. Java-to-managed calls come back through delegates kept after first
 * use, which find the managed wrapper and return the result as a Java object or string. The
 * protected MFormat property reads and writes the Java mFormat field directly.
 */
using System;
using Android.Runtime;

namespace MikePhil.Charting.Formatter
{
	[global::Android.Runtime.RegisterAttribute("com/github/mikephil/charting/formatter/FormattedStringCache", DoNotGenerateAcw=true)]
	public class FormattedStringCache : global::Java.Lang.Object
	{
		/// <summary>
		/// Field ID for mFormat; whichever accessor runs first fills it, and both then share it.
		/// </summary>
		static IntPtr mFormat_jfieldId;

		[Register ("mFormat")]
		protected global::Java.Text._Format MFormat {
			get {
				if (mFormat_jfieldId == IntPtr.Zero)
					mFormat_jfieldId = JNIEnv.GetFieldID (class_ref, "mFormat", "Ljava/text/Format;");
				// GetObjectField yields a local reference; TransferLocalRef hands it to the
				// returned wrapper so it is released there rather than kept.
				return global::Java.Lang.Object.GetObject<global::Java.Text._Format> (JNIEnv.GetObjectField (Handle, mFormat_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mFormat_jfieldId == IntPtr.Zero)
					mFormat_jfieldId = JNIEnv.GetFieldID (class_ref, "mFormat", "Ljava/text/Format;");
				// The local reference is needed only for SetField; the finally deletes it even if
				// SetField throws, while the Java field keeps its own reference to the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mFormat_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Java class handle; FindClass fills it on the first class_ref read and returns the stored
		/// handle afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/github/mikephil/charting/formatter/FormattedStringCache", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used for non-virtual calls when GetType() differs from ThresholdType, that is, when this
		/// object is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FormattedStringCache); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one, so a Java reference can be given
		/// a managed object.
		/// </summary>
		protected FormattedStringCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Ljava_text_Format_;
		[Register (".ctor", "(Ljava/text/Format;)V", "")]
		public unsafe FormattedStringCache (global::Java.Text._Format format)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set when this managed object is being made for a Java object
			// that exists, and then no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (format);
			// A managed subclass needs its own Java peer class, so it is created from GetType()
			// and the constructor signature rather than from this class's stored constructor ID.
			if (GetType () != typeof (FormattedStringCache)) {
				// SetHandle runs between StartCreateInstance and FinishCreateInstance, so the
				// managed object is bound to the new Java object before FinishCreateInstance
				// completes construction.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/text/Format;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/text/Format;)V", __args);
				return;
			}

			// Only the exact FormattedStringCache type reaches this point; its constructor ID is
			// looked up once and reused.
			if (id_ctor_Ljava_text_Format_ == IntPtr.Zero)
				id_ctor_Ljava_text_Format_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/text/Format;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_text_Format_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_text_Format_, __args);
		}

		/// <summary>
		/// Built on the first request and kept, so every later request returns the same delegate
		/// instance.
		/// </summary>
		static Delegate cb_getFormat;
		static Delegate GetGetFormatHandler ()
		{
			if (cb_getFormat == null)
				cb_getFormat = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetFormat));
			return cb_getFormat;
		}

		/// <summary>
		/// Runs when Java calls getFormat: native__this is only borrowed (DoNotTransfer), and the
		/// managed Format value goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetFormat (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<FormattedStringCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Format);
		}

		static IntPtr id_getFormat;
		public virtual global::Java.Text._Format Format {
			[Register ("getFormat", "()Ljava/text/Format;", "GetGetFormatHandler")]
			get {
				if (id_getFormat == IntPtr.Zero)
					id_getFormat = JNIEnv.GetMethodID (class_ref, "getFormat", "()Ljava/text/Format;");

				// For the exact type, a virtual call lets Java dispatch pick getFormat. For a
				// managed subclass, the Java implementation on ThresholdClass is called
				// non-virtually instead; that path looks up the method ID on every call rather
				// than using id_getFormat.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Text._Format> (JNIEnv.CallObjectMethod (Handle, id_getFormat), JniHandleOwnership.TransferLocalRef);
				return global::Java.Lang.Object.GetObject<global::Java.Text._Format> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFormat", "()Ljava/text/Format;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Binds FormattedStringCache$Generic; its Java type parameters K and V appear to managed
		/// code as Java.Lang.Object.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("com/github/mikephil/charting/formatter/FormattedStringCache$Generic", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"K", "V"})]
		public class Generic : FormattedStringCache
		{
			// Hides the parent's class handle, so the constructor and method lookups inside
			// Generic resolve the $Generic Java class, not FormattedStringCache.
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/github/mikephil/charting/formatter/FormattedStringCache$Generic", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (FormattedStringCache.Generic); }
			}

			protected Generic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Kept apart from the parent's field of the same name because this constructor ID
			// belongs to a different Java class.
			static IntPtr id_ctor_Ljava_text_Format_;
			[Register (".ctor", "(Ljava/text/Format;)V", "")]
			public unsafe Generic (global::Java.Text._Format format)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (format);
				// Same choice as the outer constructor: a subclass of Generic is created from its
				// own type, Generic itself from the stored constructor ID.
				if (GetType () != typeof (FormattedStringCache.Generic)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/text/Format;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/text/Format;)V", __args);
					return;
				}

				if (id_ctor_Ljava_text_Format_ == IntPtr.Zero)
					id_ctor_Ljava_text_Format_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/text/Format;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_text_Format_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_text_Format_, __args);
			}

			static Delegate cb_getFormattedValue_Ljava_lang_Object_Ljava_lang_Object_;
			static Delegate GetGetFormattedValue_Ljava_lang_Object_Ljava_lang_Object_Handler ()
			{
				if (cb_getFormattedValue_Ljava_lang_Object_Ljava_lang_Object_ == null)
					cb_getFormattedValue_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_GetFormattedValue_Ljava_lang_Object_Ljava_lang_Object_));
				return cb_getFormattedValue_Ljava_lang_Object_Ljava_lang_Object_;
			}

			// Called from Java: both arguments are borrowed references wrapped without ownership,
			// the managed GetFormattedValue receives value before key, and its string goes back as
			// a new Java string.
			static IntPtr n_GetFormattedValue_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value, IntPtr native_key)
			{
				FormattedStringCache.Generic __this = global::Java.Lang.Object.GetObject<FormattedStringCache.Generic> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object key = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_key, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.GetFormattedValue (value, key));
			}

			static IntPtr id_getFormattedValue_Ljava_lang_Object_Ljava_lang_Object_;
			[Register ("getFormattedValue", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/String;", "GetGetFormattedValue_Ljava_lang_Object_Ljava_lang_Object_Handler")]
			public virtual unsafe string GetFormattedValue (global::Java.Lang.Object value, global::Java.Lang.Object key)
			{
				if (id_getFormattedValue_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
					id_getFormattedValue_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "getFormattedValue", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/String;");
				// Object arguments need local JNI references for the call; the finally releases
				// both whether the call returns or throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				IntPtr native_key = JNIEnv.ToLocalJniHandle (key);
				try {
					// Slot order follows the Java signature: value first, then key.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_value);
					__args [1] = new JValue (native_key);

					string __ret;
					// GetString with TransferLocalRef converts the returned Java string and frees
					// its local reference.
					if (GetType () == ThresholdType)
						__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getFormattedValue_Ljava_lang_Object_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFormattedValue", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					JNIEnv.DeleteLocalRef (native_key);
				}
			}
		}

		/// <summary>
		/// Binds FormattedStringCache$PrimDouble, whose formatting method takes a primitive double.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("com/github/mikephil/charting/formatter/FormattedStringCache$PrimDouble", DoNotGenerateAcw=true)]
		public class PrimDouble : FormattedStringCache
		{
			/// <summary>
			/// Hides the parent's class handle so lookups inside PrimDouble use the $PrimDouble
			/// Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/github/mikephil/charting/formatter/FormattedStringCache$PrimDouble", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (FormattedStringCache.PrimDouble); }
			}

			protected PrimDouble (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor_Ljava_text_Format_;
			[Register (".ctor", "(Ljava/text/Format;)V", "")]
			public unsafe PrimDouble (global::Java.Text._Format format)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (format);
				if (GetType () != typeof (FormattedStringCache.PrimDouble)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/text/Format;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/text/Format;)V", __args);
					return;
				}

				if (id_ctor_Ljava_text_Format_ == IntPtr.Zero)
					id_ctor_Ljava_text_Format_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/text/Format;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_text_Format_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_text_Format_, __args);
			}

			static Delegate cb_getFormattedValue_D;
			static Delegate GetGetFormattedValue_DHandler ()
			{
				if (cb_getFormattedValue_D == null)
					cb_getFormattedValue_D = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, double, IntPtr> (n_GetFormattedValue_D));
				return cb_getFormattedValue_D;
			}

			/// <summary>
			/// Java-to-managed path: the double arrives unboxed, and the managed result is returned
			/// as a new Java string.
			/// </summary>
			static IntPtr n_GetFormattedValue_D (IntPtr jnienv, IntPtr native__this, double value)
			{
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<FormattedStringCache.PrimDouble> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetFormattedValue (value));
			}

			static IntPtr id_getFormattedValue_D;
			[Register ("getFormattedValue", "(D)Ljava/lang/String;", "GetGetFormattedValue_DHandler")]
			public virtual unsafe string GetFormattedValue (double value)
			{
				if (id_getFormattedValue_D == IntPtr.Zero)
					id_getFormattedValue_D = JNIEnv.GetMethodID (class_ref, "getFormattedValue", "(D)Ljava/lang/String;");
				// A primitive travels inside the JValue itself, so unlike Generic no local
				// reference has to be released afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				// Example: for a managed class derived from PrimDouble, GetType() differs from
				// ThresholdType, so getFormattedValue(D) is called non-virtually on the
				// $PrimDouble class.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getFormattedValue_D, __args), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFormattedValue", "(D)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Binds FormattedStringCache$PrimFloat, built like PrimDouble but with a float argument
		/// and the (F) signature.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("com/github/mikephil/charting/formatter/FormattedStringCache$PrimFloat", DoNotGenerateAcw=true)]
		public class PrimFloat : FormattedStringCache
		{
			/// <summary>
			/// Own class handle so lookups inside PrimFloat use the $PrimFloat Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/github/mikephil/charting/formatter/FormattedStringCache$PrimFloat", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (FormattedStringCache.PrimFloat); }
			}

			protected PrimFloat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor_Ljava_text_Format_;
			[Register (".ctor", "(Ljava/text/Format;)V", "")]
			public unsafe PrimFloat (global::Java.Text._Format format)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (format);
				if (GetType () != typeof (FormattedStringCache.PrimFloat)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/text/Format;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/text/Format;)V", __args);
					return;
				}

				if (id_ctor_Ljava_text_Format_ == IntPtr.Zero)
					id_ctor_Ljava_text_Format_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/text/Format;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_text_Format_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_text_Format_, __args);
			}

			static Delegate cb_getFormattedValue_F;
			static Delegate GetGetFormattedValue_FHandler ()
			{
				if (cb_getFormattedValue_F == null)
					cb_getFormattedValue_F = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, float, IntPtr> (n_GetFormattedValue_F));
				return cb_getFormattedValue_F;
			}

			/// <summary>
			/// The float goes straight from Java to the managed overload, and the result is
			/// returned as a new Java string.
			/// </summary>
			static IntPtr n_GetFormattedValue_F (IntPtr jnienv, IntPtr native__this, float value)
			{
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<FormattedStringCache.PrimFloat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetFormattedValue (value));
			}

			static IntPtr id_getFormattedValue_F;
			[Register ("getFormattedValue", "(F)Ljava/lang/String;", "GetGetFormattedValue_FHandler")]
			public virtual unsafe string GetFormattedValue (float value)
			{
				if (id_getFormattedValue_F == IntPtr.Zero)
					id_getFormattedValue_F = JNIEnv.GetMethodID (class_ref, "getFormattedValue", "(F)Ljava/lang/String;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getFormattedValue_F, __args), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFormattedValue", "(F)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Binds FormattedStringCache$PrimIntFloat, whose method takes a float value and an int
		/// key.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("com/github/mikephil/charting/formatter/FormattedStringCache$PrimIntFloat", DoNotGenerateAcw=true)]
		public class PrimIntFloat : FormattedStringCache
		{
			/// <summary>
			/// Own class handle so lookups inside PrimIntFloat use the $PrimIntFloat Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/github/mikephil/charting/formatter/FormattedStringCache$PrimIntFloat", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (FormattedStringCache.PrimIntFloat); }
			}

			protected PrimIntFloat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor_Ljava_text_Format_;
			[Register (".ctor", "(Ljava/text/Format;)V", "")]
			public unsafe PrimIntFloat (global::Java.Text._Format format)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (format);
				if (GetType () != typeof (FormattedStringCache.PrimIntFloat)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/text/Format;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/text/Format;)V", __args);
					return;
				}

				if (id_ctor_Ljava_text_Format_ == IntPtr.Zero)
					id_ctor_Ljava_text_Format_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/text/Format;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_text_Format_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_text_Format_, __args);
			}

			static Delegate cb_getFormattedValue_FI;
			static Delegate GetGetFormattedValue_FIHandler ()
			{
				if (cb_getFormattedValue_FI == null)
					cb_getFormattedValue_FI = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, float, int, IntPtr> (n_GetFormattedValue_FI));
				return cb_getFormattedValue_FI;
			}

			/// <summary>
			/// Parameter order matches the (FI) signature: value is the float, key is the int.
			/// </summary>
			static IntPtr n_GetFormattedValue_FI (IntPtr jnienv, IntPtr native__this, float value, int key)
			{
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<FormattedStringCache.PrimIntFloat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetFormattedValue (value, key));
			}

			static IntPtr id_getFormattedValue_FI;
			[Register ("getFormattedValue", "(FI)Ljava/lang/String;", "GetGetFormattedValue_FIHandler")]
			public virtual unsafe string GetFormattedValue (float value, int key)
			{
				if (id_getFormattedValue_FI == IntPtr.Zero)
					id_getFormattedValue_FI = JNIEnv.GetMethodID (class_ref, "getFormattedValue", "(FI)Ljava/lang/String;");
				// Example: GetFormattedValue(2.5f, 3) puts 2.5f in slot 0 and 3 in slot 1,
				// matching (FI); both are primitives, so nothing needs freeing.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (value);
				__args [1] = new JValue (key);

				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getFormattedValue_FI, __args), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFormattedValue", "(FI)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
