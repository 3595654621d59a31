/*
 * Exposes three Java classes, a stream, a reader over a base stream and a chain of transforms, as
 * managed types that forward each constructor and method to the Java object through JNI. Each
 * class looks up its Java class reference on first use and caches it, along with each constructor
 * or method ID, in static fields shared by all its instances. Managed calls go out through JNIEnv
 * on the object's Handle. Java calls to an overridable method come back through an n_ callback
 * that finds the managed wrapper and calls the managed method, which may be a subclass override. A
 * constructor must have set Handle before any instance method is called, because every call passes
 * Handle as the Java receiver.
 */
using System;
using Android.Runtime;

namespace Com.Solteno.Dicom {
	/// <summary>
	/// Binds the managed type to the named Java class; DoNotGenerateAcw marks that Java class as
	/// already existing, so no Java callable wrapper is produced for this type itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/solteno/dicom/Stream", DoNotGenerateAcw=true)]
	public class Stream : global::Com.Solteno.Dicom.BaseStream {
		/// <summary>
		/// Hides the base class's field of the same name, so Stream caches its own Java class
		/// reference instead of sharing BaseStream's.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and returns the cached value
				// afterwards, so every ID look-up below resolves against the same class reference.
				return JNIEnv.FindClass ("com/solteno/dicom/Stream", ref java_class_handle);
			}
		}

		/// <summary>
		/// Methods compare the runtime type against ThresholdType and use ThresholdClass to pick
		/// between a virtual and a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Stream); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected Stream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_solteno_dicom_Stream_;
		[Register (".ctor", "(Lcom/solteno/dicom/Stream;)V", "")]
		public unsafe Stream (global::Com.Solteno.Dicom.Stream p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the runtime is building the managed peer for an object
			// Java already created, so a second Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance is created from that subclass's own Java
			// wrapper type, so Java-side calls to overridden methods reach the managed overrides.
			if (GetType () != typeof (Stream)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/solteno/dicom/Stream;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				// Handle is already set from the previous step, and the constructor is run on it
				// only here, with the same signature and argument.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/solteno/dicom/Stream;)V", new JValue (p0));
				return;
			}

			// The constructor ID is looked up once and reused; a repeated first look-up yields the
			// same ID and only repeats the work.
			if (id_ctor_Lcom_solteno_dicom_Stream_ == IntPtr.Zero)
				id_ctor_Lcom_solteno_dicom_Stream_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solteno/dicom/Stream;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solteno_dicom_Stream_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solteno_dicom_Stream_, new JValue (p0));
		}

		/// <summary>
		/// Holds the callback delegate in a static field so it stays reachable for as long as Java
		/// may call it.
		/// </summary>
		static Delegate cb_assign_Lcom_solteno_dicom_Stream_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in the Register attribute on Assign and
		/// uses it when a managed subclass overriding Assign is registered with Java.
		/// </summary>
		static Delegate GetAssign_Lcom_solteno_dicom_Stream_Handler ()
		{
			if (cb_assign_Lcom_solteno_dicom_Stream_ == null)
				cb_assign_Lcom_solteno_dicom_Stream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Assign_Lcom_solteno_dicom_Stream_);
			return cb_assign_Lcom_solteno_dicom_Stream_;
		}

		/// <summary>
		/// Called from Java: wraps the receiver and argument without taking ownership of either
		/// reference, since Java still holds them. It runs the managed Assign, which may be an
		/// override, and hands the result back as a fresh local reference.
		/// </summary>
		static IntPtr n_Assign_Lcom_solteno_dicom_Stream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solteno.Dicom.Stream __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Stream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solteno.Dicom.Stream p0 = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Stream> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Assign (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_assign_Lcom_solteno_dicom_Stream_;
		[Register ("assign", "(Lcom/solteno/dicom/Stream;)Lcom/solteno/dicom/Stream;", "GetAssign_Lcom_solteno_dicom_Stream_Handler")]
		public virtual unsafe global::Com.Solteno.Dicom.Stream Assign (global::Com.Solteno.Dicom.Stream p0)
		{
			if (id_assign_Lcom_solteno_dicom_Stream_ == IntPtr.Zero)
				id_assign_Lcom_solteno_dicom_Stream_ = JNIEnv.GetMethodID (class_ref, "assign", "(Lcom/solteno/dicom/Stream;)Lcom/solteno/dicom/Stream;");
			// Example: MyStream derives from Stream and overrides Assign, then calls base.Assign.
			// GetType() is MyStream, not Stream, so the nonvirtual call runs Java's Stream.assign
			// directly. A virtual call would dispatch back into the MyStream override and recurse.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Stream> (JNIEnv.CallObjectMethod  (Handle, id_assign_Lcom_solteno_dicom_Stream_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Stream> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "assign", "(Lcom/solteno/dicom/Stream;)Lcom/solteno/dicom/Stream;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the static method ID for getCPtr, looked up with GetStaticMethodID because the
		/// Java method is static.
		/// </summary>
		static IntPtr id_getCPtr_Lcom_solteno_dicom_Stream_;
		[Register ("getCPtr", "(Lcom/solteno/dicom/Stream;)J", "")]
		protected static unsafe long GetCPtr (global::Com.Solteno.Dicom.Stream p0)
		{
			if (id_getCPtr_Lcom_solteno_dicom_Stream_ == IntPtr.Zero)
				id_getCPtr_Lcom_solteno_dicom_Stream_ = JNIEnv.GetStaticMethodID (class_ref, "getCPtr", "(Lcom/solteno/dicom/Stream;)J");
			// Calls the static Java method on the class reference with the given Stream and
			// returns its long result unchanged.
			long __ret = JNIEnv.CallStaticLongMethod  (class_ref, id_getCPtr_Lcom_solteno_dicom_Stream_, new JValue (p0));
			return __ret;
		}

		static Delegate cb_openFileRead_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OpenFileRead. It supplies the native callback used
		/// when a managed subclass overrides OpenFileRead.
		/// </summary>
		static Delegate GetOpenFileRead_Ljava_lang_String_Handler ()
		{
			if (cb_openFileRead_Ljava_lang_String_ == null)
				cb_openFileRead_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OpenFileRead_Ljava_lang_String_);
			return cb_openFileRead_Ljava_lang_String_;
		}

		static void n_OpenFileRead_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the existing managed wrapper for the Java receiver without taking over its
			// reference.
			global::Com.Solteno.Dicom.Stream __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Stream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string to a managed string; DoNotTransfer leaves the Java
			// reference with its caller, which owns it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OpenFileRead (p0);
		}
#pragma warning restore 0169

		static IntPtr id_openFileRead_Ljava_lang_String_;
		[Register ("openFileRead", "(Ljava/lang/String;)V", "GetOpenFileRead_Ljava_lang_String_Handler")]
		public virtual unsafe void OpenFileRead (string p0)
		{
			if (id_openFileRead_Ljava_lang_String_ == IntPtr.Zero)
				id_openFileRead_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "openFileRead", "(Ljava/lang/String;)V");
			// The string becomes a JNI local reference. It is released after the call, even when
			// the file cannot be opened and the call throws, so that repeated calls do not fill the
			// local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_openFileRead_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openFileRead", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_openFileWrite_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OpenFileWrite. It supplies the callback through which
		/// Java reaches a managed override of OpenFileWrite.
		/// </summary>
		static Delegate GetOpenFileWrite_Ljava_lang_String_Handler ()
		{
			if (cb_openFileWrite_Ljava_lang_String_ == null)
				cb_openFileWrite_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OpenFileWrite_Ljava_lang_String_);
			return cb_openFileWrite_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java: resolves the wrapper and copies the path string without owning either
		/// reference, then runs the managed OpenFileWrite.
		/// </summary>
		static void n_OpenFileWrite_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solteno.Dicom.Stream __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Stream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OpenFileWrite (p0);
		}
#pragma warning restore 0169

		static IntPtr id_openFileWrite_Ljava_lang_String_;
		[Register ("openFileWrite", "(Ljava/lang/String;)V", "GetOpenFileWrite_Ljava_lang_String_Handler")]
		public virtual unsafe void OpenFileWrite (string p0)
		{
			if (id_openFileWrite_Ljava_lang_String_ == IntPtr.Zero)
				id_openFileWrite_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "openFileWrite", "(Ljava/lang/String;)V");
			// Creates a JNI local reference for the path string. The call below uses it, and it is
			// deleted after the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Same virtual versus nonvirtual choice as in Assign, so a managed override that calls
			// base reaches Java's openFileWrite without recursing.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_openFileWrite_Ljava_lang_String_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openFileWrite", "(Ljava/lang/String;)V"), new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}
		/// <summary>
		/// Caches the parameterless constructor ID, filled on first use by the default constructor.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Caches the (long, bool) constructor ID. It is separate from id_ctor because each JNI
		/// signature needs its own method ID.
		/// </summary>
		static IntPtr id_ctor_JZ;

		[Register (".ctor", "()V", "")]
		public Stream () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime has already attached a Java instance to this peer.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (Stream)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// StartCreateInstance allocates the Java object and SetHandle adopts its local
			// reference; FinishCreateInstance then runs the constructor on that Handle.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Protected constructor that passes its long and bool arguments unchanged to the Java
		/// constructor with signature (JZ)V.
		/// </summary>
		[Register (".ctor", "(JZ)V", "")]
		protected unsafe Stream (long p0, bool p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (Stream)) {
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

	}
}
namespace Com.Solteno.Dicom {
	/// <summary>
	/// Wraps the Java reader class; unlike Stream it derives directly from Java.Lang.Object, so its
	/// only Java base is Object.
	/// </summary>
	[global::Android.Runtime.Register ("com/solteno/dicom/StreamReader", DoNotGenerateAcw=true)]
	public class StreamReader : global::Java.Lang.Object {
		/// <summary>
		/// Shared by both accessors of SwigCMemOwn. Whichever accessor runs first fills it.
		/// </summary>
		static IntPtr swigCMemOwn_jfieldId;
		/// <summary>
		/// Reads and writes the Java boolean field of that name on this instance through its
		/// Handle, so the value lives in Java, not in a managed field.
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
		/// Hides the inherited field so StreamReader keeps its own cached Java class reference.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solteno/dicom/StreamReader", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (StreamReader); }
		}

		/// <summary>
		/// Used to wrap a Java reader that already exists, with transfer deciding who owns
		/// javaReference.
		/// </summary>
		protected StreamReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the ID of the (long, bool) constructor of StreamReader, apart from Stream's field
		/// of the same name.
		/// </summary>
		static IntPtr id_ctor_JZ;
		[Register (".ctor", "(JZ)V", "")]
		protected unsafe StreamReader (long p0, bool p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (StreamReader)) {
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

		/// <summary>
		/// Each reader constructor overload caches its own ID, because the three BaseStream
		/// signatures differ in their int arguments and JNI resolves each separately.
		/// </summary>
		static IntPtr id_ctor_Lcom_solteno_dicom_BaseStream_II;
		/// <summary>
		/// Passes the base stream and both ints, in order, to the Java constructor with signature
		/// (Lcom/solteno/dicom/BaseStream;II)V.
		/// </summary>
		[Register (".ctor", "(Lcom/solteno/dicom/BaseStream;II)V", "")]
		public unsafe StreamReader (global::Com.Solteno.Dicom.BaseStream p0, int p1, int p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass gets an instance of its own Java wrapper type, built with the
			// same constructor signature and arguments.
			if (GetType () != typeof (StreamReader)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/solteno/dicom/BaseStream;II)V", new JValue (p0), new JValue (p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/solteno/dicom/BaseStream;II)V", new JValue (p0), new JValue (p1), new JValue (p2));
				return;
			}

			if (id_ctor_Lcom_solteno_dicom_BaseStream_II == IntPtr.Zero)
				id_ctor_Lcom_solteno_dicom_BaseStream_II = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solteno/dicom/BaseStream;II)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solteno_dicom_BaseStream_II, new JValue (p0), new JValue (p1), new JValue (p2)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solteno_dicom_BaseStream_II, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		static IntPtr id_ctor_Lcom_solteno_dicom_BaseStream_I;
		/// <summary>
		/// Two-argument overload: passes the base stream and one int to the matching Java
		/// constructor.
		/// </summary>
		[Register (".ctor", "(Lcom/solteno/dicom/BaseStream;I)V", "")]
		public unsafe StreamReader (global::Com.Solteno.Dicom.BaseStream p0, int p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (StreamReader)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/solteno/dicom/BaseStream;I)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/solteno/dicom/BaseStream;I)V", new JValue (p0), new JValue (p1));
				return;
			}

			if (id_ctor_Lcom_solteno_dicom_BaseStream_I == IntPtr.Zero)
				id_ctor_Lcom_solteno_dicom_BaseStream_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solteno/dicom/BaseStream;I)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solteno_dicom_BaseStream_I, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solteno_dicom_BaseStream_I, new JValue (p0), new JValue (p1));
		}

		static IntPtr id_ctor_Lcom_solteno_dicom_BaseStream_;
		/// <summary>
		/// One-argument overload: only the base stream is passed to Java.
		/// </summary>
		[Register (".ctor", "(Lcom/solteno/dicom/BaseStream;)V", "")]
		public unsafe StreamReader (global::Com.Solteno.Dicom.BaseStream p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (StreamReader)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/solteno/dicom/BaseStream;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/solteno/dicom/BaseStream;)V", new JValue (p0));
				return;
			}

			if (id_ctor_Lcom_solteno_dicom_BaseStream_ == IntPtr.Zero)
				id_ctor_Lcom_solteno_dicom_BaseStream_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solteno/dicom/BaseStream;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solteno_dicom_BaseStream_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solteno_dicom_BaseStream_, new JValue (p0));
		}

		static Delegate cb_delete;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Delete. It supplies the callback through which Java
		/// reaches a managed override of Delete.
		/// </summary>
		static Delegate GetDeleteHandler ()
		{
			if (cb_delete == null)
				cb_delete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Delete);
			return cb_delete;
		}

		/// <summary>
		/// Called from Java: finds the managed wrapper for the receiver without taking its
		/// reference and runs Delete, which may be an override.
		/// </summary>
		static void n_Delete (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solteno.Dicom.StreamReader __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.StreamReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Delete ();
		}
#pragma warning restore 0169

		static IntPtr id_delete;
		[Register ("delete", "()V", "GetDeleteHandler")]
		public virtual unsafe void Delete ()
		{
			if (id_delete == IntPtr.Zero)
				id_delete = JNIEnv.GetMethodID (class_ref, "delete", "()V");
			// The nonvirtual branch lets a managed override of Delete call base.Delete and reach
			// Java's delete instead of dispatching back into itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_delete);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "delete", "()V"));
		}

		static IntPtr id_getCPtr_Lcom_solteno_dicom_StreamReader_;
		[Register ("getCPtr", "(Lcom/solteno/dicom/StreamReader;)J", "")]
		protected static unsafe long GetCPtr (global::Com.Solteno.Dicom.StreamReader p0)
		{
			if (id_getCPtr_Lcom_solteno_dicom_StreamReader_ == IntPtr.Zero)
				id_getCPtr_Lcom_solteno_dicom_StreamReader_ = JNIEnv.GetStaticMethodID (class_ref, "getCPtr", "(Lcom/solteno/dicom/StreamReader;)J");
			// Static call on the reader class; the long result is returned as Java produced it.
			long __ret = JNIEnv.CallStaticLongMethod  (class_ref, id_getCPtr_Lcom_solteno_dicom_StreamReader_, new JValue (p0));
			return __ret;
		}

	}
}
namespace Com.Solteno.Dicom {
	/// <summary>
	/// Wraps the Java transform chain; it derives from Transform, so a chain can be passed wherever
	/// a Transform is expected, including to AddTransform.
	/// </summary>
	[global::Android.Runtime.Register ("com/solteno/dicom/TransformsChain", DoNotGenerateAcw=true)]
	public class TransformsChain : global::Com.Solteno.Dicom.Transform {
		/// <summary>
		/// Hides Transform's cached class reference so this class resolves and keeps its own.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solteno/dicom/TransformsChain", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TransformsChain); }
		}

		protected TransformsChain (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_JZ;
		/// <summary>
		/// Protected constructor passing its long and bool unchanged to Java's (JZ)V constructor.
		/// </summary>
		[Register (".ctor", "(JZ)V", "")]
		protected unsafe TransformsChain (long p0, bool p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (TransformsChain)) {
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

		static IntPtr id_ctor;
		/// <summary>
		/// Creates an empty Java chain through the parameterless constructor; transforms are added
		/// afterwards with AddTransform.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public TransformsChain () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (TransformsChain)) {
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

		static Delegate cb_addTransform_Lcom_solteno_dicom_Transform_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AddTransform. It supplies the callback through which
		/// Java reaches a managed override of AddTransform.
		/// </summary>
		static Delegate GetAddTransform_Lcom_solteno_dicom_Transform_Handler ()
		{
			if (cb_addTransform_Lcom_solteno_dicom_Transform_ == null)
				cb_addTransform_Lcom_solteno_dicom_Transform_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddTransform_Lcom_solteno_dicom_Transform_);
			return cb_addTransform_Lcom_solteno_dicom_Transform_;
		}

		/// <summary>
		/// Called from Java: wraps the chain and the transform argument without owning either
		/// reference, then runs the managed AddTransform.
		/// </summary>
		static void n_AddTransform_Lcom_solteno_dicom_Transform_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solteno.Dicom.TransformsChain __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.TransformsChain> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solteno.Dicom.Transform p0 = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Transform> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddTransform (p0);
		}
#pragma warning restore 0169

		static IntPtr id_addTransform_Lcom_solteno_dicom_Transform_;
		[Register ("addTransform", "(Lcom/solteno/dicom/Transform;)V", "GetAddTransform_Lcom_solteno_dicom_Transform_Handler")]
		public virtual unsafe void AddTransform (global::Com.Solteno.Dicom.Transform p0)
		{
			if (id_addTransform_Lcom_solteno_dicom_Transform_ == IntPtr.Zero)
				id_addTransform_Lcom_solteno_dicom_Transform_ = JNIEnv.GetMethodID (class_ref, "addTransform", "(Lcom/solteno/dicom/Transform;)V");
			// Example: a subclass MyChain overriding AddTransform and calling base gets GetType()
			// of MyChain, so the nonvirtual call runs Java's addTransform directly.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addTransform_Lcom_solteno_dicom_Transform_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addTransform", "(Lcom/solteno/dicom/Transform;)V"), new JValue (p0));
		}

		static IntPtr id_getCPtr_Lcom_solteno_dicom_TransformsChain_;
		[Register ("getCPtr", "(Lcom/solteno/dicom/TransformsChain;)J", "")]
		protected static unsafe long GetCPtr (global::Com.Solteno.Dicom.TransformsChain p0)
		{
			if (id_getCPtr_Lcom_solteno_dicom_TransformsChain_ == IntPtr.Zero)
				id_getCPtr_Lcom_solteno_dicom_TransformsChain_ = JNIEnv.GetStaticMethodID (class_ref, "getCPtr", "(Lcom/solteno/dicom/TransformsChain;)J");
			// Calls the static Java getCPtr on the chain class with the given chain and returns
			// the long unchanged.
			long __ret = JNIEnv.CallStaticLongMethod  (class_ref, id_getCPtr_Lcom_solteno_dicom_TransformsChain_, new JValue (p0));
			return __ret;
		}

	}
}
