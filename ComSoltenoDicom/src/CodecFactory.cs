using System;
using Android.Runtime;

namespace Com.Solteno.Dicom {
	/// <summary>
	/// Binds the Java class com/solteno/dicom/CodecFactory, which reads a data set from a stream.
	/// </summary>
	[global::Android.Runtime.Register ("com/solteno/dicom/CodecFactory", DoNotGenerateAcw=true)]
	public class CodecFactory : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solteno/dicom/CodecFactory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CodecFactory); }
		}

		protected CodecFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_load_Lcom_solteno_dicom_StreamReader_I;
		/// <summary>
		/// Reads a data set from the stream; the int is the largest tag size kept in memory.
		/// </summary>
		[Register ("load", "(Lcom/solteno/dicom/StreamReader;I)Lcom/solteno/dicom/DataSet;", "")]
		public static unsafe global::Com.Solteno.Dicom.DataSet Load (global::Com.Solteno.Dicom.StreamReader p0, int p1)
		{
			if (id_load_Lcom_solteno_dicom_StreamReader_I == IntPtr.Zero)
				id_load_Lcom_solteno_dicom_StreamReader_I = JNIEnv.GetStaticMethodID (class_ref, "load", "(Lcom/solteno/dicom/StreamReader;I)Lcom/solteno/dicom/DataSet;");
			return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DataSet> (JNIEnv.CallStaticObjectMethod  (class_ref, id_load_Lcom_solteno_dicom_StreamReader_I, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
		}
	}
}
