/*
 * Wraps a Java DataHandler object through JNI so C# code can read the type name, the value count
 * and signed values. Each member looks up its Java method ID once and caches it in a static field.
 * It then calls the Java method with normal virtual dispatch, or makes a nonvirtual call to
 * DataHandler's own Java method when the instance is a C# subclass.
 */
using System;
using Android.Runtime;

namespace Com.Solteno.Dicom {
	/// <summary>
	/// Binds the Java class com/solteno/dicom/DataHandler, which reads the values of a tag or of an
	/// image's pixels.
	/// </summary>
	[global::Android.Runtime.Register ("com/solteno/dicom/DataHandler", DoNotGenerateAcw=true)]
	public class DataHandler : global::Java.Lang.Object {
		/// <summary>
		/// Global class reference that JNIEnv.FindClass fills on first use; class_ref returns it
		/// from then on without another lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solteno/dicom/DataHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// The binding base compares this class and ThresholdType against the runtime type to
		/// choose between virtual and nonvirtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DataHandler); }
		}

		protected DataHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getDataType;
		/// <summary>
		/// The data type of the values, such as "OB", "US" or "SS".
		/// </summary>
		public virtual unsafe string DataType {
			[Register ("getDataType", "()Ljava/lang/String;", "")]
			get {
				if (id_getDataType == IntPtr.Zero)
					id_getDataType = JNIEnv.GetMethodID (class_ref, "getDataType", "()Ljava/lang/String;");
				// When the instance is exactly DataHandler, the cached ID is called virtually. For
				// a C# subclass, the ID is looked up against this class and called nonvirtually,
				// so a subclass override that calls base reaches the Java implementation and not
				// itself again.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDataType), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getSize;
		/// <summary>
		/// The number of values.
		/// </summary>
		public virtual unsafe int Size {
			[Register ("getSize", "()I", "")]
			get {
				if (id_getSize == IntPtr.Zero)
					id_getSize = JNIEnv.GetMethodID (class_ref, "getSize", "()I");
				// Same dispatch rule as DataType; the Java int comes back unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getSize);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSize", "()I"));
			}
		}

		static IntPtr id_getSignedLong_I;
		[Register ("getSignedLong", "(I)I", "")]
		public virtual unsafe int GetSignedLong (int p0)
		{
			// The int argument is packed into a JValue, and the Java int result is returned as is.
			if (id_getSignedLong_I == IntPtr.Zero)
				id_getSignedLong_I = JNIEnv.GetMethodID (class_ref, "getSignedLong", "(I)I");
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_getSignedLong_I, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSignedLong", "(I)I"), new JValue (p0));
		}
	}
}
