using System;
using Android.Runtime;

namespace Com.Solteno.Dicom {
	/// <summary>
	/// Binds the Java class com/solteno/dicom/BaseStream, the base of every stream a StreamReader
	/// reads from.
	/// </summary>
	[global::Android.Runtime.Register ("com/solteno/dicom/BaseStream", DoNotGenerateAcw=true)]
	public class BaseStream : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solteno/dicom/BaseStream", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BaseStream); }
		}

		protected BaseStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
