/*
 * Exposes the Java class com/solteno/dicom/ModalityVOILUT to managed code as a subclass of
 * Transform, adding only constructors and a static pointer lookup. Each constructor allocates the
 * Java object through JNI, binds it to this wrapper's handle and then runs the matching Java
 * constructor. Inherited Transform members choose their dispatch through ThresholdClass and
 * ThresholdType, which here name this class, so calls on an exact ModalityVOILUT go to this Java
 * type.
 */
using System;
using Android.Runtime;

namespace Com.Solteno.Dicom {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solteno.dicom']/class[@name='ModalityVOILUT']"
	[global::Android.Runtime.Register ("com/solteno/dicom/ModalityVOILUT", DoNotGenerateAcw=true)]
	public class ModalityVOILUT : global::Com.Solteno.Dicom.Transform {
		/// <summary>
		/// Hides Transform's cached class handle so this type keeps its own jclass; FindClass fills
		/// it on the first use of class_ref and reuses it afterwards.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solteno/dicom/ModalityVOILUT", ref java_class_handle);
			}
		}

		/// <summary>
		/// Both overrides set where the inherited members switch dispatch: an exact ModalityVOILUT
		/// gets virtual calls, and a managed subclass gets nonvirtual calls to this class's Java
		/// methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ModalityVOILUT); }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer decides whether this wrapper takes that
		/// reference over or leaves it with the caller.
		/// </summary>
		protected ModalityVOILUT (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solteno.dicom']/class[@name='ModalityVOILUT']/constructor[@name='ModalityVOILUT' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(JZ)V", "")]
		protected ModalityVOILUT (long p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the instance is bound to a Java object, so no
			// second object is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass has its own Java type, so the object is created from GetType() by
			// signature instead of from this class, which keeps the Java class in step with the
			// managed one.
			if (GetType () != typeof (ModalityVOILUT)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(JZ)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(JZ)V", new JValue (p0), new JValue (p1));
				return;
			}

			// The constructor ID is looked up once and kept in the static field below.
			// StartCreateInstance allocates the object, SetHandle takes the local reference, and
			// FinishCreateInstance runs the constructor, so the wrapper holds its handle before
			// the Java constructor runs.
			if (id_ctor_JZ == IntPtr.Zero)
				id_ctor_JZ = JNIEnv.GetMethodID (class_ref, "<init>", "(JZ)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_JZ, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_JZ, new JValue (p0), new JValue (p1));
		}
		static IntPtr id_ctor_JZ;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solteno.dicom']/class[@name='ModalityVOILUT']/constructor[@name='ModalityVOILUT' and count(parameter)=1 and parameter[1][@type='com.solteno.dicom.DataSet']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/solteno/dicom/DataSet;)V", "")]
		public ModalityVOILUT (global::Com.Solteno.Dicom.DataSet p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Uses the same three-step creation as the (long, bool) constructor, with the
			// DataSet's Java handle as the single argument.
			if (GetType () != typeof (ModalityVOILUT)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/solteno/dicom/DataSet;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/solteno/dicom/DataSet;)V", new JValue (p0));
				return;
			}

			if (id_ctor_Lcom_solteno_dicom_DataSet_ == IntPtr.Zero)
				id_ctor_Lcom_solteno_dicom_DataSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solteno/dicom/DataSet;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solteno_dicom_DataSet_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solteno_dicom_DataSet_, new JValue (p0));
		}
		static IntPtr id_ctor_Lcom_solteno_dicom_DataSet_;

		static IntPtr id_getCPtr_Lcom_solteno_dicom_ModalityVOILUT_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='ModalityVOILUT']/method[@name='getCPtr' and count(parameter)=1 and parameter[1][@type='com.solteno.dicom.ModalityVOILUT']]"
		[global::Android.Runtime.Register ("getCPtr", "(Lcom/solteno/dicom/ModalityVOILUT;)J", "")]
		protected new static unsafe long GetCPtr (global::Com.Solteno.Dicom.ModalityVOILUT p0)
		{
			// Calls this class's static Java getCPtr with the given object and returns its long
			// result unchanged. The new modifier hides Transform.GetCPtr, so a ModalityVOILUT
			// argument resolves against this class's own method ID.
			if (id_getCPtr_Lcom_solteno_dicom_ModalityVOILUT_ == IntPtr.Zero)
				id_getCPtr_Lcom_solteno_dicom_ModalityVOILUT_ = JNIEnv.GetStaticMethodID (class_ref, "getCPtr", "(Lcom/solteno/dicom/ModalityVOILUT;)J");
			long __ret =  JNIEnv.CallStaticLongMethod (class_ref, id_getCPtr_Lcom_solteno_dicom_ModalityVOILUT_, new JValue (p0));
			return __ret;
		}
	}
}
