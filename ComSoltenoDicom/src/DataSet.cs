/*
 * Wraps the Java class com/solteno/dicom/DataSet so C# code can create instances and call its
 * methods through JNI, and lets Java call back into C# overrides. Each forwarding method looks up
 * its JNI method ID once, caches it in a static field, then calls either virtually or nonvirtually
 * depending on whether the managed object is exactly DataSet or a subclass. For every overridable
 * method, a static handler getter and an n_ callback are registered by name in the Register
 * attribute; Java reaches the managed override through them. String arguments become JNI local
 * references that are released in finally blocks, and Java results are wrapped as managed objects
 * or strings.
 */
using System;
using Android.Runtime;

namespace Com.Solteno.Dicom
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DataSet']"
	[global::Android.Runtime.Register ("com/solteno/dicom/DataSet", DoNotGenerateAcw=true)]
	public class DataSet : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI field ID for the Java boolean field swigCMemOwn; it stays IntPtr.Zero until
		/// the property is first read or written.
		/// </summary>
		static IntPtr swigCMemOwn_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DataSet']/field[@name='swigCMemOwn' and count(parameter)=0]"
		[Register ("swigCMemOwn")]
		protected bool SwigCMemOwn {
			// Resolves the field ID against class_ref on first use with the JNI type code "Z"
			// (boolean), then reads the field from this instance's Java object.
			get {
				if (swigCMemOwn_jfieldId == IntPtr.Zero)
					swigCMemOwn_jfieldId = JNIEnv.GetFieldID (class_ref, "swigCMemOwn", "Z");
				return JNIEnv.GetBooleanField (Handle, swigCMemOwn_jfieldId);
			}
			// Performs the same lazy field-ID lookup as the getter, so whichever accessor runs
			// first fills the shared cache.
			set {
				if (swigCMemOwn_jfieldId == IntPtr.Zero)
					swigCMemOwn_jfieldId = JNIEnv.GetFieldID (class_ref, "swigCMemOwn", "Z");
				try {
					// Writes the value straight into the Java field through the cached ID; the
					// managed side keeps no copy, so a later get reads back whatever Java holds.
					JNIEnv.SetField (Handle, swigCMemOwn_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Filled in through the ref argument by JNIEnv.FindClass on the first class_ref access;
		/// later accesses reuse the stored handle instead of searching for the class again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method and field ID in this class is looked up against this reference. The IDs
		/// therefore always belong to com/solteno/dicom/DataSet, never to a subclass's Java type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solteno/dicom/DataSet", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own method bodies are run when the managed object is a
		/// subclass; see the nonvirtual branches in the forwarding methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every forwarding method: equal means a plain DataSet and a
		/// normal virtual Java call, anything else means a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DataSet); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, such as one returned by
		/// GetObject, without creating a new one; transfer states who owns the incoming reference.
		/// </summary>
		protected DataSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the Java constructor that takes one DataSet; filled only on the exact-type
		/// path below.
		/// </summary>
		static IntPtr id_ctor_Lcom_solteno_dicom_DataSet_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DataSet']/constructor[@name='DataSet' and count(parameter)=1 and parameter[1][@type='com.solteno.dicom.DataSet']]"
		[Register (".ctor", "(Lcom/solteno/dicom/DataSet;)V", "")]
		public DataSet (global::Com.Solteno.Dicom.DataSet p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object was already attached while the base constructor ran, this returns
			// early so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of its own Java type, not of DataSet, so
				// that Java virtual calls on it can reach the managed overrides.
				if (GetType () != typeof (DataSet)) {
					// Allocates the Java object for the subclass's type and takes over the
					// returned local reference; the constructor signature is passed as text
					// because no cached ID fits a different class.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/solteno/dicom/DataSet;)V", new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor with the same argument after the handle is set, so
					// the new Java object is already tied to this managed instance while the
					// constructor runs.
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/solteno/dicom/DataSet;)V", new JValue (p0));
					return;
				}

				// Looks up the constructor ID against class_ref on first use; "<init>" is the JNI
				// name for constructors.
				if (id_ctor_Lcom_solteno_dicom_DataSet_ == IntPtr.Zero)
					id_ctor_Lcom_solteno_dicom_DataSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solteno/dicom/DataSet;)V");
				// For an exact DataSet, allocates through the cached class and constructor ID
				// rather than by type name.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solteno_dicom_DataSet_, new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solteno_dicom_DataSet_, new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the parameterless Java constructor, signature "()V".
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DataSet']/constructor[@name='DataSet' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public DataSet () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the copy constructor: an attached handle means the Java object
			// already exists.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Subclass path: the Java object is created for GetType()'s Java type so overrides
				// can be reached from Java.
				if (GetType () != typeof (DataSet)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// First exact-type construction fills the ID; later ones reuse it.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the constructor with signature "(JZ)V", where J is a Java long and Z a
		/// boolean, matching the C# long and bool parameters.
		/// </summary>
		static IntPtr id_ctor_JZ;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DataSet']/constructor[@name='DataSet' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(JZ)V", "")]
		protected DataSet (long p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when a handle is already set, as the other constructors do.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passes both values as JValue arguments to the subclass's Java type; p0 travels
				// as a 64-bit long, p1 as a boolean.
				if (GetType () != typeof (DataSet)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(JZ)V", new JValue (p0), new JValue (p1)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(JZ)V", new JValue (p0), new JValue (p1));
					return;
				}

				// The ID is resolved against class_ref, so it applies to DataSet's own constructor
				// even though the class is reached through a cached reference.
				if (id_ctor_JZ == IntPtr.Zero)
					id_ctor_JZ = JNIEnv.GetMethodID (class_ref, "<init>", "(JZ)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_JZ, new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_JZ, new JValue (p0), new JValue (p1));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-C# calls of assign; created on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_assign_Lcom_solteno_dicom_DataSet_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Assign; the runtime calls it by that name to get the
		/// native callback when a managed subclass is bound to Java.
		/// </summary>
		static Delegate GetAssign_Lcom_solteno_dicom_DataSet_Handler ()
		{
			if (cb_assign_Lcom_solteno_dicom_DataSet_ == null)
				cb_assign_Lcom_solteno_dicom_DataSet_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Assign_Lcom_solteno_dicom_DataSet_);
			return cb_assign_Lcom_solteno_dicom_DataSet_;
		}

		/// <summary>
		/// Entry point when Java invokes assign on an object whose managed type overrides Assign;
		/// it converts the JNI handles, calls the managed method and converts the result back.
		/// </summary>
		static IntPtr n_Assign_Lcom_solteno_dicom_DataSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer: the incoming this reference belongs to the JNI caller, so the wrapper
			// must not release it.
			global::Com.Solteno.Dicom.DataSet __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DataSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is looked up the same way, so a null Java reference reaches Assign as
			// null.
			global::Com.Solteno.Dicom.DataSet p0 = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DataSet> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solteno.Dicom.DataSet __ret = __this.Assign (p0);
			// Returns a new local reference to the result's Java object for the Java caller.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for assign; the "(Lcom/solteno/dicom/DataSet;)Lcom/solteno/dicom/DataSet;"
		/// signature must match the Java method exactly.
		/// </summary>
		static IntPtr id_assign_Lcom_solteno_dicom_DataSet_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DataSet']/method[@name='assign' and count(parameter)=1 and parameter[1][@type='com.solteno.dicom.DataSet']]"
		[Register ("assign", "(Lcom/solteno/dicom/DataSet;)Lcom/solteno/dicom/DataSet;", "GetAssign_Lcom_solteno_dicom_DataSet_Handler")]
		public virtual unsafe global::Com.Solteno.Dicom.DataSet Assign (global::Com.Solteno.Dicom.DataSet p0)
		{
			// Lazy lookup of the virtual method ID; the full signature must match exactly or the
			// lookup fails.
			if (id_assign_Lcom_solteno_dicom_DataSet_ == IntPtr.Zero)
				id_assign_Lcom_solteno_dicom_DataSet_ = JNIEnv.GetMethodID (class_ref, "assign", "(Lcom/solteno/dicom/DataSet;)Lcom/solteno/dicom/DataSet;");
			try {

				// Exact DataSet: a virtual call on the cached ID. Subclass: a nonvirtual call that
				// runs DataSet's own Java body, because a virtual call would land in the
				// subclass's Java type and route back to the managed override, so a base.Assign
				// call from an override would recurse without end. The nonvirtual branch looks up
				// its method ID on every call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DataSet> (JNIEnv.CallObjectMethod  (Handle, id_assign_Lcom_solteno_dicom_DataSet_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DataSet> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "assign", "(Lcom/solteno/dicom/DataSet;)Lcom/solteno/dicom/DataSet;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for delete, built once by GetDeleteHandler.
		/// </summary>
		static Delegate cb_delete;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate Java uses when it calls delete on a managed subclass instance.
		/// </summary>
		static Delegate GetDeleteHandler ()
		{
			if (cb_delete == null)
				cb_delete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Delete);
			return cb_delete;
		}

		/// <summary>
		/// Wraps the Java this without taking ownership and runs the managed Delete, which may be
		/// overridden.
		/// </summary>
		static void n_Delete (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solteno.Dicom.DataSet __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DataSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Delete ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the no-argument, void Java method delete.
		/// </summary>
		static IntPtr id_delete;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DataSet']/method[@name='delete' and count(parameter)=0]"
		[Register ("delete", "()V", "GetDeleteHandler")]
		public virtual unsafe void Delete ()
		{
			// The method ID is filled only once; after that Delete only makes the JNI call.
			if (id_delete == IntPtr.Zero)
				id_delete = JNIEnv.GetMethodID (class_ref, "delete", "()V");
			try {
				// Same virtual/nonvirtual choice as Assign, so an overriding subclass can call
				// base.Delete without calling back into itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_delete);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "delete", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached static-method ID; it is looked up with GetStaticMethodID, so it cannot be used
		/// for instance calls.
		/// </summary>
		static IntPtr id_getCPtr_Lcom_solteno_dicom_DataSet_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DataSet']/method[@name='getCPtr' and count(parameter)=1 and parameter[1][@type='com.solteno.dicom.DataSet']]"
		[Register ("getCPtr", "(Lcom/solteno/dicom/DataSet;)J", "")]
		protected unsafe static long GetCPtr (global::Com.Solteno.Dicom.DataSet p0)
		{
			// Static lookup on class_ref: the Java method takes a DataSet and returns a long
			// ("J").
			if (id_getCPtr_Lcom_solteno_dicom_DataSet_ == IntPtr.Zero)
				id_getCPtr_Lcom_solteno_dicom_DataSet_ = JNIEnv.GetStaticMethodID (class_ref, "getCPtr", "(Lcom/solteno/dicom/DataSet;)J");
			try {

				// Always a static call on class_ref with no virtual/nonvirtual split, since static
				// methods have no override to avoid; p0 is passed as an object reference and may
				// be null on the Java side.
				long __ret = JNIEnv.CallStaticLongMethod  (class_ref, id_getCPtr_Lcom_solteno_dicom_DataSet_, new JValue (p0));
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for getDataType with three int arguments.
		/// </summary>
		static Delegate cb_getDataType_III;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in GetDataType's Register attribute.
		/// </summary>
		static Delegate GetGetDataType_IIIHandler ()
		{
			if (cb_getDataType_III == null)
				cb_getDataType_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_GetDataType_III);
			return cb_getDataType_III;
		}

		/// <summary>
		/// Callback from Java: runs the managed GetDataType and turns the returned C# string into a
		/// new Java string for the caller.
		/// </summary>
		static IntPtr n_GetDataType_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Com.Solteno.Dicom.DataSet __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DataSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewString creates a fresh Java string; the returned handle passes to the Java
			// caller.
			return JNIEnv.NewString (__this.GetDataType (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getDataType with signature "(III)Ljava/lang/String;": three ints in, a
		/// Java String out.
		/// </summary>
		static IntPtr id_getDataType_III;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DataSet']/method[@name='getDataType' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("getDataType", "(III)Ljava/lang/String;", "GetGetDataType_IIIHandler")]
		public virtual unsafe string GetDataType (int p0, int p1, int p2)
		{
			// Resolved against class_ref on first use.
			if (id_getDataType_III == IntPtr.Zero)
				id_getDataType_III = JNIEnv.GetMethodID (class_ref, "getDataType", "(III)Ljava/lang/String;");
			try {
				// The Java String result is converted to a C# string and, under TransferLocalRef,
				// its local reference is released after conversion; the subclass branch uses the
				// nonvirtual call for the same reason as Assign.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDataType_III, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataType", "(III)Ljava/lang/String;"), new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for getDefaultDataType; it has the same three-int,
		/// string-returning shape as getDataType.
		/// </summary>
		static Delegate cb_getDefaultDataType_III;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in the Register attribute on GetDefaultDataType.
		/// </summary>
		static Delegate GetGetDefaultDataType_IIIHandler ()
		{
			if (cb_getDefaultDataType_III == null)
				cb_getDefaultDataType_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_GetDefaultDataType_III);
			return cb_getDefaultDataType_III;
		}

		/// <summary>
		/// Java-to-C# bridge: wraps this, calls the possibly overridden managed method and returns
		/// a new Java string.
		/// </summary>
		static IntPtr n_GetDefaultDataType_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Com.Solteno.Dicom.DataSet __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DataSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetDefaultDataType (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate ID cache from getDataType; the two methods share a signature but differ in
		/// name, so each needs its own lookup.
		/// </summary>
		static IntPtr id_getDefaultDataType_III;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DataSet']/method[@name='getDefaultDataType' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("getDefaultDataType", "(III)Ljava/lang/String;", "GetGetDefaultDataType_IIIHandler")]
		public virtual unsafe string GetDefaultDataType (int p0, int p1, int p2)
		{
			// First call fills the cache from class_ref.
			if (id_getDefaultDataType_III == IntPtr.Zero)
				id_getDefaultDataType_III = JNIEnv.GetMethodID (class_ref, "getDefaultDataType", "(III)Ljava/lang/String;");
			try {
				// Same dispatch split and string conversion as GetDataType.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDefaultDataType_III, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDefaultDataType", "(III)Ljava/lang/String;"), new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for getDouble, which takes four ints and returns a double.
		/// </summary>
		static Delegate cb_getDouble_IIII;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for getDouble; the delegate type lists the JNI env, this and four ints,
		/// returning double.
		/// </summary>
		static Delegate GetGetDouble_IIIIHandler ()
		{
			if (cb_getDouble_IIII == null)
				cb_getDouble_IIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, double>) n_GetDouble_IIII);
			return cb_getDouble_IIII;
		}

		/// <summary>
		/// Primitive arguments and result pass through unchanged; only this needs wrapping.
		/// </summary>
		static double n_GetDouble_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::Com.Solteno.Dicom.DataSet __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DataSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetDouble (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for signature "(IIII)D": four ints in, a Java double out.
		/// </summary>
		static IntPtr id_getDouble_IIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DataSet']/method[@name='getDouble' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("getDouble", "(IIII)D", "GetGetDouble_IIIIHandler")]
		public virtual unsafe double GetDouble (int p0, int p1, int p2, int p3)
		{
			// Lazy lookup on class_ref.
			if (id_getDouble_IIII == IntPtr.Zero)
				id_getDouble_IIII = JNIEnv.GetMethodID (class_ref, "getDouble", "(IIII)D");
			try {
				// The double returns directly from the JNI call, so no handle conversion or
				// release is needed.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod  (Handle, id_getDouble_IIII, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
				else
					return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDouble", "(IIII)D"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for getImage with one int argument.
		/// </summary>
		static Delegate cb_getImage_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in the Register attribute on GetImage.
		/// </summary>
		static Delegate GetGetImage_IHandler ()
		{
			if (cb_getImage_I == null)
				cb_getImage_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetImage_I);
			return cb_getImage_I;
		}

		/// <summary>
		/// Java-to-C# bridge that returns the override's Image as a new local JNI reference.
		/// </summary>
		static IntPtr n_GetImage_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solteno.Dicom.DataSet __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DataSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// If the override returns null, the handle passed back to Java is null as well.
			global::Com.Solteno.Dicom.Image __ret = __this.GetImage (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for "(I)Lcom/solteno/dicom/Image;": one int in, an Image object out.
		/// </summary>
		static IntPtr id_getImage_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DataSet']/method[@name='getImage' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getImage", "(I)Lcom/solteno/dicom/Image;", "GetGetImage_IHandler")]
		public virtual unsafe global::Com.Solteno.Dicom.Image GetImage (int p0)
		{
			// Resolved against class_ref on first use.
			if (id_getImage_I == IntPtr.Zero)
				id_getImage_I = JNIEnv.GetMethodID (class_ref, "getImage", "(I)Lcom/solteno/dicom/Image;");
			try {

				// The returned local reference is handed to GetObject with TransferLocalRef, which
				// wraps it in a managed Image and takes over that reference; the subclass branch
				// is nonvirtual as elsewhere.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Image> (JNIEnv.CallObjectMethod  (Handle, id_getImage_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Image> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImage", "(I)Lcom/solteno/dicom/Image;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for getSequenceItem, which takes four ints and returns a DataSet.
		/// </summary>
		static Delegate cb_getSequenceItem_IIII;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in the Register attribute on GetSequenceItem.
		/// </summary>
		static Delegate GetGetSequenceItem_IIIIHandler ()
		{
			if (cb_getSequenceItem_IIII == null)
				cb_getSequenceItem_IIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, IntPtr>) n_GetSequenceItem_IIII);
			return cb_getSequenceItem_IIII;
		}

		/// <summary>
		/// Bridge for Java calls to an overridden GetSequenceItem; the result goes back as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetSequenceItem_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::Com.Solteno.Dicom.DataSet __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DataSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solteno.Dicom.DataSet __ret = __this.GetSequenceItem (p0, p1, p2, p3);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for "(IIII)Lcom/solteno/dicom/DataSet;": four ints in, a DataSet object out.
		/// </summary>
		static IntPtr id_getSequenceItem_IIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DataSet']/method[@name='getSequenceItem' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("getSequenceItem", "(IIII)Lcom/solteno/dicom/DataSet;", "GetGetSequenceItem_IIIIHandler")]
		public virtual unsafe global::Com.Solteno.Dicom.DataSet GetSequenceItem (int p0, int p1, int p2, int p3)
		{
			// Lazy lookup on class_ref.
			if (id_getSequenceItem_IIII == IntPtr.Zero)
				id_getSequenceItem_IIII = JNIEnv.GetMethodID (class_ref, "getSequenceItem", "(IIII)Lcom/solteno/dicom/DataSet;");
			try {

				// The result is wrapped as a managed DataSet through GetObject, taking ownership
				// of the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DataSet> (JNIEnv.CallObjectMethod  (Handle, id_getSequenceItem_IIII, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DataSet> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSequenceItem", "(IIII)Lcom/solteno/dicom/DataSet;"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for getSignedLong; its Java return type is int ("I"), so the delegate
		/// returns a C# int.
		/// </summary>
		static Delegate cb_getSignedLong_IIII;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in the Register attribute on GetSignedLong.
		/// </summary>
		static Delegate GetGetSignedLong_IIIIHandler ()
		{
			if (cb_getSignedLong_IIII == null)
				cb_getSignedLong_IIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, int>) n_GetSignedLong_IIII);
			return cb_getSignedLong_IIII;
		}

		/// <summary>
		/// Passes the four ints through and returns the managed override's int unchanged.
		/// </summary>
		static int n_GetSignedLong_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::Com.Solteno.Dicom.DataSet __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DataSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetSignedLong (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for "(IIII)I": four ints in, a 32-bit Java int out.
		/// </summary>
		static IntPtr id_getSignedLong_IIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DataSet']/method[@name='getSignedLong' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("getSignedLong", "(IIII)I", "GetGetSignedLong_IIIIHandler")]
		public virtual unsafe int GetSignedLong (int p0, int p1, int p2, int p3)
		{
			// Resolved once against class_ref.
			if (id_getSignedLong_IIII == IntPtr.Zero)
				id_getSignedLong_IIII = JNIEnv.GetMethodID (class_ref, "getSignedLong", "(IIII)I");
			try {
				// Uses CallIntMethod because the JNI return type is int; a value outside the
				// 32-bit range cannot come back through this signature.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getSignedLong_IIII, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSignedLong", "(IIII)I"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for getString with four int arguments.
		/// </summary>
		static Delegate cb_getString_IIII;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in the Register attribute on GetString.
		/// </summary>
		static Delegate GetGetString_IIIIHandler ()
		{
			if (cb_getString_IIII == null)
				cb_getString_IIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, IntPtr>) n_GetString_IIII);
			return cb_getString_IIII;
		}

		/// <summary>
		/// Java-to-C# bridge: the managed string result becomes a new Java string handle for the
		/// caller.
		/// </summary>
		static IntPtr n_GetString_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::Com.Solteno.Dicom.DataSet __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DataSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetString (p0, p1, p2, p3));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for "(IIII)Ljava/lang/String;".
		/// </summary>
		static IntPtr id_getString_IIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DataSet']/method[@name='getString' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("getString", "(IIII)Ljava/lang/String;", "GetGetString_IIIIHandler")]
		public virtual unsafe string GetString (int p0, int p1, int p2, int p3)
		{
			// First call looks the method up; later calls reuse the ID.
			if (id_getString_IIII == IntPtr.Zero)
				id_getString_IIII = JNIEnv.GetMethodID (class_ref, "getString", "(IIII)Ljava/lang/String;");
			try {
				// Converts the Java String to C# and releases the local reference; nonvirtual for
				// subclasses as in Assign.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getString_IIII, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getString", "(IIII)Ljava/lang/String;"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for getUnsignedLong; like getSignedLong, its JNI return type is a signed
		/// 32-bit int.
		/// </summary>
		static Delegate cb_getUnsignedLong_IIII;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in the Register attribute on GetUnsignedLong.
		/// </summary>
		static Delegate GetGetUnsignedLong_IIIIHandler ()
		{
			if (cb_getUnsignedLong_IIII == null)
				cb_getUnsignedLong_IIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, int>) n_GetUnsignedLong_IIII);
			return cb_getUnsignedLong_IIII;
		}

		/// <summary>
		/// The int from the managed override goes back to Java unchanged.
		/// </summary>
		static int n_GetUnsignedLong_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::Com.Solteno.Dicom.DataSet __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DataSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetUnsignedLong (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for "(IIII)I"; it is kept apart from getSignedLong's because the method names
		/// differ.
		/// </summary>
		static IntPtr id_getUnsignedLong_IIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DataSet']/method[@name='getUnsignedLong' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("getUnsignedLong", "(IIII)I", "GetGetUnsignedLong_IIIIHandler")]
		public virtual unsafe int GetUnsignedLong (int p0, int p1, int p2, int p3)
		{
			// Lazy lookup on class_ref.
			if (id_getUnsignedLong_IIII == IntPtr.Zero)
				id_getUnsignedLong_IIII = JNIEnv.GetMethodID (class_ref, "getUnsignedLong", "(IIII)I");
			try {
				// The result is read as a signed int, so a Java value with the top bit set shows
				// up here as a negative number.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getUnsignedLong_IIII, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUnsignedLong", "(IIII)I"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for the five-argument setDouble overload.
		/// </summary>
		static Delegate cb_setDouble_IIIID;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter; the delegate has no return value, matching the void Java method.
		/// </summary>
		static Delegate GetSetDouble_IIIIDHandler ()
		{
			if (cb_setDouble_IIIID == null)
				cb_setDouble_IIIID = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, double>) n_SetDouble_IIIID);
			return cb_setDouble_IIIID;
		}

		/// <summary>
		/// Unwraps this and forwards all five primitives to the managed SetDouble.
		/// </summary>
		static void n_SetDouble_IIIID (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, double p4)
		{
			global::Com.Solteno.Dicom.DataSet __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DataSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDouble (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for "(IIIID)V": four ints, then a double, no return value.
		/// </summary>
		static IntPtr id_setDouble_IIIID;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DataSet']/method[@name='setDouble' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='double']]"
		[Register ("setDouble", "(IIIID)V", "GetSetDouble_IIIIDHandler")]
		public virtual unsafe void SetDouble (int p0, int p1, int p2, int p3, double p4)
		{
			// This overload's ID is cached apart from the six-argument overload, whose signature
			// differs.
			if (id_setDouble_IIIID == IntPtr.Zero)
				id_setDouble_IIIID = JNIEnv.GetMethodID (class_ref, "setDouble", "(IIIID)V");
			try {

				// Void call, virtual for an exact DataSet and nonvirtual for a subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDouble_IIIID, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDouble", "(IIIID)V"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for the setDouble overload that adds a string argument.
		/// </summary>
		static Delegate cb_setDouble_IIIIDLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in that overload's Register attribute.
		/// </summary>
		static Delegate GetSetDouble_IIIIDLjava_lang_String_Handler ()
		{
			if (cb_setDouble_IIIIDLjava_lang_String_ == null)
				cb_setDouble_IIIIDLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, double, IntPtr>) n_SetDouble_IIIIDLjava_lang_String_);
			return cb_setDouble_IIIIDLjava_lang_String_;
		}

		/// <summary>
		/// Besides this, the Java string argument must be converted to a C# string before the
		/// managed method is called.
		/// </summary>
		static void n_SetDouble_IIIIDLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, double p4, IntPtr native_p5)
		{
			global::Com.Solteno.Dicom.DataSet __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DataSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer: the string reference belongs to the Java caller; a null handle
			// reaches the override as null.
			string p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			__this.SetDouble (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for "(IIIIDLjava/lang/String;)V": four ints, a double and a String, returning
		/// void.
		/// </summary>
		static IntPtr id_setDouble_IIIIDLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DataSet']/method[@name='setDouble' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='double'] and parameter[6][@type='java.lang.String']]"
		[Register ("setDouble", "(IIIIDLjava/lang/String;)V", "GetSetDouble_IIIIDLjava_lang_String_Handler")]
		public virtual unsafe void SetDouble (int p0, int p1, int p2, int p3, double p4, string p5)
		{
			// Lazy lookup on class_ref.
			if (id_setDouble_IIIIDLjava_lang_String_ == IntPtr.Zero)
				id_setDouble_IIIIDLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDouble", "(IIIIDLjava/lang/String;)V");
			// Creates a Java string for p5 before the try, so the finally below always has a
			// reference to release.
			IntPtr native_p5 = JNIEnv.NewString (p5);
			try {

				// Passes the Java string handle as the last JValue; dispatch is the same as for
				// the other overload.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDouble_IIIIDLjava_lang_String_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (native_p5));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDouble", "(IIIIDLjava/lang/String;)V"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (native_p5));
			} finally {
				// Releases the local string reference even if the Java call throws, so repeated
				// calls do not pile up local references.
				JNIEnv.DeleteLocalRef (native_p5);
			}
		}

		/// <summary>
		/// Cached callback for setSignedLong with five int arguments.
		/// </summary>
		static Delegate cb_setSignedLong_IIIII;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in the Register attribute on the five-int SetSignedLong.
		/// </summary>
		static Delegate GetSetSignedLong_IIIIIHandler ()
		{
			if (cb_setSignedLong_IIIII == null)
				cb_setSignedLong_IIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int>) n_SetSignedLong_IIIII);
			return cb_setSignedLong_IIIII;
		}

		/// <summary>
		/// Forwards all five ints to the managed method without conversion.
		/// </summary>
		static void n_SetSignedLong_IIIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, int p4)
		{
			global::Com.Solteno.Dicom.DataSet __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DataSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSignedLong (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for "(IIIII)V": five ints, no return value.
		/// </summary>
		static IntPtr id_setSignedLong_IIIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DataSet']/method[@name='setSignedLong' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("setSignedLong", "(IIIII)V", "GetSetSignedLong_IIIIIHandler")]
		public virtual unsafe void SetSignedLong (int p0, int p1, int p2, int p3, int p4)
		{
			// Resolved once against class_ref.
			if (id_setSignedLong_IIIII == IntPtr.Zero)
				id_setSignedLong_IIIII = JNIEnv.GetMethodID (class_ref, "setSignedLong", "(IIIII)V");
			try {

				// Void call; the fifth int is the value passed on to Java.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSignedLong_IIIII, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSignedLong", "(IIIII)V"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for the setSignedLong overload with a trailing string.
		/// </summary>
		static Delegate cb_setSignedLong_IIIIILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in that overload's Register attribute.
		/// </summary>
		static Delegate GetSetSignedLong_IIIIILjava_lang_String_Handler ()
		{
			if (cb_setSignedLong_IIIIILjava_lang_String_ == null)
				cb_setSignedLong_IIIIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int, IntPtr>) n_SetSignedLong_IIIIILjava_lang_String_);
			return cb_setSignedLong_IIIIILjava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed Java string to C# before calling the managed overload.
		/// </summary>
		static void n_SetSignedLong_IIIIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, int p4, IntPtr native_p5)
		{
			global::Com.Solteno.Dicom.DataSet __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DataSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			__this.SetSignedLong (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for "(IIIIILjava/lang/String;)V".
		/// </summary>
		static IntPtr id_setSignedLong_IIIIILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DataSet']/method[@name='setSignedLong' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='java.lang.String']]"
		[Register ("setSignedLong", "(IIIIILjava/lang/String;)V", "GetSetSignedLong_IIIIILjava_lang_String_Handler")]
		public virtual unsafe void SetSignedLong (int p0, int p1, int p2, int p3, int p4, string p5)
		{
			// Lazy lookup, kept apart from the five-int overload.
			if (id_setSignedLong_IIIIILjava_lang_String_ == IntPtr.Zero)
				id_setSignedLong_IIIIILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSignedLong", "(IIIIILjava/lang/String;)V");
			// The Java string is created before the try so the finally can free it.
			IntPtr native_p5 = JNIEnv.NewString (p5);
			try {

				// Same dispatch rule as the other forwarding methods, with the string handle as
				// the sixth argument.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSignedLong_IIIIILjava_lang_String_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (native_p5));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSignedLong", "(IIIIILjava/lang/String;)V"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (native_p5));
			} finally {
				// Frees the local reference whether or not the call succeeded.
				JNIEnv.DeleteLocalRef (native_p5);
			}
		}

		/// <summary>
		/// Cached callback for setString with four ints and one string.
		/// </summary>
		static Delegate cb_setString_IIIILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in the Register attribute on the five-argument SetString.
		/// </summary>
		static Delegate GetSetString_IIIILjava_lang_String_Handler ()
		{
			if (cb_setString_IIIILjava_lang_String_ == null)
				cb_setString_IIIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, IntPtr>) n_SetString_IIIILjava_lang_String_);
			return cb_setString_IIIILjava_lang_String_;
		}

		/// <summary>
		/// Turns the borrowed Java string into a C# string and forwards it with the four ints.
		/// </summary>
		static void n_SetString_IIIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, IntPtr native_p4)
		{
			global::Com.Solteno.Dicom.DataSet __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DataSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.SetString (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for "(IIIILjava/lang/String;)V".
		/// </summary>
		static IntPtr id_setString_IIIILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DataSet']/method[@name='setString' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String']]"
		[Register ("setString", "(IIIILjava/lang/String;)V", "GetSetString_IIIILjava_lang_String_Handler")]
		public virtual unsafe void SetString (int p0, int p1, int p2, int p3, string p4)
		{
			// First call fills the ID from class_ref.
			if (id_setString_IIIILjava_lang_String_ == IntPtr.Zero)
				id_setString_IIIILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setString", "(IIIILjava/lang/String;)V");
			// Java copy of p4 created ahead of the try so that cleanup always runs.
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {

				// Void call passing the string handle as the fifth argument.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setString_IIIILjava_lang_String_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setString", "(IIIILjava/lang/String;)V"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4));
			} finally {
				// Releases the string's local reference after the call, including when it throws.
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Cached callback for the setString overload that takes two strings.
		/// </summary>
		static Delegate cb_setString_IIIILjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in the two-string overload's Register attribute.
		/// </summary>
		static Delegate GetSetString_IIIILjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setString_IIIILjava_lang_String_Ljava_lang_String_ == null)
				cb_setString_IIIILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, IntPtr, IntPtr>) n_SetString_IIIILjava_lang_String_Ljava_lang_String_);
			return cb_setString_IIIILjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java strings are converted, neither is released here, since the caller owns them.
		/// </summary>
		static void n_SetString_IIIILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Com.Solteno.Dicom.DataSet __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DataSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			string p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			__this.SetString (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for "(IIIILjava/lang/String;Ljava/lang/String;)V": four ints and two Strings.
		/// </summary>
		static IntPtr id_setString_IIIILjava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DataSet']/method[@name='setString' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String']]"
		[Register ("setString", "(IIIILjava/lang/String;Ljava/lang/String;)V", "GetSetString_IIIILjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetString (int p0, int p1, int p2, int p3, string p4, string p5)
		{
			// Lazy lookup on class_ref.
			if (id_setString_IIIILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setString_IIIILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setString", "(IIIILjava/lang/String;Ljava/lang/String;)V");
			// Both Java strings are created before the try; if the second NewString throws, the
			// try has not been entered, so the finally does not run for the first string.
			IntPtr native_p4 = JNIEnv.NewString (p4);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			try {

				// Passes the two string handles in order after the four ints.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setString_IIIILjava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4), new JValue (native_p5));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setString", "(IIIILjava/lang/String;Ljava/lang/String;)V"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4), new JValue (native_p5));
			} finally {
				// Releases the first string's local reference.
				JNIEnv.DeleteLocalRef (native_p4);
				// Releases the second; both are freed even if the Java call fails.
				JNIEnv.DeleteLocalRef (native_p5);
			}
		}

		/// <summary>
		/// Cached callback for setUnsignedLong with five ints; the value travels as a signed Java
		/// int.
		/// </summary>
		static Delegate cb_setUnsignedLong_IIIII;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in the Register attribute on the five-int SetUnsignedLong.
		/// </summary>
		static Delegate GetSetUnsignedLong_IIIIIHandler ()
		{
			if (cb_setUnsignedLong_IIIII == null)
				cb_setUnsignedLong_IIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int>) n_SetUnsignedLong_IIIII);
			return cb_setUnsignedLong_IIIII;
		}

		/// <summary>
		/// Forwards the five ints unchanged to the managed method.
		/// </summary>
		static void n_SetUnsignedLong_IIIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, int p4)
		{
			global::Com.Solteno.Dicom.DataSet __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DataSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetUnsignedLong (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for "(IIIII)V", kept apart from setSignedLong's because the names differ.
		/// </summary>
		static IntPtr id_setUnsignedLong_IIIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DataSet']/method[@name='setUnsignedLong' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("setUnsignedLong", "(IIIII)V", "GetSetUnsignedLong_IIIIIHandler")]
		public virtual unsafe void SetUnsignedLong (int p0, int p1, int p2, int p3, int p4)
		{
			// Resolved once against class_ref.
			if (id_setUnsignedLong_IIIII == IntPtr.Zero)
				id_setUnsignedLong_IIIII = JNIEnv.GetMethodID (class_ref, "setUnsignedLong", "(IIIII)V");
			try {

				// Void call with the same virtual/nonvirtual split.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setUnsignedLong_IIIII, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUnsignedLong", "(IIIII)V"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for the setUnsignedLong overload with a trailing string.
		/// </summary>
		static Delegate cb_setUnsignedLong_IIIIILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named in that overload's Register attribute.
		/// </summary>
		static Delegate GetSetUnsignedLong_IIIIILjava_lang_String_Handler ()
		{
			if (cb_setUnsignedLong_IIIIILjava_lang_String_ == null)
				cb_setUnsignedLong_IIIIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int, IntPtr>) n_SetUnsignedLong_IIIIILjava_lang_String_);
			return cb_setUnsignedLong_IIIIILjava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed Java string and calls the managed six-argument overload.
		/// </summary>
		static void n_SetUnsignedLong_IIIIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, int p4, IntPtr native_p5)
		{
			global::Com.Solteno.Dicom.DataSet __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DataSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			__this.SetUnsignedLong (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for "(IIIIILjava/lang/String;)V".
		/// </summary>
		static IntPtr id_setUnsignedLong_IIIIILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DataSet']/method[@name='setUnsignedLong' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='java.lang.String']]"
		[Register ("setUnsignedLong", "(IIIIILjava/lang/String;)V", "GetSetUnsignedLong_IIIIILjava_lang_String_Handler")]
		public virtual unsafe void SetUnsignedLong (int p0, int p1, int p2, int p3, int p4, string p5)
		{
			// Lazy lookup against class_ref.
			if (id_setUnsignedLong_IIIIILjava_lang_String_ == IntPtr.Zero)
				id_setUnsignedLong_IIIIILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUnsignedLong", "(IIIIILjava/lang/String;)V");
			// Java string for p5, created before the try so the finally always releases it.
			IntPtr native_p5 = JNIEnv.NewString (p5);
			try {

				// Forwards the five ints and the string handle; nonvirtual for subclasses as
				// elsewhere.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setUnsignedLong_IIIIILjava_lang_String_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (native_p5));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUnsignedLong", "(IIIIILjava/lang/String;)V"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (native_p5));
			} finally {
				// Frees the string's local reference whether or not the call succeeded.
				JNIEnv.DeleteLocalRef (native_p5);
			}
		}
	}
}
