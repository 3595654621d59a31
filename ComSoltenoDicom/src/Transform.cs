/*
 * Wraps the Java class com/solteno/dicom/Transform so managed code can call its methods through
 * JNI, and lets Java call back into managed overrides. Each outbound member caches a method ID
 * lazily, then calls virtually when the instance's type equals ThresholdType, or nonvirtually on
 * ThresholdClass for a managed subclass. Each inbound path goes from a Get…Handler named in a
 * Register attribute to an n_ callback, which finds the managed peer and invokes the virtual
 * member so that an override runs. Constructors create the Java object in two steps around
 * SetHandle.
 */
using System;
using Android.Runtime;

namespace Com.Solteno.Dicom {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solteno.dicom']/class[@name='Transform']"
	[global::Android.Runtime.Register ("com/solteno/dicom/Transform", DoNotGenerateAcw=true)]
	public class Transform : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field ID for the Java boolean field swigCMemOwn, shared by the getter and
		/// setter below and filled on the first access from either one.
		/// </summary>
		static IntPtr swigCMemOwn_jfieldId;

		/// <summary>
		/// Reads and writes the Java field directly on this instance's Handle. The ID comes from
		/// Transform's class_ref and also serves subclass instances, whose Java objects inherit the
		/// field.
		/// </summary>
		[global::Android.Runtime.Register ("swigCMemOwn")]
		protected bool SwigCMemOwn {
			get {
				if (swigCMemOwn_jfieldId == IntPtr.Zero)
					swigCMemOwn_jfieldId = JNIEnv.GetFieldID (class_ref, "swigCMemOwn", "Z");
				return JNIEnv.GetBooleanField (Handle, swigCMemOwn_jfieldId);
			}
			set {
				if (swigCMemOwn_jfieldId == IntPtr.Zero)
					swigCMemOwn_jfieldId = JNIEnv.GetFieldID (class_ref, "swigCMemOwn", "Z");


				JNIEnv.SetField (Handle, swigCMemOwn_jfieldId, value);
			}
		}

		/// <summary>
		/// Lazily resolved jclass for Transform: FindClass fills java_class_handle on the first
		/// read and returns the cached value afterwards. ModalityVOILUT hides this pair with its
		/// own.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solteno/dicom/Transform", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where JNI dispatch switches: each instance member
		/// compares GetType() with ThresholdType to choose between a virtual call and a nonvirtual
		/// call on ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Transform); }
		}

		/// <summary>
		/// Binds to an existing Java reference, and transfer tells the base class whether this
		/// wrapper takes ownership of it.
		/// </summary>
		protected Transform (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solteno.dicom']/class[@name='Transform']/constructor[@name='Transform' and count(parameter)=1 and parameter[1][@type='com.solteno.dicom.Transform']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/solteno/dicom/Transform;)V", "")]
		public Transform (global::Com.Solteno.Dicom.Transform p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when a handle is already present, so this object is never bound
			// to two Java instances.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java type to create comes from GetType() by signature
			// string instead of from Transform's class, so the Java object matches the subclass.
			if (GetType () != typeof (Transform)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/solteno/dicom/Transform;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/solteno/dicom/Transform;)V", new JValue (p0));
				return;
			}

			// For an exact Transform, the copy constructor is looked up once and the object is
			// allocated with StartCreateInstance. SetHandle takes the local reference, then
			// FinishCreateInstance runs the constructor, so the wrapper holds its handle before
			// the Java constructor body executes.
			if (id_ctor_Lcom_solteno_dicom_Transform_ == IntPtr.Zero)
				id_ctor_Lcom_solteno_dicom_Transform_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solteno/dicom/Transform;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solteno_dicom_Transform_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solteno_dicom_Transform_, new JValue (p0));
		}
		static IntPtr id_ctor_Lcom_solteno_dicom_Transform_;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solteno.dicom']/class[@name='Transform']/constructor[@name='Transform' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(JZ)V", "")]
		protected Transform (long p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Follows the same three branches as the copy constructor: already bound, managed
			// subclass created by signature, or exact Transform created with the cached (JZ)V ID.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (Transform)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(JZ)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(JZ)V", new JValue (p0), new JValue (p1));
				return;
			}

			if (id_ctor_JZ == IntPtr.Zero)
				id_ctor_JZ = JNIEnv.GetMethodID (class_ref, "<init>", "(JZ)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_JZ, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_JZ, new JValue (p0), new JValue (p1));
		}
		static IntPtr id_ctor_JZ;

		static Delegate cb_isEmpty;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI-callable delegate for n_IsEmpty on the first request and returns that
		/// same instance afterwards. The Register attribute on IsEmpty names this method, which
		/// lets Java reach the managed getter.
		/// </summary>
		static Delegate GetIsEmptyHandler ()
		{
			if (cb_isEmpty == null)
				cb_isEmpty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEmpty);
			return cb_isEmpty;
		}

		static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer borrows native__this without taking ownership, because the reference
			// belongs to the JNI call frame.
			Transform __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Transform> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property, so a managed override of IsEmpty is what answers
			// Java's call.
			return __this.IsEmpty;
		}
		#pragma warning restore 0169

		static IntPtr id_isEmpty;
		public virtual bool IsEmpty {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='Transform']/method[@name='isEmpty' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
			get {
				if (id_isEmpty == IntPtr.Zero)
					id_isEmpty = JNIEnv.GetMethodID (class_ref, "isEmpty", "()Z");
				// When the instance is exactly ThresholdType, a plain virtual call lets Java pick
				// the implementation. A managed subclass's Java method would route back into the
				// managed override, so that case calls nonvirtually on ThresholdClass instead, and
				// that method ID is looked up on every call rather than cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isEmpty);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEmpty", "()Z"));
			}
		}

		static Delegate cb_allocateOutputImage_Lcom_solteno_dicom_Image_II;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate lazily, as GetIsEmptyHandler does, here for a callback that takes
		/// an Image and two ints and returns an object handle.
		/// </summary>
		static Delegate GetAllocateOutputImage_Lcom_solteno_dicom_Image_IIHandler ()
		{
			if (cb_allocateOutputImage_Lcom_solteno_dicom_Image_II == null)
				cb_allocateOutputImage_Lcom_solteno_dicom_Image_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_AllocateOutputImage_Lcom_solteno_dicom_Image_II);
			return cb_allocateOutputImage_Lcom_solteno_dicom_Image_II;
		}

		/// <summary>
		/// Called from Java: it resolves the managed peers of this and of the Image argument
		/// without taking ownership and passes both ints through unchanged. The managed result goes
		/// back as a new local JNI reference for Java to consume.
		/// </summary>
		static IntPtr n_AllocateOutputImage_Lcom_solteno_dicom_Image_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			Transform __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Transform> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solteno.Dicom.Image p0 = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Image> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AllocateOutputImage (p0, p1, p2));
			return __ret;
		}
		#pragma warning restore 0169

		static IntPtr id_allocateOutputImage_Lcom_solteno_dicom_Image_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='Transform']/method[@name='allocateOutputImage' and count(parameter)=3 and parameter[1][@type='com.solteno.dicom.Image'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("allocateOutputImage", "(Lcom/solteno/dicom/Image;II)Lcom/solteno/dicom/Image;", "GetAllocateOutputImage_Lcom_solteno_dicom_Image_IIHandler")]
		public virtual unsafe global::Com.Solteno.Dicom.Image AllocateOutputImage (global::Com.Solteno.Dicom.Image p0, int p1, int p2)
		{
			if (id_allocateOutputImage_Lcom_solteno_dicom_Image_II == IntPtr.Zero)
				id_allocateOutputImage_Lcom_solteno_dicom_Image_II = JNIEnv.GetMethodID (class_ref, "allocateOutputImage", "(Lcom/solteno/dicom/Image;II)Lcom/solteno/dicom/Image;");
			// The returned Java Image arrives as a local reference, and TransferLocalRef lets the
			// wrapper from GetObject take it over. p0, p1 and p2 go in declared order on both
			// branches.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Image> (JNIEnv.CallObjectMethod  (Handle, id_allocateOutputImage_Lcom_solteno_dicom_Image_II, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Image> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "allocateOutputImage", "(Lcom/solteno/dicom/Image;II)Lcom/solteno/dicom/Image;"), new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_assign_Lcom_solteno_dicom_Transform_;
		#pragma warning disable 0169
		static Delegate GetAssign_Lcom_solteno_dicom_Transform_Handler ()
		{
			if (cb_assign_Lcom_solteno_dicom_Transform_ == null)
				cb_assign_Lcom_solteno_dicom_Transform_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Assign_Lcom_solteno_dicom_Transform_);
			return cb_assign_Lcom_solteno_dicom_Transform_;
		}

		/// <summary>
		/// Bridges Java's assign into managed code: the peers for this and p0 are borrowed, Assign
		/// runs virtually, and its Transform result is turned into a local JNI reference on return.
		/// </summary>
		static IntPtr n_Assign_Lcom_solteno_dicom_Transform_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Transform __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Transform> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solteno.Dicom.Transform p0 = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Transform> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Assign (p0));
			return __ret;
		}
		#pragma warning restore 0169

		static IntPtr id_assign_Lcom_solteno_dicom_Transform_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='Transform']/method[@name='assign' and count(parameter)=1 and parameter[1][@type='com.solteno.dicom.Transform']]"
		[global::Android.Runtime.Register ("assign", "(Lcom/solteno/dicom/Transform;)Lcom/solteno/dicom/Transform;", "GetAssign_Lcom_solteno_dicom_Transform_Handler")]
		public virtual unsafe global::Com.Solteno.Dicom.Transform Assign (global::Com.Solteno.Dicom.Transform p0)
		{
			if (id_assign_Lcom_solteno_dicom_Transform_ == IntPtr.Zero)
				id_assign_Lcom_solteno_dicom_Transform_ = JNIEnv.GetMethodID (class_ref, "assign", "(Lcom/solteno/dicom/Transform;)Lcom/solteno/dicom/Transform;");
			// Uses the same dispatch rule as the other instance members, and the local reference
			// of the Java Transform result is handed to GetObject with TransferLocalRef.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Transform> (JNIEnv.CallObjectMethod  (Handle, id_assign_Lcom_solteno_dicom_Transform_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Transform> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "assign", "(Lcom/solteno/dicom/Transform;)Lcom/solteno/dicom/Transform;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_delete;
		#pragma warning disable 0169
		static Delegate GetDeleteHandler ()
		{
			if (cb_delete == null)
				cb_delete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Delete);
			return cb_delete;
		}

		/// <summary>
		/// A Java-side delete reaches the managed Delete through this callback, so a managed
		/// override sees the call.
		/// </summary>
		static void n_Delete (IntPtr jnienv, IntPtr native__this)
		{
			Transform __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Transform> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Delete ();
		}
		#pragma warning restore 0169

		static IntPtr id_delete;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='Transform']/method[@name='delete' and count(parameter)=0]"
		[global::Android.Runtime.Register ("delete", "()V", "GetDeleteHandler")]
		public virtual unsafe void Delete ()
		{
			// Calls Java delete on this instance's Handle. Handle itself is not cleared here, so
			// later calls still go to the same Java object.
			if (id_delete == IntPtr.Zero)
				id_delete = JNIEnv.GetMethodID (class_ref, "delete", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_delete);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "delete", "()V"));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='Transform']/method[@name='getCPtr' and count(parameter)=1 and parameter[1][@type='com.solteno.dicom.Transform']]"
		[global::Android.Runtime.Register ("getCPtr", "(Lcom/solteno/dicom/Transform;)J", "")]
		protected static unsafe long GetCPtr (global::Com.Solteno.Dicom.Transform p0)
		{
			// A static call has no threshold branch: the method ID is cached once and the long
			// from Java is returned unchanged. ModalityVOILUT hides this method with a version
			// bound to its own class.
			if (id_getCPtr_Lcom_solteno_dicom_Transform_ == IntPtr.Zero)
				id_getCPtr_Lcom_solteno_dicom_Transform_ = JNIEnv.GetStaticMethodID (class_ref, "getCPtr", "(Lcom/solteno/dicom/Transform;)J");
			long __ret =  JNIEnv.CallStaticLongMethod (class_ref, id_getCPtr_Lcom_solteno_dicom_Transform_, new JValue (p0));
			return __ret;
		}
		static IntPtr id_getCPtr_Lcom_solteno_dicom_Transform_;

		static Delegate cb_runTransform_Lcom_solteno_dicom_Image_IIIILcom_solteno_dicom_Image_II;
		#pragma warning disable 0169
		static Delegate GetRunTransform_Lcom_solteno_dicom_Image_IIIILcom_solteno_dicom_Image_IIHandler ()
		{
			if (cb_runTransform_Lcom_solteno_dicom_Image_IIIILcom_solteno_dicom_Image_II == null)
				cb_runTransform_Lcom_solteno_dicom_Image_IIIILcom_solteno_dicom_Image_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int, IntPtr, int, int>) n_RunTransform_Lcom_solteno_dicom_Image_IIIILcom_solteno_dicom_Image_II);
			return cb_runTransform_Lcom_solteno_dicom_Image_IIIILcom_solteno_dicom_Image_II;
		}

		/// <summary>
		/// Bridges Java's runTransform into managed code: both Image handles are borrowed as
		/// managed peers, and the six ints pass through in Java order before the virtual
		/// RunTransform is called.
		/// </summary>
		static void n_RunTransform_Lcom_solteno_dicom_Image_IIIILcom_solteno_dicom_Image_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4, IntPtr native_p5, int p6, int p7)
		{
			Transform __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Transform> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solteno.Dicom.Image p0 = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Image> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solteno.Dicom.Image p5 = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Image> (native_p5, JniHandleOwnership.DoNotTransfer);
			__this.RunTransform (p0, p1, p2, p3, p4, p5, p6, p7);
		}
		#pragma warning restore 0169

		static IntPtr id_runTransform_Lcom_solteno_dicom_Image_IIIILcom_solteno_dicom_Image_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='Transform']/method[@name='runTransform' and count(parameter)=8 and parameter[1][@type='com.solteno.dicom.Image'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='com.solteno.dicom.Image'] and parameter[7][@type='int'] and parameter[8][@type='int']]"
		[global::Android.Runtime.Register ("runTransform", "(Lcom/solteno/dicom/Image;IIIILcom/solteno/dicom/Image;II)V", "GetRunTransform_Lcom_solteno_dicom_Image_IIIILcom_solteno_dicom_Image_IIHandler")]
		public virtual unsafe void RunTransform (global::Com.Solteno.Dicom.Image p0, int p1, int p2, int p3, int p4, global::Com.Solteno.Dicom.Image p5, int p6, int p7)
		{
			// The method ID is cached on the first call, and the dispatch choice below matches
			// that of the other instance members.
			if (id_runTransform_Lcom_solteno_dicom_Image_IIIILcom_solteno_dicom_Image_II == IntPtr.Zero)
				id_runTransform_Lcom_solteno_dicom_Image_IIIILcom_solteno_dicom_Image_II = JNIEnv.GetMethodID (class_ref, "runTransform", "(Lcom/solteno/dicom/Image;IIIILcom/solteno/dicom/Image;II)V");
			// The eight arguments are boxed into JValue in declared order, matching the
			// "(Lcom/solteno/dicom/Image;IIIILcom/solteno/dicom/Image;II)V" signature. Reordering
			// either side breaks the call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_runTransform_Lcom_solteno_dicom_Image_IIIILcom_solteno_dicom_Image_II, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6), new JValue (p7));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "runTransform", "(Lcom/solteno/dicom/Image;IIIILcom/solteno/dicom/Image;II)V"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6), new JValue (p7));
		}
	}
}
