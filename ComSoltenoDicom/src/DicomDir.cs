/*
 * Exposes the Java class "com/solteno/dicom/DicomDir" to C# through JNI. Each member looks up a
 * Java field or method ID once, caches it in a static field, and then calls through that ID on the
 * Java object behind Handle. Constructors either create the Java object directly or, when running
 * for a C# subclass, create an instance of that subclass's Java peer. Every virtual member is
 * paired with a static n_* callback and a Get*Handler factory named in its Register attribute, so
 * calls that start in Java can reach C# overrides. Data moves between the two sides as DataSet and
 * DirectoryRecord wrappers.
 */
using System;
using Android.Runtime;

namespace Com.Solteno.Dicom {
	/// <summary>
	/// DoNotGenerateAcw=true tells the build not to generate a Java callable wrapper for this type,
	/// because it binds a Java class that already exists under the registered name.
	/// </summary>
	[global::Android.Runtime.Register ("com/solteno/dicom/DicomDir", DoNotGenerateAcw=true)]
	public class DicomDir : global::Java.Lang.Object {


		/// <summary>
		/// Reads and writes the Java boolean field "swigCMemOwn" ("Z" signature) on the wrapped
		/// object directly, with no Java method call; the field ID is resolved on first get or set
		/// and reused afterwards.
		/// </summary>
		[global::Android.Runtime.Register ("swigCMemOwn")]
		protected bool SwigCMemOwn {
			get {
				if (id_swigCMemOwn == IntPtr.Zero)
					id_swigCMemOwn = JNIEnv.GetFieldID (class_ref, "swigCMemOwn", "Z");
				return JNIEnv.GetBooleanField (Handle, id_swigCMemOwn);
			}
			set {
				if (id_swigCMemOwn == IntPtr.Zero)
					id_swigCMemOwn = JNIEnv.GetFieldID (class_ref, "swigCMemOwn", "Z");
				try {
					JNIEnv.SetField (Handle, id_swigCMemOwn, value);
				} finally {
				}
			}
		}
		/// <summary>
		/// Zero until SwigCMemOwn is first accessed; both accessors check it before use.
		/// </summary>
		static IntPtr id_swigCMemOwn;
		/// <summary>
		/// Holds the class reference that JNIEnv.FindClass fills on the first read of class_ref;
		/// `new` hides the member of the same name in the base class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every lookup of a method or field ID in this type goes through this class reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solteno/dicom/DicomDir", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let each member detect a C# subclass. When GetType() is
		/// not exactly DicomDir, calls go non-virtually to this Java class, so a subclass override
		/// that calls base does not loop back into itself through Java's virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DicomDir); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java reference that already exists; transfer decides
		/// whether the wrapper takes ownership of that reference.
		/// </summary>
		protected DicomDir (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		static IntPtr id_ctor_JZ;

		/// <summary>
		/// Creates a Java object through its (long, boolean) constructor. The base call passes
		/// IntPtr.Zero, so no Java object exists until the body runs.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute(".ctor", "(JZ)V", "")]
		protected DicomDir (long p0, bool p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the runtime has already attached a handle, for example while activating this
			// wrapper from Java, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Subclass path: the instance is built from the Java peer of GetType(), not from
				// DicomDir. SetHandle runs between the start and finish calls, so this wrapper
				// already holds the reference when the Java constructor runs.
				if (GetType () != typeof (DicomDir)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(JZ)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(JZ)V", new JValue (p0), new JValue (p1));
					return;
				}

				// Exact-type path: the constructor ID is resolved once and cached for later
				// instances.
				if (id_ctor_JZ == IntPtr.Zero)
					id_ctor_JZ = JNIEnv.GetMethodID (class_ref, "<init>", "(JZ)V");
				SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_JZ, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_JZ, new JValue (p0), new JValue (p1));
			} finally {
			}
		}

		static IntPtr id_ctor_Lcom_solteno_dicom_DataSet_;

		/// <summary>
		/// Creates a Java DicomDir from a DataSet wrapper. It follows the same rules as the (long,
		/// bool) constructor: it skips creation if a handle exists, and a subclass gets its own
		/// Java peer class.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/solteno/dicom/DataSet;)V", "")]
		public DicomDir (global::Com.Solteno.Dicom.DataSet p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (DicomDir)) {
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
			} finally {
			}
		}
		/// <summary>
		/// Cached delegate for Java-to-C# calls of getDirectoryDataSet; it is built lazily by the
		/// handler below.
		/// </summary>
		static Delegate cb_getDirectoryDataSet;
		static IntPtr id_getDirectoryDataSet;

		/// <summary>
		/// The runtime finds this factory by the name in the getter's Register attribute. It
		/// creates the delegate only once and returns the same instance on later calls.
		/// </summary>
		static Delegate GetGetDirectoryDataSetHandler ()
		{
			if (cb_getDirectoryDataSet == null)
				cb_getDirectoryDataSet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDirectoryDataSet);
			return cb_getDirectoryDataSet;
		}

		/// <summary>
		/// Entry point for calls that start in Java. It finds the C# wrapper for native__this
		/// without taking ownership, reads the property so any C# override runs, and returns a new
		/// local reference for Java to consume.
		/// </summary>
		static IntPtr n_GetDirectoryDataSet (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solteno.Dicom.DicomDir __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DicomDir> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DirectoryDataSet);
		}

		/// <summary>
		/// Example: on a plain DicomDir the call dispatches virtually through the cached ID. On a
		/// subclass MyDir, the method ID is looked up again on every read and called non-virtually.
		/// In both cases the wrapper takes over the returned local reference.
		/// </summary>
		public virtual unsafe global::Com.Solteno.Dicom.DataSet DirectoryDataSet {
			[Register ("getDirectoryDataSet", "()Lcom/solteno/dicom/DataSet;", "GetGetDirectoryDataSetHandler")]
			get {
				if (id_getDirectoryDataSet == IntPtr.Zero)
					id_getDirectoryDataSet = JNIEnv.GetMethodID (class_ref, "getDirectoryDataSet", "()Lcom/solteno/dicom/DataSet;");

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DataSet> (JNIEnv.CallObjectMethod  (Handle, id_getDirectoryDataSet), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DataSet> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDirectoryDataSet", "()Lcom/solteno/dicom/DataSet;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback pieces for getFirstRootRecord, mirroring those of DirectoryDataSet.
		/// </summary>
		static Delegate cb_getFirstRootRecord;
#pragma warning disable 0169
		static Delegate GetGetFirstRootRecordHandler ()
		{
			if (cb_getFirstRootRecord == null)
				cb_getFirstRootRecord = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFirstRootRecord);
			return cb_getFirstRootRecord;
		}

		static IntPtr n_GetFirstRootRecord (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solteno.Dicom.DicomDir __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DicomDir> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FirstRootRecord);
		}
#pragma warning restore 0169

		static Delegate cb_setFirstRootRecord_Lcom_solteno_dicom_DirectoryRecord_;
#pragma warning disable 0169
		static Delegate GetSetFirstRootRecord_Lcom_solteno_dicom_DirectoryRecord_Handler ()
		{
			if (cb_setFirstRootRecord_Lcom_solteno_dicom_DirectoryRecord_ == null)
				cb_setFirstRootRecord_Lcom_solteno_dicom_DirectoryRecord_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFirstRootRecord_Lcom_solteno_dicom_DirectoryRecord_);
			return cb_setFirstRootRecord_Lcom_solteno_dicom_DirectoryRecord_;
		}

		/// <summary>
		/// Converts both the Java this and the record argument into C# wrappers without taking
		/// ownership, then assigns the property so a C# override of the setter runs.
		/// </summary>
		static void n_SetFirstRootRecord_Lcom_solteno_dicom_DirectoryRecord_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solteno.Dicom.DicomDir __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DicomDir> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solteno.Dicom.DirectoryRecord p0 = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DirectoryRecord> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FirstRootRecord = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getFirstRootRecord;
		static IntPtr id_setFirstRootRecord_Lcom_solteno_dicom_DirectoryRecord_;
		/// <summary>
		/// Read and write both call Java; nothing is stored on the C# side, so each get asks Java
		/// again.
		/// </summary>
		public virtual unsafe global::Com.Solteno.Dicom.DirectoryRecord FirstRootRecord {
			[Register ("getFirstRootRecord", "()Lcom/solteno/dicom/DirectoryRecord;", "GetGetFirstRootRecordHandler")]
			get {
				if (id_getFirstRootRecord == IntPtr.Zero)
					id_getFirstRootRecord = JNIEnv.GetMethodID (class_ref, "getFirstRootRecord", "()Lcom/solteno/dicom/DirectoryRecord;");

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DirectoryRecord> (JNIEnv.CallObjectMethod  (Handle, id_getFirstRootRecord), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DirectoryRecord> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFirstRootRecord", "()Lcom/solteno/dicom/DirectoryRecord;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFirstRootRecord", "(Lcom/solteno/dicom/DirectoryRecord;)V", "GetSetFirstRootRecord_Lcom_solteno_dicom_DirectoryRecord_Handler")]
			set {
				if (id_setFirstRootRecord_Lcom_solteno_dicom_DirectoryRecord_ == IntPtr.Zero)
					id_setFirstRootRecord_Lcom_solteno_dicom_DirectoryRecord_ = JNIEnv.GetMethodID (class_ref, "setFirstRootRecord", "(Lcom/solteno/dicom/DirectoryRecord;)V");

				// The record wrapper is passed as a JValue object argument; the subclass check
				// decides between virtual and non-virtual dispatch, as in the getter.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setFirstRootRecord_Lcom_solteno_dicom_DirectoryRecord_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFirstRootRecord", "(Lcom/solteno/dicom/DirectoryRecord;)V"), new JValue (value));
			}
		}

		static Delegate cb_getNewRecord;
		static IntPtr id_getNewRecord;
#pragma warning disable 0169
		static Delegate GetGetNewRecordHandler ()
		{
			if (cb_getNewRecord == null)
				cb_getNewRecord = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNewRecord);
			return cb_getNewRecord;
		}

		static IntPtr n_GetNewRecord (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solteno.Dicom.DicomDir __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DicomDir> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NewRecord);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read calls the Java getNewRecord method; the C# side caches nothing between reads.
		/// </summary>
		public virtual unsafe global::Com.Solteno.Dicom.DirectoryRecord NewRecord {
			[Register ("getNewRecord", "()Lcom/solteno/dicom/DirectoryRecord;", "GetGetNewRecordHandler")]
			get {
				if (id_getNewRecord == IntPtr.Zero)
					id_getNewRecord = JNIEnv.GetMethodID (class_ref, "getNewRecord", "()Lcom/solteno/dicom/DirectoryRecord;");

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DirectoryRecord> (JNIEnv.CallObjectMethod  (Handle, id_getNewRecord), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DirectoryRecord> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNewRecord", "()Lcom/solteno/dicom/DirectoryRecord;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate and method ID for buildDataSet; both stay zero or null until first
		/// used.
		/// </summary>
		static Delegate cb_buildDataSet;
		static IntPtr id_buildDataSet;
#pragma warning disable 0169
		static Delegate GetBuildDataSetHandler ()
		{
			if (cb_buildDataSet == null)
				cb_buildDataSet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_BuildDataSet);
			return cb_buildDataSet;
		}

		static IntPtr n_BuildDataSet (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solteno.Dicom.DicomDir __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DicomDir> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BuildDataSet ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java buildDataSet() and wraps the DataSet it returns, using the same subclass
		/// rule as the properties.
		/// </summary>
		[Register ("buildDataSet", "()Lcom/solteno/dicom/DataSet;", "GetBuildDataSetHandler")]
		public virtual unsafe global::Com.Solteno.Dicom.DataSet BuildDataSet ()
		{
			if (id_buildDataSet == IntPtr.Zero)
				id_buildDataSet = JNIEnv.GetMethodID (class_ref, "buildDataSet", "()Lcom/solteno/dicom/DataSet;");

			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DataSet> (JNIEnv.CallObjectMethod  (Handle, id_buildDataSet), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DataSet> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "buildDataSet", "()Lcom/solteno/dicom/DataSet;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_delete;
		static IntPtr id_delete;
#pragma warning disable 0169
		static Delegate GetDeleteHandler ()
		{
			if (cb_delete == null)
				cb_delete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Delete);
			return cb_delete;
		}

		/// <summary>
		/// Routes a Java call of delete() to this wrapper's Delete, so a C# override runs.
		/// </summary>
		static void n_Delete (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solteno.Dicom.DicomDir __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DicomDir> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Delete ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes the Java delete() method only. This C# wrapper and its Handle are not disposed
		/// here.
		/// </summary>
		[Register ("delete", "()V", "GetDeleteHandler")]
		public virtual unsafe void Delete ()
		{
			if (id_delete == IntPtr.Zero)
				id_delete = JNIEnv.GetMethodID (class_ref, "delete", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_delete);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "delete", "()V"));
		}

		static IntPtr id_getCPtr_Lcom_solteno_dicom_DicomDir_;

		/// <summary>
		/// Calls the static Java method getCPtr(DicomDir) on class_ref, so no instance handle of
		/// this class is used; the long it returns is passed back unchanged.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("getCPtr", "(Lcom/solteno/dicom/DicomDir;)J", "")]
		protected static long GetCPtr (global::Com.Solteno.Dicom.DicomDir p0)
		{
			if (id_getCPtr_Lcom_solteno_dicom_DicomDir_ == IntPtr.Zero)
				id_getCPtr_Lcom_solteno_dicom_DicomDir_ = JNIEnv.GetStaticMethodID (class_ref, "getCPtr", "(Lcom/solteno/dicom/DicomDir;)J");
			long __ret =  JNIEnv.CallStaticLongMethod (class_ref, id_getCPtr_Lcom_solteno_dicom_DicomDir_, new JValue (p0));
			return __ret;
		}

	}
}
