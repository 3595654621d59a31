using System;
using Android.Runtime;

namespace Com.Solteno.Dicom {
	/// <summary>
	/// Binds the Java class com/solteno/dicom/VOILUT, the transform that applies a VOI window or
	/// LUT.
	/// </summary>
	[global::Android.Runtime.Register ("com/solteno/dicom/VOILUT", DoNotGenerateAcw=true)]
	public class VOILUT : global::Com.Solteno.Dicom.Transform {
		internal new static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solteno/dicom/VOILUT", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VOILUT); }
		}

		protected VOILUT (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
