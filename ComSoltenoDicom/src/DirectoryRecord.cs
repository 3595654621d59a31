/*
 * Exposes the Java class com/solteno/dicom/DirectoryRecord to C# through JNI and lets Java call
 * back into C# overrides of its members. Each C# member lazily looks up a JNI field or method ID,
 * caches it in a static field, and calls it on this instance's Handle. When the runtime type is a
 * C# subclass, the call goes non-virtually to the Java class's own implementation. The static n_
 * methods, each reached through a Get...Handler factory named in a Register attribute, form the
 * reverse path: they turn JNI handles into managed objects and invoke the virtual C# member. All
 * state lives on the Java side; the C# statics only cache class, method and field IDs and callback
 * delegates.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Solteno.Dicom
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DirectoryRecord']"
	[global::Android.Runtime.Register("com/solteno/dicom/DirectoryRecord", DoNotGenerateAcw=true)]
	public class DirectoryRecord : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field ID of the Java boolean field swigCMemOwn. It stays IntPtr.Zero until
		/// SwigCMemOwn is first read or written, and is then shared by every instance.
		/// </summary>
		static IntPtr swigCMemOwn_jfieldId;
		/// <summary>
		/// Reads and writes the Java field directly with Get/SetBooleanField rather than through a
		/// getter or setter method, so no virtual dispatch or callback is involved. "Z" is the JNI
		/// type signature for boolean.
		/// </summary>
		[global::Android.Runtime.Register ("swigCMemOwn")]
		protected bool SwigCMemOwn {
			get {
				if (swigCMemOwn_jfieldId == IntPtr.Zero)
					swigCMemOwn_jfieldId = JNIEnv.GetFieldID (class_ref, "swigCMemOwn", "Z");
				// Reads through Handle, so the instance must already be bound to a Java object;
				// this holds only after one of the constructors has set the handle.
				return JNIEnv.GetBooleanField (Handle, swigCMemOwn_jfieldId);
			}
			set {
				if (swigCMemOwn_jfieldId == IntPtr.Zero)
					swigCMemOwn_jfieldId = JNIEnv.GetFieldID (class_ref, "swigCMemOwn", "Z");
				JNIEnv.SetField (Handle, swigCMemOwn_jfieldId, value);
			}
		}

		/// <summary>
		/// Holds the class reference that FindClass fills in through the ref argument, so the class
		/// lookup by name happens once and later calls reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method and field ID lookup in this class goes through this property, so the Java
		/// class is resolved by name on first use.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solteno/dicom/DirectoryRecord", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are the Java class and C# type this wrapper was written
		/// for. Each member compares GetType() against ThresholdType to choose between a normal
		/// virtual Java call and a non-virtual call pinned to this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DirectoryRecord); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer says whether
		/// this wrapper takes over the JNI reference it is given or leaves it with the caller.
		/// </summary>
		protected DirectoryRecord (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_solteno_dicom_DirectoryRecord_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DirectoryRecord']/constructor[@name='DirectoryRecord' and count(parameter)=1 and parameter[1][@type='com.solteno.dicom.DirectoryRecord']]"
		[Register (".ctor", "(Lcom/solteno/dicom/DirectoryRecord;)V", "")]
		public DirectoryRecord (global::Com.Solteno.Dicom.DirectoryRecord p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is nonzero only when a Java object is already bound to this instance.
			// Returning here stops the constructor from creating and binding a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// A C# subclass needs a Java object of its own Java peer class so Java calls reach its
			// overrides. StartCreateInstance therefore takes the runtime type and the constructor
			// signature rather than the cached DirectoryRecord constructor ID.
			if (GetType () != typeof (DirectoryRecord)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/solteno/dicom/DirectoryRecord;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				// SetHandle runs between StartCreateInstance and FinishCreateInstance, so this
				// managed instance is bound to the Java object before the Java constructor body
				// executes with the same argument p0.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/solteno/dicom/DirectoryRecord;)V", new JValue (p0));
				return;
			}

			// Only an exact DirectoryRecord reaches this point. It uses the constructor ID cached
			// on first use, looked up on class_ref with signature
			// (Lcom/solteno/dicom/DirectoryRecord;)V.
			if (id_ctor_Lcom_solteno_dicom_DirectoryRecord_ == IntPtr.Zero)
				id_ctor_Lcom_solteno_dicom_DirectoryRecord_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solteno/dicom/DirectoryRecord;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solteno_dicom_DirectoryRecord_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solteno_dicom_DirectoryRecord_, new JValue (p0));
		}

		/// <summary>
		/// Cached constructor ID for the Java constructor taking a long and a boolean, JNI
		/// signature (JZ)V. It is filled in only by the exact-type path below.
		/// </summary>
		static IntPtr id_ctor_JZ;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DirectoryRecord']/constructor[@name='DirectoryRecord' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(JZ)V", "")]
		protected DirectoryRecord (long p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same two-branch creation as the other constructors: subclasses build their own Java
			// peer from the runtime type, while an exact DirectoryRecord uses the cached
			// constructor ID.
			if (GetType () != typeof (DirectoryRecord)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(JZ)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				// Both JNI arguments are passed again to FinishCreateInstance, because this call
				// is what runs the Java constructor with them.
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

		/// <summary>
		/// Cached ID of the Java no-argument constructor, JNI signature ()V.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DirectoryRecord']/constructor[@name='DirectoryRecord' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public DirectoryRecord () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A subclass creates an instance of its own Java peer class, so Java-side calls to
			// getter and setter methods can reach the subclass's C# overrides.
			if (GetType () != typeof (DirectoryRecord)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached delegate for the FirstChildRecord getter callback, built once by the handler
		/// factory and reused afterwards.
		/// </summary>
		static Delegate cb_getFirstChildRecord;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the FirstChildRecord getter names this factory. It wraps
		/// n_GetFirstChildRecord with JNINativeWrapper.CreateDelegate so Java can invoke the
		/// managed getter on a subclass's Java peer.
		/// </summary>
		static Delegate GetGetFirstChildRecordHandler ()
		{
			if (cb_getFirstChildRecord == null)
				cb_getFirstChildRecord = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFirstChildRecord);
			return cb_getFirstChildRecord;
		}

		/// <summary>
		/// Java calls this for a peer whose class overrides getFirstChildRecord. GetObject uses
		/// DoNotTransfer because the incoming reference belongs to the JNI call. ToLocalJniHandle
		/// then hands Java a fresh local reference to the result.
		/// </summary>
		static IntPtr n_GetFirstChildRecord (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solteno.Dicom.DirectoryRecord __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DirectoryRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FirstChildRecord);
		}
#pragma warning restore 0169

		static Delegate cb_setFirstChildRecord_Lcom_solteno_dicom_DirectoryRecord_;
#pragma warning disable 0169
		static Delegate GetSetFirstChildRecord_Lcom_solteno_dicom_DirectoryRecord_Handler ()
		{
			if (cb_setFirstChildRecord_Lcom_solteno_dicom_DirectoryRecord_ == null)
				cb_setFirstChildRecord_Lcom_solteno_dicom_DirectoryRecord_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFirstChildRecord_Lcom_solteno_dicom_DirectoryRecord_);
			return cb_setFirstChildRecord_Lcom_solteno_dicom_DirectoryRecord_;
		}

		static void n_SetFirstChildRecord_Lcom_solteno_dicom_DirectoryRecord_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both the receiver and the argument are looked up with DoNotTransfer, since the JNI
			// call that passed these references still owns them.
			global::Com.Solteno.Dicom.DirectoryRecord __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DirectoryRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solteno.Dicom.DirectoryRecord p0 = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DirectoryRecord> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FirstChildRecord = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getFirstChildRecord;
		static IntPtr id_setFirstChildRecord_Lcom_solteno_dicom_DirectoryRecord_;
		/// <summary>
		/// Reading and writing forward to the Java methods getFirstChildRecord and
		/// setFirstChildRecord; this wrapper holds no copy of the value.
		/// </summary>
		public virtual unsafe global::Com.Solteno.Dicom.DirectoryRecord FirstChildRecord {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DirectoryRecord']/method[@name='getFirstChildRecord' and count(parameter)=0]"
			[Register ("getFirstChildRecord", "()Lcom/solteno/dicom/DirectoryRecord;", "GetGetFirstChildRecordHandler")]
			get {
				if (id_getFirstChildRecord == IntPtr.Zero)
					id_getFirstChildRecord = JNIEnv.GetMethodID (class_ref, "getFirstChildRecord", "()Lcom/solteno/dicom/DirectoryRecord;");
				// On the exact type, a normal virtual call is made. A subclass instead gets a
				// non-virtual call to the Java DirectoryRecord implementation, so
				// base.FirstChildRecord inside an override does not dispatch back into that same
				// override and recurse. The non-virtual branch looks up its method ID on every
				// call instead of caching it. TransferLocalRef lets GetObject take over and
				// release the local reference that the call returns.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DirectoryRecord> (JNIEnv.CallObjectMethod  (Handle, id_getFirstChildRecord), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DirectoryRecord> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFirstChildRecord", "()Lcom/solteno/dicom/DirectoryRecord;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFirstChildRecord", "(Lcom/solteno/dicom/DirectoryRecord;)V", "GetSetFirstChildRecord_Lcom_solteno_dicom_DirectoryRecord_Handler")]
			set {
				if (id_setFirstChildRecord_Lcom_solteno_dicom_DirectoryRecord_ == IntPtr.Zero)
					id_setFirstChildRecord_Lcom_solteno_dicom_DirectoryRecord_ = JNIEnv.GetMethodID (class_ref, "setFirstChildRecord", "(Lcom/solteno/dicom/DirectoryRecord;)V");
				// JValue(value) passes the Java handle of the wrapper. The same virtual versus
				// non-virtual choice as in the getter applies.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setFirstChildRecord_Lcom_solteno_dicom_DirectoryRecord_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFirstChildRecord", "(Lcom/solteno/dicom/DirectoryRecord;)V"), new JValue (value));
			}
		}

		/// <summary>
		/// Cached delegate for the IsNull callback, built on first request by GetIsNullHandler.
		/// </summary>
		static Delegate cb_isNull;
#pragma warning disable 0169
		static Delegate GetIsNullHandler ()
		{
			if (cb_isNull == null)
				cb_isNull = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsNull);
			return cb_isNull;
		}

		/// <summary>
		/// Returns the managed IsNull value straight to Java. A bool needs no reference conversion,
		/// unlike the object-returning callbacks.
		/// </summary>
		static bool n_IsNull (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solteno.Dicom.DirectoryRecord __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DirectoryRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsNull;
		}
#pragma warning restore 0169

		static IntPtr id_isNull;
		/// <summary>
		/// Read-only; the answer comes entirely from the Java isNull() method, JNI signature ()Z.
		/// </summary>
		public virtual unsafe bool IsNull {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DirectoryRecord']/method[@name='isNull' and count(parameter)=0]"
			[Register ("isNull", "()Z", "GetIsNullHandler")]
			get {
				if (id_isNull == IntPtr.Zero)
					id_isNull = JNIEnv.GetMethodID (class_ref, "isNull", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isNull);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isNull", "()Z"));
			}
		}

		static Delegate cb_getNextRecord;
#pragma warning disable 0169
		static Delegate GetGetNextRecordHandler ()
		{
			if (cb_getNextRecord == null)
				cb_getNextRecord = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNextRecord);
			return cb_getNextRecord;
		}

		/// <summary>
		/// Reverse path for getNextRecord. The result is returned to Java as a new local reference
		/// created by ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetNextRecord (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solteno.Dicom.DirectoryRecord __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DirectoryRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NextRecord);
		}
#pragma warning restore 0169

		static Delegate cb_setNextRecord_Lcom_solteno_dicom_DirectoryRecord_;
#pragma warning disable 0169
		static Delegate GetSetNextRecord_Lcom_solteno_dicom_DirectoryRecord_Handler ()
		{
			if (cb_setNextRecord_Lcom_solteno_dicom_DirectoryRecord_ == null)
				cb_setNextRecord_Lcom_solteno_dicom_DirectoryRecord_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNextRecord_Lcom_solteno_dicom_DirectoryRecord_);
			return cb_setNextRecord_Lcom_solteno_dicom_DirectoryRecord_;
		}

		/// <summary>
		/// Converts the incoming Java receiver and argument to managed wrappers, then assigns
		/// through the virtual C# NextRecord setter so a subclass override runs.
		/// </summary>
		static void n_SetNextRecord_Lcom_solteno_dicom_DirectoryRecord_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solteno.Dicom.DirectoryRecord __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DirectoryRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solteno.Dicom.DirectoryRecord p0 = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DirectoryRecord> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NextRecord = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getNextRecord;
		static IntPtr id_setNextRecord_Lcom_solteno_dicom_DirectoryRecord_;
		/// <summary>
		/// Accessor pair forwarding to the Java methods getNextRecord and setNextRecord, using the
		/// same dispatch rule as FirstChildRecord.
		/// </summary>
		public virtual unsafe global::Com.Solteno.Dicom.DirectoryRecord NextRecord {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DirectoryRecord']/method[@name='getNextRecord' and count(parameter)=0]"
			[Register ("getNextRecord", "()Lcom/solteno/dicom/DirectoryRecord;", "GetGetNextRecordHandler")]
			get {
				if (id_getNextRecord == IntPtr.Zero)
					id_getNextRecord = JNIEnv.GetMethodID (class_ref, "getNextRecord", "()Lcom/solteno/dicom/DirectoryRecord;");
				// TransferLocalRef means the local reference returned by CallObjectMethod is taken
				// over and released by GetObject rather than left for the caller.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DirectoryRecord> (JNIEnv.CallObjectMethod  (Handle, id_getNextRecord), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DirectoryRecord> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNextRecord", "()Lcom/solteno/dicom/DirectoryRecord;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setNextRecord", "(Lcom/solteno/dicom/DirectoryRecord;)V", "GetSetNextRecord_Lcom_solteno_dicom_DirectoryRecord_Handler")]
			set {
				if (id_setNextRecord_Lcom_solteno_dicom_DirectoryRecord_ == IntPtr.Zero)
					id_setNextRecord_Lcom_solteno_dicom_DirectoryRecord_ = JNIEnv.GetMethodID (class_ref, "setNextRecord", "(Lcom/solteno/dicom/DirectoryRecord;)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setNextRecord_Lcom_solteno_dicom_DirectoryRecord_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNextRecord", "(Lcom/solteno/dicom/DirectoryRecord;)V"), new JValue (value));
			}
		}

		static Delegate cb_getRecordDataSet;
#pragma warning disable 0169
		static Delegate GetGetRecordDataSetHandler ()
		{
			if (cb_getRecordDataSet == null)
				cb_getRecordDataSet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecordDataSet);
			return cb_getRecordDataSet;
		}

		/// <summary>
		/// Java callback for getRecordDataSet on a subclass peer. Its result is a DataSet wrapper,
		/// not a DirectoryRecord.
		/// </summary>
		static IntPtr n_GetRecordDataSet (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solteno.Dicom.DirectoryRecord __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DirectoryRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RecordDataSet);
		}
#pragma warning restore 0169

		static IntPtr id_getRecordDataSet;
		/// <summary>
		/// Get-only: Register names only getRecordDataSet, so Java has no setter for the C# side to
		/// bind.
		/// </summary>
		public virtual unsafe global::Com.Solteno.Dicom.DataSet RecordDataSet {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DirectoryRecord']/method[@name='getRecordDataSet' and count(parameter)=0]"
			[Register ("getRecordDataSet", "()Lcom/solteno/dicom/DataSet;", "GetGetRecordDataSetHandler")]
			get {
				if (id_getRecordDataSet == IntPtr.Zero)
					id_getRecordDataSet = JNIEnv.GetMethodID (class_ref, "getRecordDataSet", "()Lcom/solteno/dicom/DataSet;");
				// The returned Java object is wrapped as Com.Solteno.Dicom.DataSet through
				// GetObject<DataSet>.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DataSet> (JNIEnv.CallObjectMethod  (Handle, id_getRecordDataSet), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DataSet> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRecordDataSet", "()Lcom/solteno/dicom/DataSet;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getReferencedRecord;
#pragma warning disable 0169
		static Delegate GetGetReferencedRecordHandler ()
		{
			if (cb_getReferencedRecord == null)
				cb_getReferencedRecord = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReferencedRecord);
			return cb_getReferencedRecord;
		}

		/// <summary>
		/// Reverse path for getReferencedRecord, with the same handle conversion as the other
		/// object-returning callbacks.
		/// </summary>
		static IntPtr n_GetReferencedRecord (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solteno.Dicom.DirectoryRecord __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DirectoryRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReferencedRecord);
		}
#pragma warning restore 0169

		static Delegate cb_setReferencedRecord_Lcom_solteno_dicom_DirectoryRecord_;
#pragma warning disable 0169
		static Delegate GetSetReferencedRecord_Lcom_solteno_dicom_DirectoryRecord_Handler ()
		{
			if (cb_setReferencedRecord_Lcom_solteno_dicom_DirectoryRecord_ == null)
				cb_setReferencedRecord_Lcom_solteno_dicom_DirectoryRecord_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetReferencedRecord_Lcom_solteno_dicom_DirectoryRecord_);
			return cb_setReferencedRecord_Lcom_solteno_dicom_DirectoryRecord_;
		}

		static void n_SetReferencedRecord_Lcom_solteno_dicom_DirectoryRecord_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solteno.Dicom.DirectoryRecord __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DirectoryRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solteno.Dicom.DirectoryRecord p0 = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DirectoryRecord> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReferencedRecord = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getReferencedRecord;
		static IntPtr id_setReferencedRecord_Lcom_solteno_dicom_DirectoryRecord_;
		/// <summary>
		/// Forwards to the Java methods getReferencedRecord and setReferencedRecord; the value is
		/// never stored on the C# side.
		/// </summary>
		public virtual unsafe global::Com.Solteno.Dicom.DirectoryRecord ReferencedRecord {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DirectoryRecord']/method[@name='getReferencedRecord' and count(parameter)=0]"
			[Register ("getReferencedRecord", "()Lcom/solteno/dicom/DirectoryRecord;", "GetGetReferencedRecordHandler")]
			get {
				if (id_getReferencedRecord == IntPtr.Zero)
					id_getReferencedRecord = JNIEnv.GetMethodID (class_ref, "getReferencedRecord", "()Lcom/solteno/dicom/DirectoryRecord;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DirectoryRecord> (JNIEnv.CallObjectMethod  (Handle, id_getReferencedRecord), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DirectoryRecord> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReferencedRecord", "()Lcom/solteno/dicom/DirectoryRecord;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setReferencedRecord", "(Lcom/solteno/dicom/DirectoryRecord;)V", "GetSetReferencedRecord_Lcom_solteno_dicom_DirectoryRecord_Handler")]
			set {
				if (id_setReferencedRecord_Lcom_solteno_dicom_DirectoryRecord_ == IntPtr.Zero)
					id_setReferencedRecord_Lcom_solteno_dicom_DirectoryRecord_ = JNIEnv.GetMethodID (class_ref, "setReferencedRecord", "(Lcom/solteno/dicom/DirectoryRecord;)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setReferencedRecord_Lcom_solteno_dicom_DirectoryRecord_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReferencedRecord", "(Lcom/solteno/dicom/DirectoryRecord;)V"), new JValue (value));
			}
		}

		static Delegate cb_getTypeString;
#pragma warning disable 0169
		static Delegate GetGetTypeStringHandler ()
		{
			if (cb_getTypeString == null)
				cb_getTypeString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTypeString);
			return cb_getTypeString;
		}

		/// <summary>
		/// Java strings are objects, so the managed string is turned into a new Java string with
		/// NewString, and that local reference is returned to Java.
		/// </summary>
		static IntPtr n_GetTypeString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solteno.Dicom.DirectoryRecord __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DirectoryRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TypeString);
		}
#pragma warning restore 0169

		static Delegate cb_setTypeString_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTypeString_Ljava_lang_String_Handler ()
		{
			if (cb_setTypeString_Ljava_lang_String_ == null)
				cb_setTypeString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTypeString_Ljava_lang_String_);
			return cb_setTypeString_Ljava_lang_String_;
		}

		static void n_SetTypeString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solteno.Dicom.DirectoryRecord __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DirectoryRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString uses DoNotTransfer because the string reference passed by Java is owned by
			// the JNI call and must not be released here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TypeString = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getTypeString;
		static IntPtr id_setTypeString_Ljava_lang_String_;
		/// <summary>
		/// Strings are marshalled by copying between .NET and Java string objects, not passed as
		/// wrappers the way the record-valued properties are.
		/// </summary>
		public virtual unsafe string TypeString {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DirectoryRecord']/method[@name='getTypeString' and count(parameter)=0]"
			[Register ("getTypeString", "()Ljava/lang/String;", "GetGetTypeStringHandler")]
			get {
				if (id_getTypeString == IntPtr.Zero)
					id_getTypeString = JNIEnv.GetMethodID (class_ref, "getTypeString", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTypeString), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTypeString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTypeString", "(Ljava/lang/String;)V", "GetSetTypeString_Ljava_lang_String_Handler")]
			set {
				if (id_setTypeString_Ljava_lang_String_ == IntPtr.Zero)
					id_setTypeString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTypeString", "(Ljava/lang/String;)V");
				// NewString creates a local reference that this setter owns. The reference must
				// stay alive until after the Java call below.
				IntPtr native_value = JNIEnv.NewString (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setTypeString_Ljava_lang_String_, new JValue (native_value));
						else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTypeString", "(Ljava/lang/String;)V"), new JValue (native_value));
				// Releases the local reference made by NewString; without this, repeated sets from
				// a long-running native thread would pile up local references.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached delegate for the assign callback, whose signature takes the receiver and one
		/// record argument and returns a handle.
		/// </summary>
		static Delegate cb_assign_Lcom_solteno_dicom_DirectoryRecord_;
#pragma warning disable 0169
		static Delegate GetAssign_Lcom_solteno_dicom_DirectoryRecord_Handler ()
		{
			if (cb_assign_Lcom_solteno_dicom_DirectoryRecord_ == null)
				cb_assign_Lcom_solteno_dicom_DirectoryRecord_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Assign_Lcom_solteno_dicom_DirectoryRecord_);
			return cb_assign_Lcom_solteno_dicom_DirectoryRecord_;
		}

		/// <summary>
		/// Java callback for assign. The argument is wrapped with DoNotTransfer, the virtual C#
		/// Assign runs, and its result goes back as a fresh local reference.
		/// </summary>
		static IntPtr n_Assign_Lcom_solteno_dicom_DirectoryRecord_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solteno.Dicom.DirectoryRecord __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DirectoryRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solteno.Dicom.DirectoryRecord p0 = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DirectoryRecord> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Assign (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_assign_Lcom_solteno_dicom_DirectoryRecord_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DirectoryRecord']/method[@name='assign' and count(parameter)=1 and parameter[1][@type='com.solteno.dicom.DirectoryRecord']]"
		[Register ("assign", "(Lcom/solteno/dicom/DirectoryRecord;)Lcom/solteno/dicom/DirectoryRecord;", "GetAssign_Lcom_solteno_dicom_DirectoryRecord_Handler")]
		public unsafe virtual global::Com.Solteno.Dicom.DirectoryRecord Assign (global::Com.Solteno.Dicom.DirectoryRecord p0)
		{
			if (id_assign_Lcom_solteno_dicom_DirectoryRecord_ == IntPtr.Zero)
				id_assign_Lcom_solteno_dicom_DirectoryRecord_ = JNIEnv.GetMethodID (class_ref, "assign", "(Lcom/solteno/dicom/DirectoryRecord;)Lcom/solteno/dicom/DirectoryRecord;");
			global::Com.Solteno.Dicom.DirectoryRecord __ret;
			// Virtual call on the exact type. A subclass calls the Java DirectoryRecord
			// implementation non-virtually so that base.Assign inside an override does not
			// recurse.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DirectoryRecord> (JNIEnv.CallObjectMethod  (Handle, id_assign_Lcom_solteno_dicom_DirectoryRecord_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DirectoryRecord> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "assign", "(Lcom/solteno/dicom/DirectoryRecord;)Lcom/solteno/dicom/DirectoryRecord;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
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
		/// Java callback for delete on a subclass peer; it runs the virtual C# Delete so an
		/// override takes part.
		/// </summary>
		static void n_Delete (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solteno.Dicom.DirectoryRecord __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DirectoryRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Delete ();
		}
#pragma warning restore 0169

		static IntPtr id_delete;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DirectoryRecord']/method[@name='delete' and count(parameter)=0]"
		[Register ("delete", "()V", "GetDeleteHandler")]
		public unsafe virtual void Delete ()
		{
			if (id_delete == IntPtr.Zero)
				id_delete = JNIEnv.GetMethodID (class_ref, "delete", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_delete);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "delete", "()V"));
		}

		/// <summary>
		/// Cached static method ID for the Java static getCPtr, JNI signature
		/// (Lcom/solteno/dicom/DirectoryRecord;)J, which returns a long.
		/// </summary>
		static IntPtr id_getCPtr_Lcom_solteno_dicom_DirectoryRecord_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DirectoryRecord']/method[@name='getCPtr' and count(parameter)=1 and parameter[1][@type='com.solteno.dicom.DirectoryRecord']]"
		[Register ("getCPtr", "(Lcom/solteno/dicom/DirectoryRecord;)J", "")]
		protected static unsafe long GetCPtr (global::Com.Solteno.Dicom.DirectoryRecord p0)
		{
			if (id_getCPtr_Lcom_solteno_dicom_DirectoryRecord_ == IntPtr.Zero)
				id_getCPtr_Lcom_solteno_dicom_DirectoryRecord_ = JNIEnv.GetStaticMethodID (class_ref, "getCPtr", "(Lcom/solteno/dicom/DirectoryRecord;)J");
			long __ret = JNIEnv.CallStaticLongMethod  (class_ref, id_getCPtr_Lcom_solteno_dicom_DirectoryRecord_, new JValue (p0));
			return __ret;
		}

		static Delegate cb_getFilePart_I;
#pragma warning disable 0169
		static Delegate GetGetFilePart_IHandler ()
		{
			if (cb_getFilePart_I == null)
				cb_getFilePart_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetFilePart_I);
			return cb_getFilePart_I;
		}

		/// <summary>
		/// Java callback for getFilePart. The int index arrives as a plain value, and the returned
		/// .NET string is copied into a new Java string.
		/// </summary>
		static IntPtr n_GetFilePart_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solteno.Dicom.DirectoryRecord __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DirectoryRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetFilePart (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getFilePart, which takes an int and returns a String.
		/// </summary>
		static IntPtr id_getFilePart_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DirectoryRecord']/method[@name='getFilePart' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getFilePart", "(I)Ljava/lang/String;", "GetGetFilePart_IHandler")]
		public unsafe virtual string GetFilePart (int p0)
		{
			if (id_getFilePart_I == IntPtr.Zero)
				id_getFilePart_I = JNIEnv.GetMethodID (class_ref, "getFilePart", "(I)Ljava/lang/String;");
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFilePart_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFilePart", "(I)Ljava/lang/String;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setFilePart_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFilePart_ILjava_lang_String_Handler ()
		{
			if (cb_setFilePart_ILjava_lang_String_ == null)
				cb_setFilePart_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetFilePart_ILjava_lang_String_);
			return cb_setFilePart_ILjava_lang_String_;
		}

		/// <summary>
		/// Java callback for setFilePart. The string argument is copied to .NET with DoNotTransfer,
		/// since Java still owns that reference, and the virtual C# SetFilePart is then called.
		/// </summary>
		static void n_SetFilePart_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Solteno.Dicom.DirectoryRecord __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DirectoryRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetFilePart (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_setFilePart_ILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DirectoryRecord']/method[@name='setFilePart' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("setFilePart", "(ILjava/lang/String;)V", "GetSetFilePart_ILjava_lang_String_Handler")]
		public unsafe virtual void SetFilePart (int p0, string p1)
		{
			if (id_setFilePart_ILjava_lang_String_ == IntPtr.Zero)
				id_setFilePart_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFilePart", "(ILjava/lang/String;)V");
			// The Java string copy of p1 is a local reference owned here; it is released after the
			// call at the end of the method.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setFilePart_ILjava_lang_String_, new JValue (p0), new JValue (native_p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFilePart", "(ILjava/lang/String;)V"), new JValue (p0), new JValue (native_p1));
			// Frees the local reference from NewString once the Java call has returned, so
			// repeated calls do not accumulate local references.
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}
}
