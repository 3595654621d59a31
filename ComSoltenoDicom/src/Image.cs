/*
 * Wraps a Java image object and its nested bitDepth type for managed callers, forwarding every
 * constructor, property and method through JNI. Each Java member is reached through a field or
 * method ID that is looked up on first use and kept in a static field. These IDs are resolved
 * against a class reference that class_ref finds once and then reuses. On Image instances, calls
 * from a managed subclass go nonvirtually to the Java Image implementation, and the n_ static
 * methods carry calls from Java back to managed overrides. Object results are wrapped with
 * GetObject, and strings are copied across with their local references released after use.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.IO;

namespace Com.Solteno.Dicom
{
	/// <summary>
	/// Binds the Java class com/solteno/dicom/Image. DoNotGenerateAcw means no Java callable wrapper
	/// is emitted for this type, because the Java class already exists. Every member forwards
	/// through JNI to that class.
	/// </summary>
	[global::Android.Runtime.Register("com/solteno/dicom/Image", DoNotGenerateAcw=true)]
	public class Image : global::Java.Lang.Object {
		/// <summary>
		/// JNI field ID for the Java boolean field swigCMemOwn. It stays zero until either accessor
		/// below first looks it up, and both accessors then reuse it.
		/// </summary>
		static IntPtr swigCMemOwn_jfieldId;
		[global::Android.Runtime.Register("swigCMemOwn")]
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
		/// Global class reference that JNIEnv.FindClass fills in on the first class_ref read. Later
		/// reads return it without another lookup, and every ID in this class is resolved against
		/// it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solteno/dicom/Image", ref java_class_handle);
			}
		}
		/// <summary>
		/// ThresholdClass and ThresholdType together decide dispatch in each Image instance member.
		/// When GetType() equals ThresholdType the call is virtual. Otherwise the object is a
		/// managed subclass, and the call goes nonvirtually to the method as defined on
		/// ThresholdClass, so the subclass's own Java override is not re-entered.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Image); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java Image handle that already exists. The transfer
		/// argument says whether this wrapper takes over the given reference, and no Java
		/// constructor runs.
		/// </summary>
		protected Image (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the Java no-argument constructor, looked up the first time an exact
		/// Image is constructed.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solteno.dicom']/class[@name='Image']/constructor[@name='Image' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Image () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor may already have attached a handle, as when Java created the
			// object first and this managed peer is being built for it. In that case the
			// constructor must not create a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs its own Java class instantiated, so the instance is
				// created from GetType() and the signature string rather than from Image's cached
				// class and constructor ID.
				if (GetType () != typeof (Image)) {
					// SetHandle with TransferLocalRef takes over the local reference from
					// StartCreateInstance. This registers the peer before FinishCreateInstance
					// runs the Java constructor, so a callback made during construction can find
					// this object.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// On the exact-Image path the constructor ID is fetched once and reused, and the
				// same start-then-finish order applies.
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
		/// Cached method ID of the Java constructor that takes another Image.
		/// </summary>
		static IntPtr id_ctor_Lcom_solteno_dicom_Image_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solteno.dicom']/class[@name='Image']/constructor[@name='Image' and count(parameter)=1 and parameter[1][@type='com.solteno.dicom.Image']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/solteno/dicom/Image;)V", "")]
		public unsafe Image (global::Com.Solteno.Dicom.Image p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// p0 is passed as a JValue holding its Java handle, and a null p0 passes a null
				// reference. Both the start and finish calls receive the same argument.
				if (GetType () != typeof (Image)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/solteno/dicom/Image;)V", new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/solteno/dicom/Image;)V", new JValue (p0));
					return;
				}
				if (id_ctor_Lcom_solteno_dicom_Image_ == IntPtr.Zero)
					id_ctor_Lcom_solteno_dicom_Image_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solteno/dicom/Image;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solteno_dicom_Image_, new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solteno_dicom_Image_, new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the protected constructor with signature (JZ)V. p0 maps to the Java long
		/// and p1 to the boolean, in that order.
		/// </summary>
		static IntPtr id_ctor_JZ;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solteno.dicom']/class[@name='Image']/constructor[@name='Image' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(JZ)V", "")]
		protected unsafe Image (long p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Same subclass split as the other constructors, with both values passed in
				// declaration order to the start call and again to the finish call.
				if (GetType () != typeof (Image)) {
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
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getChannelsNumber. The handler below creates it
		/// once, and every later registration gets the same instance.
		/// </summary>
		static Delegate cb_getChannelsNumber;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in the getChannelsNumber Register
		/// attribute when it binds the native method for a Java subclass, so renaming either side
		/// breaks that link. JNINativeWrapper.CreateDelegate wraps n_GetChannelsNumber so that a
		/// managed exception is handed to Java instead of escaping across the native boundary.
		/// </summary>
		static Delegate GetGetChannelsNumberHandler ()
		{
			if (cb_getChannelsNumber == null)
				cb_getChannelsNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetChannelsNumber);
			return cb_getChannelsNumber;
		}

		/// <summary>
		/// Entry point from Java. It resolves the managed peer for native__this without taking
		/// ownership of the caller's reference, then reads the virtual ChannelsNumber so a managed
		/// override supplies the value.
		/// </summary>
		static int n_GetChannelsNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solteno.Dicom.Image __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Image> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ChannelsNumber;
		}
#pragma warning restore 0169

		static IntPtr id_getChannelsNumber;
		public virtual unsafe int ChannelsNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='Image']/method[@name='getChannelsNumber' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getChannelsNumber", "()I", "GetGetChannelsNumberHandler")]
			get {
				// The cached ID is used only on the virtual branch. On the subclass branch the
				// method ID is looked up on ThresholdClass again on every call.
				if (id_getChannelsNumber == IntPtr.Zero)
					id_getChannelsNumber = JNIEnv.GetMethodID (class_ref, "getChannelsNumber", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getChannelsNumber);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChannelsNumber", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getColorSpace;
#pragma warning disable 0169
		static Delegate GetGetColorSpaceHandler ()
		{
			if (cb_getColorSpace == null)
				cb_getColorSpace = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetColorSpace);
			return cb_getColorSpace;
		}

		/// <summary>
		/// The managed string is copied into a new Java string, and its local reference is handed
		/// back to Java as the return value. A null ColorSpace gives a null reference.
		/// </summary>
		static IntPtr n_GetColorSpace (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solteno.Dicom.Image __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Image> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ColorSpace);
		}
#pragma warning restore 0169

		static IntPtr id_getColorSpace;
		public virtual unsafe string ColorSpace {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='Image']/method[@name='getColorSpace' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getColorSpace", "()Ljava/lang/String;", "GetGetColorSpaceHandler")]
			get {
				if (id_getColorSpace == IntPtr.Zero)
					id_getColorSpace = JNIEnv.GetMethodID (class_ref, "getColorSpace", "()Ljava/lang/String;");
				try {

					// GetString with TransferLocalRef copies the Java string into a managed string
					// and releases the local reference, and a null Java result gives null.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getColorSpace), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColorSpace", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getDepth;
#pragma warning disable 0169
		static Delegate GetGetDepthHandler ()
		{
			if (cb_getDepth == null)
				cb_getDepth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDepth);
			return cb_getDepth;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a new local reference to the peer's Java object, or a null
		/// reference when Depth is null.
		/// </summary>
		static IntPtr n_GetDepth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solteno.Dicom.Image __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Image> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Depth);
		}
#pragma warning restore 0169

		static IntPtr id_getDepth;
		/// <summary>
		/// Returns the Java bitDepth object wrapped as BitDepth. GetObject takes over the local
		/// reference from the call and may return a wrapper that already exists for the same Java
		/// object.
		/// </summary>
		public virtual unsafe global::Com.Solteno.Dicom.Image.BitDepth Depth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='Image']/method[@name='getDepth' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDepth", "()Lcom/solteno/dicom/Image$bitDepth;", "GetGetDepthHandler")]
			get {
				if (id_getDepth == IntPtr.Zero)
					id_getDepth = JNIEnv.GetMethodID (class_ref, "getDepth", "()Lcom/solteno/dicom/Image$bitDepth;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Image.BitDepth> (JNIEnv.CallObjectMethod  (Handle, id_getDepth), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Image.BitDepth> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDepth", "()Lcom/solteno/dicom/Image$bitDepth;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getHighBit;
#pragma warning disable 0169
		static Delegate GetGetHighBitHandler ()
		{
			if (cb_getHighBit == null)
				cb_getHighBit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHighBit);
			return cb_getHighBit;
		}

		static int n_GetHighBit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solteno.Dicom.Image __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Image> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HighBit;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls of setHighBit, created once by its handler just as the getter's
		/// delegate is.
		/// </summary>
		static Delegate cb_setHighBit_I;
#pragma warning disable 0169
		static Delegate GetSetHighBit_IHandler ()
		{
			if (cb_setHighBit_I == null)
				cb_setHighBit_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetHighBit_I);
			return cb_setHighBit_I;
		}

		/// <summary>
		/// Java calls this for setHighBit, and the value is applied through the virtual HighBit
		/// setter so that a managed override receives it.
		/// </summary>
		static void n_SetHighBit_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solteno.Dicom.Image __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Image> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HighBit = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getHighBit;
		static IntPtr id_setHighBit_I;
		/// <summary>
		/// The getter and setter map to two separate Java methods, getHighBit and setHighBit, each
		/// with its own cached ID and handler. A read after a write returns whatever the Java
		/// getter reports.
		/// </summary>
		public virtual unsafe int HighBit {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='Image']/method[@name='getHighBit' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getHighBit", "()I", "GetGetHighBitHandler")]
			get {
				if (id_getHighBit == IntPtr.Zero)
					id_getHighBit = JNIEnv.GetMethodID (class_ref, "getHighBit", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getHighBit);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHighBit", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='Image']/method[@name='setHighBit' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setHighBit", "(I)V", "GetSetHighBit_IHandler")]
			set {
				if (id_setHighBit_I == IntPtr.Zero)
					id_setHighBit_I = JNIEnv.GetMethodID (class_ref, "setHighBit", "(I)V");
				try {

					// The value goes to Java as a JValue int, and no range check is made on this
					// side.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setHighBit_I, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHighBit", "(I)V"), new JValue (value));
				} finally {
				}
			}
		}

		static Delegate cb_getSizeMmX;
#pragma warning disable 0169
		static Delegate GetGetSizeMmXHandler ()
		{
			if (cb_getSizeMmX == null)
				cb_getSizeMmX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetSizeMmX);
			return cb_getSizeMmX;
		}

		static double n_GetSizeMmX (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solteno.Dicom.Image __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Image> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SizeMmX;
		}
#pragma warning restore 0169

		static IntPtr id_getSizeMmX;
		/// <summary>
		/// SizeMmX and SizeMmY have no setters here. Both are written together through SetSizeMm,
		/// and their doubles pass through JNI unchanged.
		/// </summary>
		public virtual unsafe double SizeMmX {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='Image']/method[@name='getSizeMmX' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSizeMmX", "()D", "GetGetSizeMmXHandler")]
			get {
				if (id_getSizeMmX == IntPtr.Zero)
					id_getSizeMmX = JNIEnv.GetMethodID (class_ref, "getSizeMmX", "()D");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod  (Handle, id_getSizeMmX);
					else
						return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSizeMmX", "()D"));
				} finally {
				}
			}
		}

		static Delegate cb_getSizeMmY;
#pragma warning disable 0169
		static Delegate GetGetSizeMmYHandler ()
		{
			if (cb_getSizeMmY == null)
				cb_getSizeMmY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetSizeMmY);
			return cb_getSizeMmY;
		}

		static double n_GetSizeMmY (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solteno.Dicom.Image __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Image> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SizeMmY;
		}
#pragma warning restore 0169

		static IntPtr id_getSizeMmY;
		public virtual unsafe double SizeMmY {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='Image']/method[@name='getSizeMmY' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSizeMmY", "()D", "GetGetSizeMmYHandler")]
			get {
				if (id_getSizeMmY == IntPtr.Zero)
					id_getSizeMmY = JNIEnv.GetMethodID (class_ref, "getSizeMmY", "()D");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod  (Handle, id_getSizeMmY);
					else
						return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSizeMmY", "()D"));
				} finally {
				}
			}
		}

		static Delegate cb_getSizeX;
#pragma warning disable 0169
		static Delegate GetGetSizeXHandler ()
		{
			if (cb_getSizeX == null)
				cb_getSizeX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSizeX);
			return cb_getSizeX;
		}

		static int n_GetSizeX (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solteno.Dicom.Image __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Image> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SizeX;
		}
#pragma warning restore 0169

		static IntPtr id_getSizeX;
		/// <summary>
		/// SizeX and SizeY are int getters for getSizeX and getSizeY, with the same cached-ID and
		/// dispatch pattern as ChannelsNumber.
		/// </summary>
		public virtual unsafe int SizeX {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='Image']/method[@name='getSizeX' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSizeX", "()I", "GetGetSizeXHandler")]
			get {
				if (id_getSizeX == IntPtr.Zero)
					id_getSizeX = JNIEnv.GetMethodID (class_ref, "getSizeX", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getSizeX);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSizeX", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getSizeY;
#pragma warning disable 0169
		static Delegate GetGetSizeYHandler ()
		{
			if (cb_getSizeY == null)
				cb_getSizeY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSizeY);
			return cb_getSizeY;
		}

		static int n_GetSizeY (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solteno.Dicom.Image __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Image> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SizeY;
		}
#pragma warning restore 0169

		static IntPtr id_getSizeY;
		public virtual unsafe int SizeY {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='Image']/method[@name='getSizeY' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSizeY", "()I", "GetGetSizeYHandler")]
			get {
				if (id_getSizeY == IntPtr.Zero)
					id_getSizeY = JNIEnv.GetMethodID (class_ref, "getSizeY", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getSizeY);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSizeY", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_assign_Lcom_solteno_dicom_Image_;
#pragma warning disable 0169
		static Delegate GetAssign_Lcom_solteno_dicom_Image_Handler ()
		{
			if (cb_assign_Lcom_solteno_dicom_Image_ == null)
				cb_assign_Lcom_solteno_dicom_Image_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Assign_Lcom_solteno_dicom_Image_);
			return cb_assign_Lcom_solteno_dicom_Image_;
		}

		/// <summary>
		/// Assign called from Java. Both the receiver and the argument are looked up with
		/// DoNotTransfer because Java still owns those references, and the managed result becomes a
		/// new local reference for Java to receive.
		/// </summary>
		static IntPtr n_Assign_Lcom_solteno_dicom_Image_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solteno.Dicom.Image __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Image> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solteno.Dicom.Image p0 = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Image> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solteno.Dicom.Image __ret = __this.Assign (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_assign_Lcom_solteno_dicom_Image_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='Image']/method[@name='assign' and count(parameter)=1 and parameter[1][@type='com.solteno.dicom.Image']]"
		[global::Android.Runtime.Register ("assign", "(Lcom/solteno/dicom/Image;)Lcom/solteno/dicom/Image;", "GetAssign_Lcom_solteno_dicom_Image_Handler")]
		public virtual unsafe global::Com.Solteno.Dicom.Image Assign (global::Com.Solteno.Dicom.Image p0)
		{
			if (id_assign_Lcom_solteno_dicom_Image_ == IntPtr.Zero)
				id_assign_Lcom_solteno_dicom_Image_ = JNIEnv.GetMethodID (class_ref, "assign", "(Lcom/solteno/dicom/Image;)Lcom/solteno/dicom/Image;");
			try {
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Image> (JNIEnv.CallObjectMethod  (Handle, id_assign_Lcom_solteno_dicom_Image_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Image> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "assign", "(Lcom/solteno/dicom/Image;)Lcom/solteno/dicom/Image;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_create_IILcom_solteno_dicom_Image_bitDepth_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetCreate_IILcom_solteno_dicom_Image_bitDepth_Ljava_lang_String_IHandler ()
		{
			if (cb_create_IILcom_solteno_dicom_Image_bitDepth_Ljava_lang_String_I == null)
				cb_create_IILcom_solteno_dicom_Image_bitDepth_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr, int, IntPtr>) n_Create_IILcom_solteno_dicom_Image_bitDepth_Ljava_lang_String_I);
			return cb_create_IILcom_solteno_dicom_Image_bitDepth_Ljava_lang_String_I;
		}

		/// <summary>
		/// p2 becomes a BitDepth wrapper and p3 a managed string, both without taking ownership of
		/// Java's argument references, before the virtual Create runs.
		/// </summary>
		static IntPtr n_Create_IILcom_solteno_dicom_Image_bitDepth_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, IntPtr native_p3, int p4)
		{
			global::Com.Solteno.Dicom.Image __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Image> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solteno.Dicom.Image.BitDepth p2 = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Image.BitDepth> (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Solteno.Dicom.DataHandler __ret = __this.Create (p0, p1, p2, p3, p4);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_create_IILcom_solteno_dicom_Image_bitDepth_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='Image']/method[@name='create' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.solteno.dicom.Image.bitDepth'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register ("create", "(IILcom/solteno/dicom/Image$bitDepth;Ljava/lang/String;I)Lcom/solteno/dicom/DataHandler;", "GetCreate_IILcom_solteno_dicom_Image_bitDepth_Ljava_lang_String_IHandler")]
		public virtual unsafe global::Com.Solteno.Dicom.DataHandler Create (int p0, int p1, global::Com.Solteno.Dicom.Image.BitDepth p2, string p3, int p4)
		{
			if (id_create_IILcom_solteno_dicom_Image_bitDepth_Ljava_lang_String_I == IntPtr.Zero)
				id_create_IILcom_solteno_dicom_Image_bitDepth_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "create", "(IILcom/solteno/dicom/Image$bitDepth;Ljava/lang/String;I)Lcom/solteno/dicom/DataHandler;");
			// The Java copy of p3 is made before the try so that the finally block deletes its
			// local reference whether the call returns or throws. A null p3 becomes a null
			// reference.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DataHandler> (JNIEnv.CallObjectMethod  (Handle, id_create_IILcom_solteno_dicom_Image_bitDepth_Ljava_lang_String_I, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3), new JValue (p4)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DataHandler> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "create", "(IILcom/solteno/dicom/Image$bitDepth;Ljava/lang/String;I)Lcom/solteno/dicom/DataHandler;"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3), new JValue (p4)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the temporary string reference. The Java call has already finished with
				// it by the time this runs.
				JNIEnv.DeleteLocalRef (native_p3);
			}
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
		/// Java delete reaches the virtual Delete, so a managed override runs in place of the
		/// forwarding below.
		/// </summary>
		static void n_Delete (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solteno.Dicom.Image __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Image> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Delete ();
		}
#pragma warning restore 0169

		static IntPtr id_delete;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='Image']/method[@name='delete' and count(parameter)=0]"
		[global::Android.Runtime.Register ("delete", "()V", "GetDeleteHandler")]
		public virtual unsafe void Delete ()
		{
			if (id_delete == IntPtr.Zero)
				id_delete = JNIEnv.GetMethodID (class_ref, "delete", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_delete);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "delete", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached static method ID for Java getCPtr. It is resolved with GetStaticMethodID, not
		/// GetMethodID, because the Java method is static.
		/// </summary>
		static IntPtr id_getCPtr_Lcom_solteno_dicom_Image_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='Image']/method[@name='getCPtr' and count(parameter)=1 and parameter[1][@type='com.solteno.dicom.Image']]"
		[global::Android.Runtime.Register ("getCPtr", "(Lcom/solteno/dicom/Image;)J", "")]
		protected static unsafe long GetCPtr (global::Com.Solteno.Dicom.Image p0)
		{
			if (id_getCPtr_Lcom_solteno_dicom_Image_ == IntPtr.Zero)
				id_getCPtr_Lcom_solteno_dicom_Image_ = JNIEnv.GetStaticMethodID (class_ref, "getCPtr", "(Lcom/solteno/dicom/Image;)J");
			try {
				long __ret = JNIEnv.CallStaticLongMethod (class_ref, id_getCPtr_Lcom_solteno_dicom_Image_, new JValue (p0));
				return __ret;
			} finally {
			}
		}

		static Delegate cb_getDataHandler_Z;
#pragma warning disable 0169
		static Delegate GetGetDataHandler_ZHandler ()
		{
			if (cb_getDataHandler_Z == null)
				cb_getDataHandler_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_GetDataHandler_Z);
			return cb_getDataHandler_Z;
		}

		static IntPtr n_GetDataHandler_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Solteno.Dicom.Image __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Image> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solteno.Dicom.DataHandler __ret = __this.GetDataHandler (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for Java getDataHandler, which takes one boolean.
		/// </summary>
		static IntPtr id_getDataHandler_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='Image']/method[@name='getDataHandler' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("getDataHandler", "(Z)Lcom/solteno/dicom/DataHandler;", "GetGetDataHandler_ZHandler")]
		public virtual unsafe global::Com.Solteno.Dicom.DataHandler GetDataHandler (bool p0)
		{
			if (id_getDataHandler_Z == IntPtr.Zero)
				id_getDataHandler_Z = JNIEnv.GetMethodID (class_ref, "getDataHandler", "(Z)Lcom/solteno/dicom/DataHandler;");
			try {
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DataHandler> (JNIEnv.CallObjectMethod  (Handle, id_getDataHandler_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DataHandler> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataHandler", "(Z)Lcom/solteno/dicom/DataHandler;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_setSizeMm_DD;
#pragma warning disable 0169
		static Delegate GetSetSizeMm_DDHandler ()
		{
			if (cb_setSizeMm_DD == null)
				cb_setSizeMm_DD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, double>) n_SetSizeMm_DD);
			return cb_setSizeMm_DD;
		}

		/// <summary>
		/// Java setSizeMm reaches the virtual SetSizeMm with both doubles in the order Java passed
		/// them.
		/// </summary>
		static void n_SetSizeMm_DD (IntPtr jnienv, IntPtr native__this, double p0, double p1)
		{
			global::Com.Solteno.Dicom.Image __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Image> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSizeMm (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_setSizeMm_DD;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='Image']/method[@name='setSizeMm' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("setSizeMm", "(DD)V", "GetSetSizeMm_DDHandler")]
		public virtual unsafe void SetSizeMm (double p0, double p1)
		{
			if (id_setSizeMm_DD == IntPtr.Zero)
				id_setSizeMm_DD = JNIEnv.GetMethodID (class_ref, "setSizeMm", "(DD)V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSizeMm_DD, new JValue (p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSizeMm", "(DD)V"), new JValue (p0), new JValue (p1));
			} finally {
			}
		}
		
		/// <summary>
		/// Sealed wrapper for the Java nested class Image$bitDepth, whose values are Java objects
		/// read from static fields rather than a C# enum; convert them with SwigValue and
		/// SwigToEnum. Inside this class, class_ref, ThresholdClass and ThresholdType name
		/// BitDepth's own members, which hide Image's members of the same names.
		/// </summary>
		[global::Android.Runtime.Register ("com/solteno/dicom/Image$bitDepth", DoNotGenerateAcw=true)]
		public sealed class BitDepth : global::Java.Lang.Object {
			/// <summary>
			/// Cached static field ID for depthS16, looked up in the Image$bitDepth class, not in
			/// Image.
			/// </summary>
			static IntPtr depthS16_jfieldId;
			[global::Android.Runtime.Register ("depthS16")]
			public static global::Com.Solteno.Dicom.Image.BitDepth DepthS16 {
				// Each read fetches the static field again and wraps the result, taking over the
				// local reference. GetObject may return the same wrapper each time for the same
				// Java object.
				get {
					if (depthS16_jfieldId == IntPtr.Zero)
						depthS16_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "depthS16", "Lcom/solteno/dicom/Image$bitDepth;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, depthS16_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Image.BitDepth> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The setter makes a temporary local reference to value, stores it in the Java
				// static field, then deletes the local reference at once. The field keeps its own
				// reference, so this does not clear it, and a null value stores a null reference.
				set {
					if (depthS16_jfieldId == IntPtr.Zero)
						depthS16_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "depthS16", "Lcom/solteno/dicom/Image$bitDepth;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, depthS16_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Same read and write pattern as DepthS16, for the static field depthS32.
			/// </summary>
			static IntPtr depthS32_jfieldId;
			[global::Android.Runtime.Register ("depthS32")]
			public static global::Com.Solteno.Dicom.Image.BitDepth DepthS32 {
				get {
					if (depthS32_jfieldId == IntPtr.Zero)
						depthS32_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "depthS32", "Lcom/solteno/dicom/Image$bitDepth;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, depthS32_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Image.BitDepth> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (depthS32_jfieldId == IntPtr.Zero)
						depthS32_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "depthS32", "Lcom/solteno/dicom/Image$bitDepth;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, depthS32_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Same pattern for depthS8.
			/// </summary>
			static IntPtr depthS8_jfieldId;
			[global::Android.Runtime.Register ("depthS8")]
			public static global::Com.Solteno.Dicom.Image.BitDepth DepthS8 {
				get {
					if (depthS8_jfieldId == IntPtr.Zero)
						depthS8_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "depthS8", "Lcom/solteno/dicom/Image$bitDepth;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, depthS8_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Image.BitDepth> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (depthS8_jfieldId == IntPtr.Zero)
						depthS8_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "depthS8", "Lcom/solteno/dicom/Image$bitDepth;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, depthS8_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Same pattern for depthU16.
			/// </summary>
			static IntPtr depthU16_jfieldId;
			[global::Android.Runtime.Register ("depthU16")]
			public static global::Com.Solteno.Dicom.Image.BitDepth DepthU16 {
				get {
					if (depthU16_jfieldId == IntPtr.Zero)
						depthU16_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "depthU16", "Lcom/solteno/dicom/Image$bitDepth;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, depthU16_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Image.BitDepth> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (depthU16_jfieldId == IntPtr.Zero)
						depthU16_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "depthU16", "Lcom/solteno/dicom/Image$bitDepth;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, depthU16_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Same pattern for depthU32.
			/// </summary>
			static IntPtr depthU32_jfieldId;
			[global::Android.Runtime.Register ("depthU32")]
			public static global::Com.Solteno.Dicom.Image.BitDepth DepthU32 {
				get {
					if (depthU32_jfieldId == IntPtr.Zero)
						depthU32_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "depthU32", "Lcom/solteno/dicom/Image$bitDepth;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, depthU32_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Image.BitDepth> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (depthU32_jfieldId == IntPtr.Zero)
						depthU32_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "depthU32", "Lcom/solteno/dicom/Image$bitDepth;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, depthU32_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Same pattern for depthU8.
			/// </summary>
			static IntPtr depthU8_jfieldId;
			[global::Android.Runtime.Register ("depthU8")]
			public static global::Com.Solteno.Dicom.Image.BitDepth DepthU8 {
				get {
					if (depthU8_jfieldId == IntPtr.Zero)
						depthU8_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "depthU8", "Lcom/solteno/dicom/Image$bitDepth;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, depthU8_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Image.BitDepth> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (depthU8_jfieldId == IntPtr.Zero)
						depthU8_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "depthU8", "Lcom/solteno/dicom/Image$bitDepth;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, depthU8_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Same pattern for endOfDepths, which has the same bitDepth type as the other static
			/// fields.
			/// </summary>
			static IntPtr endOfDepths_jfieldId;
			[global::Android.Runtime.Register ("endOfDepths")]
			public static global::Com.Solteno.Dicom.Image.BitDepth EndOfDepths {
				get {
					if (endOfDepths_jfieldId == IntPtr.Zero)
						endOfDepths_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "endOfDepths", "Lcom/solteno/dicom/Image$bitDepth;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, endOfDepths_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Image.BitDepth> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (endOfDepths_jfieldId == IntPtr.Zero)
						endOfDepths_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "endOfDepths", "Lcom/solteno/dicom/Image$bitDepth;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, endOfDepths_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr id_swigToEnum_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='Image.bitDepth']/method[@name='swigToEnum' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("swigToEnum", "(I)Lcom/solteno/dicom/Image$bitDepth;", "")]
			public static unsafe global::Com.Solteno.Dicom.Image.BitDepth SwigToEnum (int p0)
			{
				if (id_swigToEnum_I == IntPtr.Zero)
					id_swigToEnum_I = JNIEnv.GetStaticMethodID (class_ref, "swigToEnum", "(I)Lcom/solteno/dicom/Image$bitDepth;");
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Image.BitDepth> (JNIEnv.CallStaticObjectMethod  (class_ref, id_swigToEnum_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static IntPtr id_swigValue;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='Image.bitDepth']/method[@name='swigValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("swigValue", "()I", "")]
			public unsafe int SwigValue ()
			{
				if (id_swigValue == IntPtr.Zero)
					id_swigValue = JNIEnv.GetMethodID (class_ref, "swigValue", "()I");
				try {
					return JNIEnv.CallIntMethod (Handle, id_swigValue);
				} finally {
				}
			}

			/// <summary>
			/// BitDepth's own class handle, separate from Image.java_class_handle, and filled by
			/// FindClass on the first class_ref read.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solteno/dicom/Image$bitDepth", ref java_class_handle);
				}
			}
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (BitDepth); }
			}

			/// <summary>
			/// No Java object is created here; the wrapper only takes over the given reference.
			/// BitDepth values therefore come from the static fields, from SwigToEnum or from Java
			/// results.
			/// </summary>
			internal BitDepth (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
