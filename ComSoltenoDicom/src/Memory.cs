/*
 * Wraps a Java Memory object so C# code can hold its JNI handle and pass it on. It adds no members
 * of its own, only the class lookup and the hooks the binding base uses to choose virtual or
 * nonvirtual calls.
 */
using System;
using Android.Runtime;

namespace Com.Solteno.Dicom {
	/// <summary>
	/// Binds the Java class com/solteno/dicom/Memory, a native byte buffer.
	/// </summary>
	[global::Android.Runtime.Register ("com/solteno/dicom/Memory", DoNotGenerateAcw=true)]
	public class Memory : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solteno/dicom/Memory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Memory); }
		}

		protected Memory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
