/*
 * Wraps the Java class com/solteno/dicom/DrawBitmap for managed code through JNI. Callers build it
 * from an Image and a TransformsChain, copy it, call getBitmap into a Memory object or an int
 * array, delete it, and read or set its swigCMemOwn flag. Each member looks up a JNI class, field
 * or method ID once, caches it in a static field, and then calls into Java. Calls also run the
 * other way: the Register attributes name handler methods that build delegates, so Java can invoke
 * managed overrides of Assign, Delete and GetBitmap. Constructors and overridable methods check
 * whether the runtime type is a managed subclass and take a different creation or dispatch path if
 * so.
 */
using System;
using Android.Runtime;

namespace Com.Solteno.Dicom
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DrawBitmap']"
    [global::Android.Runtime.Register ("com/solteno/dicom/DrawBitmap", DoNotGenerateAcw=true)]
    public class DrawBitmap : global::Java.Lang.Object
    {

        /// <summary>
        /// Cached JNI field ID for the Java boolean field swigCMemOwn. It stays zero until
        /// SwigCMemOwn is first used, which looks it up with signature "Z" and reuses it
        /// afterwards.
        /// </summary>
        static IntPtr swigCMemOwn_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DrawBitmap']/field[@name='swigCMemOwn']"
        [Register ("swigCMemOwn")]
        protected bool SwigCMemOwn {
            get {
                // The getter and setter each check for a zero ID, so whichever runs first does the
                // lookup. Both need class_ref and a live Handle.
                if (swigCMemOwn_jfieldId == IntPtr.Zero)
                    swigCMemOwn_jfieldId = JNIEnv.GetFieldID (class_ref, "swigCMemOwn", "Z");
                // Reads the field directly from the Java object, so the value reflects changes
                // made on the Java side; no managed copy is kept.
                return JNIEnv.GetBooleanField (Handle, swigCMemOwn_jfieldId);
            }
            set {
                if (swigCMemOwn_jfieldId == IntPtr.Zero)
                    swigCMemOwn_jfieldId = JNIEnv.GetFieldID (class_ref, "swigCMemOwn", "Z");
                // Writes through to the Java field; nothing is stored on the managed side.
                JNIEnv.SetField (Handle, swigCMemOwn_jfieldId, value);
            }
        }

        /// <summary>
        /// Holds the class reference that FindClass fills in on first use of class_ref. The new
        /// modifier hides the base class field of the same name.
        /// </summary>
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref {
            get {
                // Passing the handle by ref lets FindClass look up the class only while
                // java_class_handle is still zero; after that it returns the cached handle.
                return JNIEnv.FindClass ("com/solteno/dicom/DrawBitmap", ref java_class_handle);
            }
        }

        /// <summary>
        /// Together with ThresholdType, this makes DrawBitmap the boundary at which Assign, Delete
        /// and GetBitmap switch from virtual to nonvirtual Java calls.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (DrawBitmap); }
        }

        /// <summary>
        /// Wraps an existing Java reference instead of creating a new Java object; transfer says
        /// whether this wrapper takes over that reference.
        /// </summary>
        protected DrawBitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_ctor_Lcom_solteno_dicom_Image_Lcom_solteno_dicom_TransformsChain_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DrawBitmap']/constructor[@name='DrawBitmap' and count(parameter)=2 and parameter[1][@type='Image'] and parameter[2][@type='TransformsChain']]"
        [Register (".ctor", "(Lcom/solteno/dicom/Image;Lcom/solteno/dicom/TransformsChain;)V", "")]
        public DrawBitmap (global::Com.Solteno.Dicom.Image p0, global::Com.Solteno.Dicom.TransformsChain p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java object is already bound to this instance, so no second
            // one may be created. The same guard opens the other two creating constructors.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass, the Java object must be an instance of the subclass's own
            // Java peer type. Creation therefore goes by GetType() and the signature string rather
            // than by the cached DrawBitmap constructor ID.
            if (GetType () != typeof (DrawBitmap)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Lcom/solteno/dicom/Image;Lcom/solteno/dicom/TransformsChain;)V", new JValue (p0), new JValue (p1)),
                        JniHandleOwnership.TransferLocalRef);
                // StartCreateInstance allocates the object and hands its local reference to
                // SetHandle; FinishCreateInstance then runs the Java constructor with p0 and p1.
                JNIEnv.FinishCreateInstance (Handle, "(Lcom/solteno/dicom/Image;Lcom/solteno/dicom/TransformsChain;)V", new JValue (p0), new JValue (p1));
                return;
            }

            // Constructor ID for exact DrawBitmap instances, looked up under "<init>" the first
            // time and cached.
            if (id_ctor_Lcom_solteno_dicom_Image_Lcom_solteno_dicom_TransformsChain_ == IntPtr.Zero)
                id_ctor_Lcom_solteno_dicom_Image_Lcom_solteno_dicom_TransformsChain_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solteno/dicom/Image;Lcom/solteno/dicom/TransformsChain;)V");
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solteno_dicom_Image_Lcom_solteno_dicom_TransformsChain_, new JValue (p0), new JValue (p1)),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solteno_dicom_Image_Lcom_solteno_dicom_TransformsChain_, new JValue (p0), new JValue (p1));
        }

        /// <summary>
        /// Cached ID of the copy constructor that takes another DrawBitmap.
        /// </summary>
        static IntPtr id_ctor_Lcom_solteno_dicom_DrawBitmap_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DrawBitmap']/constructor[@name='DrawBitmap' and count(parameter)=1 and parameter[1][@type='DrawBitmap']]"
        [Register (".ctor", "(Lcom/solteno/dicom/DrawBitmap;)V", "")]
        public DrawBitmap (global::Com.Solteno.Dicom.DrawBitmap p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Same subclass split as in the Image/TransformsChain constructor; only the signature
            // and the argument differ.
            if (GetType () != typeof (DrawBitmap)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Lcom/solteno/dicom/DrawBitmap;)V", new JValue (p0)),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "(Lcom/solteno/dicom/DrawBitmap;)V", new JValue (p0));
                return;
            }

            if (id_ctor_Lcom_solteno_dicom_DrawBitmap_ == IntPtr.Zero)
                id_ctor_Lcom_solteno_dicom_DrawBitmap_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solteno/dicom/DrawBitmap;)V");
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solteno_dicom_DrawBitmap_, new JValue (p0)),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solteno_dicom_DrawBitmap_, new JValue (p0));
        }

        /// <summary>
        /// Cached ID of the protected constructor that takes a long and a boolean, signature (JZ)V.
        /// </summary>
        static IntPtr id_ctor_JZ;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DrawBitmap']/constructor[@name='DrawBitmap' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
        [Register (".ctor", "(JZ)V", "")]
        protected DrawBitmap (long p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            if (GetType () != typeof (DrawBitmap)) {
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
        /// Delegate that lets Java call Assign on a managed object. The handler below builds it
        /// once and is found through the name in Assign's Register attribute.
        /// </summary>
        static Delegate cb_assign_Lcom_solteno_dicom_DrawBitmap_;
#pragma warning disable 0169
        static Delegate GetAssign_Lcom_solteno_dicom_DrawBitmap_Handler ()
        {
            if (cb_assign_Lcom_solteno_dicom_DrawBitmap_ == null)
                cb_assign_Lcom_solteno_dicom_DrawBitmap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Assign_Lcom_solteno_dicom_DrawBitmap_);
            return cb_assign_Lcom_solteno_dicom_DrawBitmap_;
        }

        /// <summary>
        /// Entry point for calls from Java. It wraps the this handle and the argument handle
        /// without taking ownership, runs the possibly overridden Assign, and returns the result as
        /// a new local JNI reference.
        /// </summary>
        static IntPtr n_Assign_Lcom_solteno_dicom_DrawBitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Solteno.Dicom.DrawBitmap __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DrawBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Solteno.Dicom.DrawBitmap p0 = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DrawBitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Assign (p0));
            return __ret;
        }
#pragma warning restore 0169

        static IntPtr id_assign_Lcom_solteno_dicom_DrawBitmap_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DrawBitmap']/method[@name='assign' and count(parameter)=1 and parameter[1][@type='DrawBitmap']]"
        [Register ("assign", "(Lcom/solteno/dicom/DrawBitmap;)Lcom/solteno/dicom/DrawBitmap;", "GetAssign_Lcom_solteno_dicom_DrawBitmap_Handler")]
        public virtual unsafe global::Com.Solteno.Dicom.DrawBitmap Assign (global::Com.Solteno.Dicom.DrawBitmap p0)
        {
            // Method ID for virtual calls on exact DrawBitmap instances, looked up once and
            // cached.
            if (id_assign_Lcom_solteno_dicom_DrawBitmap_ == IntPtr.Zero)
                id_assign_Lcom_solteno_dicom_DrawBitmap_ = JNIEnv.GetMethodID (class_ref, "assign", "(Lcom/solteno/dicom/DrawBitmap;)Lcom/solteno/dicom/DrawBitmap;");
            global::Com.Solteno.Dicom.DrawBitmap __ret;
            // For an exact DrawBitmap a normal virtual call is enough. A managed subclass whose
            // Assign override calls base.Assign would, with a virtual call, reach the Java peer's
            // override, which routes back into the managed override and loops. Calling
            // nonvirtually against ThresholdClass runs DrawBitmap's own Java assign instead.
            if (GetType () == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DrawBitmap>(JNIEnv.CallObjectMethod (Handle, id_assign_Lcom_solteno_dicom_DrawBitmap_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DrawBitmap> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "assign", "(Lcom/solteno/dicom/DrawBitmap;)Lcom/solteno/dicom/DrawBitmap;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        /// <summary>
        /// Delegate for Java calls into a managed Delete override, created lazily like the Assign
        /// one.
        /// </summary>
        static Delegate cb_delete;
#pragma warning disable 0169
        static Delegate GetDeleteHandler ()
        {
            if (cb_delete == null)
                cb_delete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Delete);
            return cb_delete;
        }

        static void n_Delete (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solteno.Dicom.DrawBitmap __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DrawBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Runs the managed Delete, which may be a subclass override.
            __this.Delete ();
        }
#pragma warning restore 0169

        static IntPtr id_delete;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DrawBitmap']/method[@name='delete' and count(parameter)=0]"
        [Register ("delete", "()V", "GetDeleteHandler")]
        public virtual unsafe void Delete ()
        {
            if (id_delete == IntPtr.Zero)
                id_delete = JNIEnv.GetMethodID (class_ref, "delete", "()V");
            // Same virtual-or-nonvirtual choice as in Assign, here for a call with no argument and
            // no result.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_delete);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "delete", "()V"));
        }

        /// <summary>
        /// Delegate for Java calls into the managed GetBitmap overload that fills a Memory object.
        /// Its signature carries the env and this pointers, six ints and the Memory handle.
        /// </summary>
        static Delegate cb_getBitmap_IIIIIILcom_solteno_dicom_Memory_;
#pragma warning disable 0169
        static Delegate GetGetBitmap_IIIIIILcom_solteno_dicom_Memory_Handler ()
        {
            if (cb_getBitmap_IIIIIILcom_solteno_dicom_Memory_ == null)
                cb_getBitmap_IIIIIILcom_solteno_dicom_Memory_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, int, int, IntPtr, IntPtr>) n_GetBitmap_IIIIIILcom_solteno_dicom_Memory_);
            return cb_getBitmap_IIIIIILcom_solteno_dicom_Memory_;
        }

        static IntPtr n_GetBitmap_IIIIIILcom_solteno_dicom_Memory_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, int p4, int p5, IntPtr native_p6)
        {
            global::Com.Solteno.Dicom.DrawBitmap __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DrawBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Memory argument is wrapped without taking ownership, since the reference belongs
            // to the Java caller.
            global::Com.Solteno.Dicom.Memory p6 = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Memory> (native_p6, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetBitmap (p0, p1, p2, p3, p4, p5, p6));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for getBitmap with six ints and a Memory argument, returning a Memory.
        /// </summary>
        static IntPtr id_getBitmap_IIIIIILcom_solteno_dicom_Memory_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DrawBitmap']/method[@name='getBitmap' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='Memory']]"
        [Register ("getBitmap", "(IIIIIILcom/solteno/dicom/Memory;)Lcom/solteno/dicom/Memory;", "GetGetBitmap_IIIIIILcom_solteno_dicom_Memory_Handler")]
        public virtual unsafe global::Com.Solteno.Dicom.Memory GetBitmap (int p0, int p1, int p2, int p3, int p4, int p5, global::Com.Solteno.Dicom.Memory p6)
        {
            if (id_getBitmap_IIIIIILcom_solteno_dicom_Memory_ == IntPtr.Zero)
                id_getBitmap_IIIIIILcom_solteno_dicom_Memory_ = JNIEnv.GetMethodID (class_ref, "getBitmap", "(IIIIIILcom/solteno/dicom/Memory;)Lcom/solteno/dicom/Memory;");
            global::Com.Solteno.Dicom.Memory __ret;
            // The returned Memory's local reference passes to the new wrapper, which then owns it.
            // Dispatch follows the same subclass rule as Assign.
            if (GetType () == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Memory>(JNIEnv.CallObjectMethod (Handle, id_getBitmap_IIIIIILcom_solteno_dicom_Memory_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6)), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.Memory> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitmap", "(IIIIIILcom/solteno/dicom/Memory;)Lcom/solteno/dicom/Memory;"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6)), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        /// <summary>
        /// Delegate for Java calls into the int-array GetBitmap overload.
        /// </summary>
        static Delegate cb_getBitmap_IIIIIIarrayII;
#pragma warning disable 0169
        static Delegate GetGetBitmap_IIIIIIarrayIIHandler ()
        {
            if (cb_getBitmap_IIIIIIarrayII == null)
                cb_getBitmap_IIIIIIarrayII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, int, int, IntPtr, int, int>) n_GetBitmap_IIIIIIarrayII);
            return cb_getBitmap_IIIIIIarrayII;
        }

        static int n_GetBitmap_IIIIIIarrayII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, int p4, int p5, IntPtr native_p6, int p7)
        {
            global::Com.Solteno.Dicom.DrawBitmap __this = global::Java.Lang.Object.GetObject<global::Com.Solteno.Dicom.DrawBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetArray copies the Java int array into a new managed array, so the managed override
            // works on a copy rather than on Java's storage.
            int[] p6 = (int[]) JNIEnv.GetArray (native_p6, JniHandleOwnership.DoNotTransfer, typeof (int));
            var __ret = __this.GetBitmap (p0, p1, p2, p3, p4, p5, p6, p7);
            // Copies the managed array back into the Java array so values written by the override
            // reach the Java caller. This is skipped when no array was obtained.
            if (p6 != null)
                JNIEnv.CopyArray (p6, native_p6);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for getBitmap with six ints, an int array and an int, returning an int.
        /// </summary>
        static IntPtr id_getBitmap_IIIIIIarrayII;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DrawBitmap']/method[@name='getBitmap' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int[]'] and parameter[8][@type='int']]"
        [Register ("getBitmap", "(IIIIII[II)I", "GetGetBitmap_IIIIIIarrayIIHandler")]
        public virtual unsafe int GetBitmap (int p0, int p1, int p2, int p3, int p4, int p5, int[] p6, int p7)
        {
            if (id_getBitmap_IIIIIIarrayII == IntPtr.Zero)
                id_getBitmap_IIIIIIarrayII = JNIEnv.GetMethodID (class_ref, "getBitmap", "(IIIIII[II)I");
            // NewArray creates a Java int array holding a copy of p6. For a four-element p6, the
            // Java side gets four ints with the same values.
            IntPtr native_p6 = JNIEnv.NewArray (p6);
            int __ret;
            if (GetType () == ThresholdType)
                __ret = JNIEnv.CallIntMethod (Handle, id_getBitmap_IIIIIIarrayII, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (native_p6), new JValue (p7));
            else
                __ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitmap", "(IIIIII[II)I"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (native_p6), new JValue (p7));
            // Only for a non-null p6, the Java array's contents are copied back into p6, and then
            // the local reference is released. In the four-element example, all four slots end up
            // holding what the Java method left there.
            if (p6 != null) {
                JNIEnv.CopyArray (native_p6, p6);
                JNIEnv.DeleteLocalRef (native_p6);
            }
            return __ret;
        }

        /// <summary>
        /// Cached ID of the static Java method getCPtr.
        /// </summary>
        static IntPtr id_getCPtr_Lcom_solteno_dicom_DrawBitmap_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solteno.dicom']/class[@name='DrawBitmap']/method[@name='getCPtr' and count(parameter)=1 and parameter[1][@type='DrawBitmap']]"
        [Register ("getCPtr", "(Lcom/solteno/dicom/DrawBitmap;)J", "")]
        protected static unsafe long GetCPtr (global::Com.Solteno.Dicom.DrawBitmap p0)
        {
            if (id_getCPtr_Lcom_solteno_dicom_DrawBitmap_ == IntPtr.Zero)
                id_getCPtr_Lcom_solteno_dicom_DrawBitmap_ = JNIEnv.GetStaticMethodID (class_ref, "getCPtr", "(Lcom/solteno/dicom/DrawBitmap;)J");
            // A static call on class_ref, so there is no instance and no subclass dispatch; the
            // Java long is returned as a C# long.
            long __ret = JNIEnv.CallStaticLongMethod (class_ref, id_getCPtr_Lcom_solteno_dicom_DrawBitmap_, new JValue (p0));
            return __ret;
        }

    }
}
