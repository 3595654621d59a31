/*
 * Exposes the static methods of the Java class com/solteno/dicom/soltenoJNI to C# through JNI, one
 * public static wrapper per Java method. Each wrapper resolves its Java method once through
 * StaticMethod, caches the ID in its own static field, packs its arguments into a JValue array in
 * signature order, makes the call and converts the result. All wrappers share the class reference
 * held behind class_ref, which is looked up on first use. C# strings and int or byte arrays cross
 * as temporary Java local references: argument strings are deleted after the call, arrays are
 * copied back into the caller's managed array, and returned strings are released by TakeString.
 * Long values returned by the new_ and other wrappers are not tracked here, so their lifetime is
 * up to the callers.
 */
namespace Com.Solteno.Dicom {

using System;
using Android.Runtime;

/// <summary>
/// Binds this managed type to the Java class com/solteno/dicom/soltenoJNI. DoNotGenerateAcw stops
/// the Android build from emitting a Java callable wrapper for it, so every call below relies on
/// that Java class already being present at run time with exactly the static methods and signatures
/// named in the Register attributes.
/// </summary>
[Register ("com/solteno/dicom/soltenoJNI", DoNotGenerateAcw = true)]
public class SoltenoJNI : Java.Lang.Object {

  /// <summary>
  /// Cache slot for the Java class reference. It is zero until class_ref is first read;
  /// JNIEnv.FindClass then resolves the class name, stores the reference here through the ref
  /// parameter and returns it, and later reads get the stored value without another lookup.
  /// </summary>
  internal static IntPtr java_class_handle;
  /// <summary>
  /// Every wrapper reads this property on each call instead of keeping its own copy, so whichever
  /// wrapper runs first triggers the one lookup, and all method IDs cached below are resolved
  /// against this same class reference.
  /// </summary>
  internal static IntPtr class_ref {
    get { return JNIEnv.FindClass ("com/solteno/dicom/soltenoJNI", ref java_class_handle); }
  }

  /// <summary>
  /// Reported to the Java.Lang.Object base as the Java class for this managed type; it goes through
  /// the same cached lookup as the static wrappers, so the instance side and the static side use
  /// one class reference.
  /// </summary>
  protected override IntPtr ThresholdClass {
    get { return class_ref; }
  }

  /// <summary>
  /// Paired with ThresholdClass so the base class knows which managed type the cached Java class
  /// belongs to.
  /// </summary>
  protected override Type ThresholdType {
    get { return typeof (SoltenoJNI); }
  }

  /// <summary>
  /// Wraps an existing Java object: the handle and its ownership mode go straight to the base
  /// class, which keeps or takes over the reference as transfer says. No Java constructor runs on
  /// this path.
  /// </summary>
  protected SoltenoJNI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
  }

  /// <summary>
  /// Method ID of the Java no-argument constructor. It is looked up only by the public constructor,
  /// and only when the exact type SoltenoJNI is being created; after that it is reused.
  /// </summary>
  static IntPtr id_ctor;
  /// <summary>
  /// Creates a new Java object with its no-argument constructor. The base is first given a zero
  /// handle with DoNotTransfer, so the body decides which of two creation paths attaches the real
  /// handle. All wrappers in this class are static, so none of them needs an instance.
  /// </summary>
  [Register (".ctor", "()V", "")]
  public SoltenoJNI () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
    // A handle already set means one is attached and creating a second Java object here would
    // replace it, so the constructor returns without doing anything.
    if (Handle != IntPtr.Zero)
      return;
    // A managed subclass needs a Java object of its own Java type, not of soltenoJNI, so creation
    // goes through GetType() and the "()V" signature instead of id_ctor, which was looked up on
    // soltenoJNI only.
    if (GetType () != typeof (SoltenoJNI)) {
      // TransferLocalRef hands the new local reference over to this object; FinishCreateInstance
      // then runs the no-argument constructor on that handle, so the two calls must stay in this
      // order.
      SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
      JNIEnv.FinishCreateInstance (Handle, "()V");
      return;
    }
    // Reached only when the runtime type is exactly SoltenoJNI; the constructor ID is looked up
    // once on the cached class and kept in id_ctor.
    if (id_ctor == IntPtr.Zero)
      id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
    // Same two-step creation as the subclass path, but against class_ref and the cached
    // constructor ID; SetHandle must come first because FinishCreateInstance reads the object back
    // through Handle.
    SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
    JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
  }

  /// <summary>
  /// Resolves and caches a static method ID. The caller passes its own cache field by ref: on the
  /// first call the field is zero, so the name and signature are looked up on class_ref and the
  /// result is written back into that field; later calls return it unchanged. For example, the
  /// first CodecFactory_load call fills id_CodecFactory_load and every later call skips the lookup.
  /// Name and signature must match the Java declaration exactly, or the lookup fails.
  /// </summary>
  static IntPtr StaticMethod (ref IntPtr id, string name, string signature) {
    // Zero is the only marker for an ID not yet looked up; nothing in this class ever resets a
    // cache field once it is set.
    if (id == IntPtr.Zero)
      id = JNIEnv.GetStaticMethodID (class_ref, name, signature);
    return id;
  }

  /// <summary>
  /// Copies an int array back after a call that may have written into it. JNIEnv.CopyArray fills
  /// the managed array from the Java array behind handle, then the temporary local reference is
  /// deleted. When the managed array is null the method does nothing at all, neither the copy nor
  /// the deletion.
  /// </summary>
  static void CopyBack (IntPtr handle, int[] array) {
    if (array != null) {
      JNIEnv.CopyArray (handle, array);
      // Deletion comes after the copy because the copy still reads through the handle; once
      // deleted the handle must not be used again.
      JNIEnv.DeleteLocalRef (handle);
    }
  }

  /// <summary>
  /// Byte-array counterpart of the int version above, with the same order: copy from the Java array
  /// into the managed one, then delete the local reference, and skip both steps when the managed
  /// array is null.
  /// </summary>
  static void CopyBack (IntPtr handle, byte[] array) {
    if (array != null) {
      JNIEnv.CopyArray (handle, array);
      JNIEnv.DeleteLocalRef (handle);
    }
  }

  /// <summary>
  /// Converts a Java string reference returned by a call into a C# string. TransferLocalRef gives
  /// the reference to GetString, which releases it after reading, so callers pass the raw call
  /// result straight in and keep no copy of the handle.
  /// </summary>
  static string TakeString (IntPtr handle) {
    return JNIEnv.GetString (handle, JniHandleOwnership.TransferLocalRef);
  }

  /// <summary>
  /// Cached method ID for CodecFactory_load; like each id_ field below, it stays zero until its
  /// wrapper's first call and is then filled through StaticMethod.
  /// </summary>
  static IntPtr id_CodecFactory_load;
  /// <summary>
  /// The signature (JLcom/solteno/dicom/StreamReader;I)J decodes as long, StreamReader, int in and
  /// long out, which is why the JValue array below holds exactly p0, p1, p2 in that order. The
  /// returned long is handed back unchanged.
  /// </summary>
  [Register ("CodecFactory_load", "(JLcom/solteno/dicom/StreamReader;I)J", "")]
  public static long CodecFactory_load (long p0, StreamReader p1, int p2) {
    IntPtr method = StaticMethod (ref id_CodecFactory_load, "CodecFactory_load", "(JLcom/solteno/dicom/StreamReader;I)J");
    // JNI matches arguments by position only, so the JValue order must follow the signature;
    // swapping entries would feed values of the wrong type into the Java method without any check
    // here.
    return JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2) });
  }

  static IntPtr id_ColorTransformsFactory_canSubsample;
  /// <summary>
  /// One string in, boolean out, per the signature (Ljava/lang/String;)Z. The C# string is turned
  /// into a temporary Java string just for the call.
  /// </summary>
  [Register ("ColorTransformsFactory_canSubsample", "(Ljava/lang/String;)Z", "")]
  public static bool ColorTransformsFactory_canSubsample (string p0) {
    IntPtr method = StaticMethod (ref id_ColorTransformsFactory_canSubsample, "ColorTransformsFactory_canSubsample", "(Ljava/lang/String;)Z");
    IntPtr native_p0 = JNIEnv.NewString (p0);
    // The result goes into a local first so the temporary string reference can be deleted before
    // the method returns.
    bool result = JNIEnv.CallStaticBooleanMethod (class_ref, method, new JValue[] { new JValue (native_p0) });
    JNIEnv.DeleteLocalRef (native_p0);
    return result;
  }

  static IntPtr id_ColorTransformsFactory_getNumberOfChannels;
  /// <summary>
  /// Same string-in pattern as ColorTransformsFactory_canSubsample, but the Java method returns I,
  /// so CallStaticIntMethod is used and the int is held in a local until the string reference is
  /// deleted.
  /// </summary>
  [Register ("ColorTransformsFactory_getNumberOfChannels", "(Ljava/lang/String;)I", "")]
  public static int ColorTransformsFactory_getNumberOfChannels (string p0) {
    IntPtr method = StaticMethod (ref id_ColorTransformsFactory_getNumberOfChannels, "ColorTransformsFactory_getNumberOfChannels", "(Ljava/lang/String;)I");
    IntPtr native_p0 = JNIEnv.NewString (p0);
    int result = JNIEnv.CallStaticIntMethod (class_ref, method, new JValue[] { new JValue (native_p0) });
    JNIEnv.DeleteLocalRef (native_p0);
    return result;
  }

  static IntPtr id_ColorTransformsFactory_getTransform;
  /// <summary>
  /// Two string arguments mean two temporary Java strings, created in argument order and both
  /// deleted after the call. The signature (Ljava/lang/String;Ljava/lang/String;)J returns a long
  /// that is passed back unchanged.
  /// </summary>
  [Register ("ColorTransformsFactory_getTransform", "(Ljava/lang/String;Ljava/lang/String;)J", "")]
  public static long ColorTransformsFactory_getTransform (string p0, string p1) {
    IntPtr method = StaticMethod (ref id_ColorTransformsFactory_getTransform, "ColorTransformsFactory_getTransform", "(Ljava/lang/String;Ljava/lang/String;)J");
    IntPtr native_p0 = JNIEnv.NewString (p0);
    IntPtr native_p1 = JNIEnv.NewString (p1);
    long result = JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (native_p0), new JValue (native_p1) });
    // Each NewString above needs its own DeleteLocalRef; dropping one of these lines would leave
    // that local reference alive after the method returns.
    JNIEnv.DeleteLocalRef (native_p0);
    JNIEnv.DeleteLocalRef (native_p1);
    return result;
  }

  static IntPtr id_ColorTransformsFactory_isMonochrome;
  /// <summary>
  /// One string in, boolean out, with the same create, call, delete order as
  /// ColorTransformsFactory_canSubsample; only the Java method name and its cache field differ.
  /// </summary>
  [Register ("ColorTransformsFactory_isMonochrome", "(Ljava/lang/String;)Z", "")]
  public static bool ColorTransformsFactory_isMonochrome (string p0) {
    IntPtr method = StaticMethod (ref id_ColorTransformsFactory_isMonochrome, "ColorTransformsFactory_isMonochrome", "(Ljava/lang/String;)Z");
    IntPtr native_p0 = JNIEnv.NewString (p0);
    bool result = JNIEnv.CallStaticBooleanMethod (class_ref, method, new JValue[] { new JValue (native_p0) });
    JNIEnv.DeleteLocalRef (native_p0);
    return result;
  }

  static IntPtr id_ColorTransformsFactory_isSubsampledX;
  /// <summary>
  /// Same shape as ColorTransformsFactory_isMonochrome, resolving its own Java method and caching
  /// it in its own field.
  /// </summary>
  [Register ("ColorTransformsFactory_isSubsampledX", "(Ljava/lang/String;)Z", "")]
  public static bool ColorTransformsFactory_isSubsampledX (string p0) {
    IntPtr method = StaticMethod (ref id_ColorTransformsFactory_isSubsampledX, "ColorTransformsFactory_isSubsampledX", "(Ljava/lang/String;)Z");
    IntPtr native_p0 = JNIEnv.NewString (p0);
    bool result = JNIEnv.CallStaticBooleanMethod (class_ref, method, new JValue[] { new JValue (native_p0) });
    JNIEnv.DeleteLocalRef (native_p0);
    return result;
  }

  static IntPtr id_ColorTransformsFactory_isSubsampledY;
  /// <summary>
  /// Counterpart of ColorTransformsFactory_isSubsampledX; the two differ only in the Java method
  /// name they resolve and the field that caches its ID.
  /// </summary>
  [Register ("ColorTransformsFactory_isSubsampledY", "(Ljava/lang/String;)Z", "")]
  public static bool ColorTransformsFactory_isSubsampledY (string p0) {
    IntPtr method = StaticMethod (ref id_ColorTransformsFactory_isSubsampledY, "ColorTransformsFactory_isSubsampledY", "(Ljava/lang/String;)Z");
    IntPtr native_p0 = JNIEnv.NewString (p0);
    bool result = JNIEnv.CallStaticBooleanMethod (class_ref, method, new JValue[] { new JValue (native_p0) });
    JNIEnv.DeleteLocalRef (native_p0);
    return result;
  }

  static IntPtr id_ColorTransformsFactory_makeSubsampled;
  /// <summary>
  /// The signature (Ljava/lang/String;ZZ)Ljava/lang/String; takes a string and two booleans and
  /// returns a string. The two bool values go straight into JValue entries; only the string needs a
  /// temporary Java reference.
  /// </summary>
  [Register ("ColorTransformsFactory_makeSubsampled", "(Ljava/lang/String;ZZ)Ljava/lang/String;", "")]
  public static string ColorTransformsFactory_makeSubsampled (string p0, bool p1, bool p2) {
    IntPtr method = StaticMethod (ref id_ColorTransformsFactory_makeSubsampled, "ColorTransformsFactory_makeSubsampled", "(Ljava/lang/String;ZZ)Ljava/lang/String;");
    IntPtr native_p0 = JNIEnv.NewString (p0);
    // The returned Java string is converted and released by TakeString; the argument reference
    // native_p0 is a separate reference and still needs its own deletion on the next line.
    string result = TakeString (JNIEnv.CallStaticObjectMethod (class_ref, method, new JValue[] { new JValue (native_p0), new JValue (p1), new JValue (p2) }));
    JNIEnv.DeleteLocalRef (native_p0);
    return result;
  }

  static IntPtr id_ColorTransformsFactory_normalizeColorSpace;
  /// <summary>
  /// String in, string out, so two Java references are involved: the argument, deleted explicitly
  /// after the call, and the result, released inside TakeString.
  /// </summary>
  [Register ("ColorTransformsFactory_normalizeColorSpace", "(Ljava/lang/String;)Ljava/lang/String;", "")]
  public static string ColorTransformsFactory_normalizeColorSpace (string p0) {
    IntPtr method = StaticMethod (ref id_ColorTransformsFactory_normalizeColorSpace, "ColorTransformsFactory_normalizeColorSpace", "(Ljava/lang/String;)Ljava/lang/String;");
    IntPtr native_p0 = JNIEnv.NewString (p0);
    string result = TakeString (JNIEnv.CallStaticObjectMethod (class_ref, method, new JValue[] { new JValue (native_p0) }));
    JNIEnv.DeleteLocalRef (native_p0);
    return result;
  }

  static IntPtr id_DataHandler_assign;
  /// <summary>
  /// The signature (JLcom/solteno/dicom/DataHandler;JLcom/solteno/dicom/DataHandler;)J takes two
  /// long-and-object pairs and returns a long. The wrapper objects p1 and p3 go in as object JValue
  /// entries without any temporary reference, so no cleanup follows the call.
  /// </summary>
  [Register ("DataHandler_assign", "(JLcom/solteno/dicom/DataHandler;JLcom/solteno/dicom/DataHandler;)J", "")]
  public static long DataHandler_assign (long p0, DataHandler p1, long p2, DataHandler p3) {
    IntPtr method = StaticMethod (ref id_DataHandler_assign, "DataHandler_assign", "(JLcom/solteno/dicom/DataHandler;JLcom/solteno/dicom/DataHandler;)J");
    return JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3) });
  }

  static IntPtr id_DataHandler_getDataType;
  /// <summary>
  /// A long and a DataHandler in, a string out; TakeString consumes the returned reference, so the
  /// method needs no local variable or deletion of its own.
  /// </summary>
  [Register ("DataHandler_getDataType", "(JLcom/solteno/dicom/DataHandler;)Ljava/lang/String;", "")]
  public static string DataHandler_getDataType (long p0, DataHandler p1) {
    IntPtr method = StaticMethod (ref id_DataHandler_getDataType, "DataHandler_getDataType", "(JLcom/solteno/dicom/DataHandler;)Ljava/lang/String;");
    return TakeString (JNIEnv.CallStaticObjectMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1) }));
  }

  static IntPtr id_DataHandler_getDate;
  /// <summary>
  /// The signature (JLcom/solteno/dicom/DataHandler;I[I[I[I[I[I[I[I[I[I)V takes a long, a
  /// DataHandler, an int and nine int arrays and returns nothing. Results come back only through
  /// the arrays: each managed array is copied into a new Java array before the call and copied back
  /// afterwards, so whatever the Java side writes reaches the caller's arrays.
  /// </summary>
  [Register ("DataHandler_getDate", "(JLcom/solteno/dicom/DataHandler;I[I[I[I[I[I[I[I[I[I)V", "")]
  public static void DataHandler_getDate (long p0, DataHandler p1, int p2, int[] p3, int[] p4, int[] p5, int[] p6, int[] p7, int[] p8, int[] p9, int[] p10, int[] p11) {
    IntPtr method = StaticMethod (ref id_DataHandler_getDate, "DataHandler_getDate", "(JLcom/solteno/dicom/DataHandler;I[I[I[I[I[I[I[I[I[I)V");
    // All nine Java arrays are created before the single call, in parameter order; the JValue list
    // below passes these native handles, not the managed arrays themselves.
    IntPtr native_p3 = JNIEnv.NewArray (p3);
    IntPtr native_p4 = JNIEnv.NewArray (p4);
    IntPtr native_p5 = JNIEnv.NewArray (p5);
    IntPtr native_p6 = JNIEnv.NewArray (p6);
    IntPtr native_p7 = JNIEnv.NewArray (p7);
    IntPtr native_p8 = JNIEnv.NewArray (p8);
    IntPtr native_p9 = JNIEnv.NewArray (p9);
    IntPtr native_p10 = JNIEnv.NewArray (p10);
    IntPtr native_p11 = JNIEnv.NewArray (p11);
    // If this call throws, none of the CopyBack steps run, so the managed arrays keep the contents
    // they had before.
    JNIEnv.CallStaticVoidMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3), new JValue (native_p4), new JValue (native_p5), new JValue (native_p6), new JValue (native_p7), new JValue (native_p8), new JValue (native_p9), new JValue (native_p10), new JValue (native_p11) });
    // Each CopyBack copies one Java array into its managed array and deletes that array's local
    // reference; a null managed array gets neither step.
    CopyBack (native_p3, p3);
    CopyBack (native_p4, p4);
    CopyBack (native_p5, p5);
    CopyBack (native_p6, p6);
    CopyBack (native_p7, p7);
    CopyBack (native_p8, p8);
    CopyBack (native_p9, p9);
    CopyBack (native_p10, p10);
    CopyBack (native_p11, p11);
  }

  static IntPtr id_DataHandler_getDouble;
  /// <summary>
  /// The signature (JLcom/solteno/dicom/DataHandler;I)D takes a long, a DataHandler and an int and
  /// returns a double; all arguments are plain values or wrappers, so no temporary references are
  /// made.
  /// </summary>
  [Register ("DataHandler_getDouble", "(JLcom/solteno/dicom/DataHandler;I)D", "")]
  public static double DataHandler_getDouble (long p0, DataHandler p1, int p2) {
    IntPtr method = StaticMethod (ref id_DataHandler_getDouble, "DataHandler_getDouble", "(JLcom/solteno/dicom/DataHandler;I)D");
    return JNIEnv.CallStaticDoubleMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2) });
  }

  static IntPtr id_DataHandler_getPaddingByte;
  /// <summary>
  /// The signature returns C, a 16-bit Java char, which CallStaticCharMethod delivers as a C# char
  /// of the same width.
  /// </summary>
  [Register ("DataHandler_getPaddingByte", "(JLcom/solteno/dicom/DataHandler;)C", "")]
  public static char DataHandler_getPaddingByte (long p0, DataHandler p1) {
    IntPtr method = StaticMethod (ref id_DataHandler_getPaddingByte, "DataHandler_getPaddingByte", "(JLcom/solteno/dicom/DataHandler;)C");
    return JNIEnv.CallStaticCharMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1) });
  }

  static IntPtr id_DataHandler_getSignedLong;
  [Register ("DataHandler_getSignedLong", "(JLcom/solteno/dicom/DataHandler;I)I", "")]
  public static int DataHandler_getSignedLong (long p0, DataHandler p1, int p2) {
    IntPtr method = StaticMethod (ref id_DataHandler_getSignedLong, "DataHandler_getSignedLong", "(JLcom/solteno/dicom/DataHandler;I)I");
    return JNIEnv.CallStaticIntMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2) });
  }

  static IntPtr id_DataHandler_getSize;
  /// <summary>
  /// A long and a DataHandler in, an int out, read with CallStaticIntMethod and returned directly.
  /// </summary>
  [Register ("DataHandler_getSize", "(JLcom/solteno/dicom/DataHandler;)I", "")]
  public static int DataHandler_getSize (long p0, DataHandler p1) {
    IntPtr method = StaticMethod (ref id_DataHandler_getSize, "DataHandler_getSize", "(JLcom/solteno/dicom/DataHandler;)I");
    return JNIEnv.CallStaticIntMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1) });
  }

  static IntPtr id_DataHandler_getString;
  /// <summary>
  /// Same argument shape as DataHandler_getDouble, but the Java method returns a string, which
  /// TakeString converts and releases.
  /// </summary>
  [Register ("DataHandler_getString", "(JLcom/solteno/dicom/DataHandler;I)Ljava/lang/String;", "")]
  public static string DataHandler_getString (long p0, DataHandler p1, int p2) {
    IntPtr method = StaticMethod (ref id_DataHandler_getString, "DataHandler_getString", "(JLcom/solteno/dicom/DataHandler;I)Ljava/lang/String;");
    return TakeString (JNIEnv.CallStaticObjectMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2) }));
  }

  static IntPtr id_DataHandler_getUnitSize;
  /// <summary>
  /// Same shape as DataHandler_getSize: a long and a DataHandler in, an int out, with no temporary
  /// references.
  /// </summary>
  [Register ("DataHandler_getUnitSize", "(JLcom/solteno/dicom/DataHandler;)I", "")]
  public static int DataHandler_getUnitSize (long p0, DataHandler p1) {
    IntPtr method = StaticMethod (ref id_DataHandler_getUnitSize, "DataHandler_getUnitSize", "(JLcom/solteno/dicom/DataHandler;)I");
    return JNIEnv.CallStaticIntMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1) });
  }

  static IntPtr id_DataHandler_getUnsignedLong;
  /// <summary>
  /// Like DataHandler_getSignedLong the signature returns I, so the value arrives as a signed
  /// 32-bit C# int; no unsigned conversion happens in this wrapper.
  /// </summary>
  [Register ("DataHandler_getUnsignedLong", "(JLcom/solteno/dicom/DataHandler;I)I", "")]
  public static int DataHandler_getUnsignedLong (long p0, DataHandler p1, int p2) {
    IntPtr method = StaticMethod (ref id_DataHandler_getUnsignedLong, "DataHandler_getUnsignedLong", "(JLcom/solteno/dicom/DataHandler;I)I");
    return JNIEnv.CallStaticIntMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2) });
  }

  static IntPtr id_DataHandler_pointerIsValid;
  /// <summary>
  /// The signature (JLcom/solteno/dicom/DataHandler;I)Z takes the usual pair plus an int and
  /// returns a boolean read with CallStaticBooleanMethod.
  /// </summary>
  [Register ("DataHandler_pointerIsValid", "(JLcom/solteno/dicom/DataHandler;I)Z", "")]
  public static bool DataHandler_pointerIsValid (long p0, DataHandler p1, int p2) {
    IntPtr method = StaticMethod (ref id_DataHandler_pointerIsValid, "DataHandler_pointerIsValid", "(JLcom/solteno/dicom/DataHandler;I)Z");
    return JNIEnv.CallStaticBooleanMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2) });
  }

  static IntPtr id_DataHandler_setDate;
  /// <summary>
  /// Takes ten ints by value, (JLcom/solteno/dicom/DataHandler;IIIIIIIIII)V, where
  /// DataHandler_getDate passes one int followed by nine int arrays; here nothing is copied back,
  /// since the values only travel into Java.
  /// </summary>
  [Register ("DataHandler_setDate", "(JLcom/solteno/dicom/DataHandler;IIIIIIIIII)V", "")]
  public static void DataHandler_setDate (long p0, DataHandler p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8, int p9, int p10, int p11) {
    IntPtr method = StaticMethod (ref id_DataHandler_setDate, "DataHandler_setDate", "(JLcom/solteno/dicom/DataHandler;IIIIIIIIII)V");
    JNIEnv.CallStaticVoidMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6), new JValue (p7), new JValue (p8), new JValue (p9), new JValue (p10), new JValue (p11) });
  }

  static IntPtr id_DataHandler_setDouble;
  /// <summary>
  /// The signature (JLcom/solteno/dicom/DataHandler;ID)V takes an int and a double after the pair;
  /// the double goes in as its own JValue and nothing is returned.
  /// </summary>
  [Register ("DataHandler_setDouble", "(JLcom/solteno/dicom/DataHandler;ID)V", "")]
  public static void DataHandler_setDouble (long p0, DataHandler p1, int p2, double p3) {
    IntPtr method = StaticMethod (ref id_DataHandler_setDouble, "DataHandler_setDouble", "(JLcom/solteno/dicom/DataHandler;ID)V");
    JNIEnv.CallStaticVoidMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3) });
  }

  static IntPtr id_DataHandler_setSignedLong;
  /// <summary>
  /// The pair plus two ints, void return; plain values only, so the call is the whole method.
  /// </summary>
  [Register ("DataHandler_setSignedLong", "(JLcom/solteno/dicom/DataHandler;II)V", "")]
  public static void DataHandler_setSignedLong (long p0, DataHandler p1, int p2, int p3) {
    IntPtr method = StaticMethod (ref id_DataHandler_setSignedLong, "DataHandler_setSignedLong", "(JLcom/solteno/dicom/DataHandler;II)V");
    JNIEnv.CallStaticVoidMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3) });
  }

  static IntPtr id_DataHandler_setSize;
  /// <summary>
  /// The pair plus one int, void return, with no temporary references.
  /// </summary>
  [Register ("DataHandler_setSize", "(JLcom/solteno/dicom/DataHandler;I)V", "")]
  public static void DataHandler_setSize (long p0, DataHandler p1, int p2) {
    IntPtr method = StaticMethod (ref id_DataHandler_setSize, "DataHandler_setSize", "(JLcom/solteno/dicom/DataHandler;I)V");
    JNIEnv.CallStaticVoidMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2) });
  }

  static IntPtr id_DataHandler_setString;
  /// <summary>
  /// The string comes last in the signature (JLcom/solteno/dicom/DataHandler;ILjava/lang/String;)V,
  /// so its temporary handle is the last JValue entry and is deleted right after the call.
  /// </summary>
  [Register ("DataHandler_setString", "(JLcom/solteno/dicom/DataHandler;ILjava/lang/String;)V", "")]
  public static void DataHandler_setString (long p0, DataHandler p1, int p2, string p3) {
    IntPtr method = StaticMethod (ref id_DataHandler_setString, "DataHandler_setString", "(JLcom/solteno/dicom/DataHandler;ILjava/lang/String;)V");
    IntPtr native_p3 = JNIEnv.NewString (p3);
    JNIEnv.CallStaticVoidMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3) });
    JNIEnv.DeleteLocalRef (native_p3);
  }

  static IntPtr id_DataHandler_setUnsignedLong;
  /// <summary>
  /// Same argument shape as DataHandler_setSignedLong, resolving a different Java method into its
  /// own cache field.
  /// </summary>
  [Register ("DataHandler_setUnsignedLong", "(JLcom/solteno/dicom/DataHandler;II)V", "")]
  public static void DataHandler_setUnsignedLong (long p0, DataHandler p1, int p2, int p3) {
    IntPtr method = StaticMethod (ref id_DataHandler_setUnsignedLong, "DataHandler_setUnsignedLong", "(JLcom/solteno/dicom/DataHandler;II)V");
    JNIEnv.CallStaticVoidMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3) });
  }

  static IntPtr id_DataSet_assign;
  /// <summary>
  /// Same two-pair shape as DataHandler_assign, with DataSet wrappers: long and DataSet twice in,
  /// long out.
  /// </summary>
  [Register ("DataSet_assign", "(JLcom/solteno/dicom/DataSet;JLcom/solteno/dicom/DataSet;)J", "")]
  public static long DataSet_assign (long p0, DataSet p1, long p2, DataSet p3) {
    IntPtr method = StaticMethod (ref id_DataSet_assign, "DataSet_assign", "(JLcom/solteno/dicom/DataSet;JLcom/solteno/dicom/DataSet;)J");
    return JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3) });
  }

  static IntPtr id_DataSet_getDataType;
  /// <summary>
  /// The signature (JLcom/solteno/dicom/DataSet;III)Ljava/lang/String; takes three ints after the
  /// pair, while DataSet_getDouble and the other value getters below take four; the returned string
  /// is converted and released by TakeString.
  /// </summary>
  [Register ("DataSet_getDataType", "(JLcom/solteno/dicom/DataSet;III)Ljava/lang/String;", "")]
  public static string DataSet_getDataType (long p0, DataSet p1, int p2, int p3, int p4) {
    IntPtr method = StaticMethod (ref id_DataSet_getDataType, "DataSet_getDataType", "(JLcom/solteno/dicom/DataSet;III)Ljava/lang/String;");
    return TakeString (JNIEnv.CallStaticObjectMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4) }));
  }

  static IntPtr id_DataSet_getDefaultDataType;
  /// <summary>
  /// Same shape as DataSet_getDataType, three ints after the pair and a string result, but bound to
  /// a different Java method.
  /// </summary>
  [Register ("DataSet_getDefaultDataType", "(JLcom/solteno/dicom/DataSet;III)Ljava/lang/String;", "")]
  public static string DataSet_getDefaultDataType (long p0, DataSet p1, int p2, int p3, int p4) {
    IntPtr method = StaticMethod (ref id_DataSet_getDefaultDataType, "DataSet_getDefaultDataType", "(JLcom/solteno/dicom/DataSet;III)Ljava/lang/String;");
    return TakeString (JNIEnv.CallStaticObjectMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4) }));
  }

  static IntPtr id_DataSet_getDouble;
  /// <summary>
  /// Four ints after the pair, signature (JLcom/solteno/dicom/DataSet;IIII)D, returning a double.
  /// </summary>
  [Register ("DataSet_getDouble", "(JLcom/solteno/dicom/DataSet;IIII)D", "")]
  public static double DataSet_getDouble (long p0, DataSet p1, int p2, int p3, int p4, int p5) {
    IntPtr method = StaticMethod (ref id_DataSet_getDouble, "DataSet_getDouble", "(JLcom/solteno/dicom/DataSet;IIII)D");
    return JNIEnv.CallStaticDoubleMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5) });
  }

  static IntPtr id_DataSet_getImage;
  /// <summary>
  /// The pair plus one int, signature (JLcom/solteno/dicom/DataSet;I)J; the long result is returned
  /// unchanged.
  /// </summary>
  [Register ("DataSet_getImage", "(JLcom/solteno/dicom/DataSet;I)J", "")]
  public static long DataSet_getImage (long p0, DataSet p1, int p2) {
    IntPtr method = StaticMethod (ref id_DataSet_getImage, "DataSet_getImage", "(JLcom/solteno/dicom/DataSet;I)J");
    return JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2) });
  }

  static IntPtr id_DataSet_getSequenceItem;
  /// <summary>
  /// Four ints after the pair and a long result; the long is handed back as is.
  /// </summary>
  [Register ("DataSet_getSequenceItem", "(JLcom/solteno/dicom/DataSet;IIII)J", "")]
  public static long DataSet_getSequenceItem (long p0, DataSet p1, int p2, int p3, int p4, int p5) {
    IntPtr method = StaticMethod (ref id_DataSet_getSequenceItem, "DataSet_getSequenceItem", "(JLcom/solteno/dicom/DataSet;IIII)J");
    return JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5) });
  }

  static IntPtr id_DataSet_getSignedLong;
  [Register ("DataSet_getSignedLong", "(JLcom/solteno/dicom/DataSet;IIII)I", "")]
  public static int DataSet_getSignedLong (long p0, DataSet p1, int p2, int p3, int p4, int p5) {
    IntPtr method = StaticMethod (ref id_DataSet_getSignedLong, "DataSet_getSignedLong", "(JLcom/solteno/dicom/DataSet;IIII)I");
    return JNIEnv.CallStaticIntMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5) });
  }

  static IntPtr id_DataSet_getString;
  /// <summary>
  /// Four ints after the pair and a string result, converted and released by TakeString in one
  /// expression.
  /// </summary>
  [Register ("DataSet_getString", "(JLcom/solteno/dicom/DataSet;IIII)Ljava/lang/String;", "")]
  public static string DataSet_getString (long p0, DataSet p1, int p2, int p3, int p4, int p5) {
    IntPtr method = StaticMethod (ref id_DataSet_getString, "DataSet_getString", "(JLcom/solteno/dicom/DataSet;IIII)Ljava/lang/String;");
    return TakeString (JNIEnv.CallStaticObjectMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5) }));
  }

  static IntPtr id_DataSet_getUnsignedLong;
  [Register ("DataSet_getUnsignedLong", "(JLcom/solteno/dicom/DataSet;IIII)I", "")]
  public static int DataSet_getUnsignedLong (long p0, DataSet p1, int p2, int p3, int p4, int p5) {
    IntPtr method = StaticMethod (ref id_DataSet_getUnsignedLong, "DataSet_getUnsignedLong", "(JLcom/solteno/dicom/DataSet;IIII)I");
    return JNIEnv.CallStaticIntMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5) });
  }

  static IntPtr id_DataSet_setDouble__SWIG_0;
  /// <summary>
  /// Overload with a trailing string, signature
  /// (JLcom/solteno/dicom/DataSet;IIIIDLjava/lang/String;)V; DataSet_setDouble__SWIG_1 below is the
  /// same call without it. The two are separate Java methods, so each keeps its own cached ID.
  /// </summary>
  [Register ("DataSet_setDouble__SWIG_0", "(JLcom/solteno/dicom/DataSet;IIIIDLjava/lang/String;)V", "")]
  public static void DataSet_setDouble__SWIG_0 (long p0, DataSet p1, int p2, int p3, int p4, int p5, double p6, string p7) {
    IntPtr method = StaticMethod (ref id_DataSet_setDouble__SWIG_0, "DataSet_setDouble__SWIG_0", "(JLcom/solteno/dicom/DataSet;IIIIDLjava/lang/String;)V");
    IntPtr native_p7 = JNIEnv.NewString (p7);
    JNIEnv.CallStaticVoidMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6), new JValue (native_p7) });
    JNIEnv.DeleteLocalRef (native_p7);
  }

  /// <summary>
  /// No string argument, so unlike DataSet_setDouble__SWIG_0 there is nothing to release after the
  /// call.
  /// </summary>
  static IntPtr id_DataSet_setDouble__SWIG_1;
  [Register ("DataSet_setDouble__SWIG_1", "(JLcom/solteno/dicom/DataSet;IIIID)V", "")]
  public static void DataSet_setDouble__SWIG_1 (long p0, DataSet p1, int p2, int p3, int p4, int p5, double p6) {
    IntPtr method = StaticMethod (ref id_DataSet_setDouble__SWIG_1, "DataSet_setDouble__SWIG_1", "(JLcom/solteno/dicom/DataSet;IIIID)V");
    JNIEnv.CallStaticVoidMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6) });
  }

  static IntPtr id_DataSet_setSignedLong__SWIG_0;
  /// <summary>
  /// Four ints, an int value and a trailing string; only the string needs a temporary Java
  /// reference, deleted after the call.
  /// </summary>
  [Register ("DataSet_setSignedLong__SWIG_0", "(JLcom/solteno/dicom/DataSet;IIIIILjava/lang/String;)V", "")]
  public static void DataSet_setSignedLong__SWIG_0 (long p0, DataSet p1, int p2, int p3, int p4, int p5, int p6, string p7) {
    IntPtr method = StaticMethod (ref id_DataSet_setSignedLong__SWIG_0, "DataSet_setSignedLong__SWIG_0", "(JLcom/solteno/dicom/DataSet;IIIIILjava/lang/String;)V");
    IntPtr native_p7 = JNIEnv.NewString (p7);
    JNIEnv.CallStaticVoidMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6), new JValue (native_p7) });
    JNIEnv.DeleteLocalRef (native_p7);
  }

  static IntPtr id_DataSet_setSignedLong__SWIG_1;
  /// <summary>
  /// The string-free counterpart of DataSet_setSignedLong__SWIG_0, with the same leading arguments
  /// and nothing to release.
  /// </summary>
  [Register ("DataSet_setSignedLong__SWIG_1", "(JLcom/solteno/dicom/DataSet;IIIII)V", "")]
  public static void DataSet_setSignedLong__SWIG_1 (long p0, DataSet p1, int p2, int p3, int p4, int p5, int p6) {
    IntPtr method = StaticMethod (ref id_DataSet_setSignedLong__SWIG_1, "DataSet_setSignedLong__SWIG_1", "(JLcom/solteno/dicom/DataSet;IIIII)V");
    JNIEnv.CallStaticVoidMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6) });
  }

  static IntPtr id_DataSet_setString__SWIG_0;
  /// <summary>
  /// Two strings follow the four ints, signature
  /// (JLcom/solteno/dicom/DataSet;IIIILjava/lang/String;Ljava/lang/String;)V, so two temporary Java
  /// strings are created before the call and both deleted after it.
  /// </summary>
  [Register ("DataSet_setString__SWIG_0", "(JLcom/solteno/dicom/DataSet;IIIILjava/lang/String;Ljava/lang/String;)V", "")]
  public static void DataSet_setString__SWIG_0 (long p0, DataSet p1, int p2, int p3, int p4, int p5, string p6, string p7) {
    IntPtr method = StaticMethod (ref id_DataSet_setString__SWIG_0, "DataSet_setString__SWIG_0", "(JLcom/solteno/dicom/DataSet;IIIILjava/lang/String;Ljava/lang/String;)V");
    IntPtr native_p6 = JNIEnv.NewString (p6);
    IntPtr native_p7 = JNIEnv.NewString (p7);
    JNIEnv.CallStaticVoidMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (native_p6), new JValue (native_p7) });
    // Both deletions are needed, one per NewString above, in the same order the references were
    // made.
    JNIEnv.DeleteLocalRef (native_p6);
    JNIEnv.DeleteLocalRef (native_p7);
  }

  static IntPtr id_DataSet_setString__SWIG_1;
  /// <summary>
  /// Same as DataSet_setString__SWIG_0 without the second string, so only one temporary reference
  /// is made and deleted.
  /// </summary>
  [Register ("DataSet_setString__SWIG_1", "(JLcom/solteno/dicom/DataSet;IIIILjava/lang/String;)V", "")]
  public static void DataSet_setString__SWIG_1 (long p0, DataSet p1, int p2, int p3, int p4, int p5, string p6) {
    IntPtr method = StaticMethod (ref id_DataSet_setString__SWIG_1, "DataSet_setString__SWIG_1", "(JLcom/solteno/dicom/DataSet;IIIILjava/lang/String;)V");
    IntPtr native_p6 = JNIEnv.NewString (p6);
    JNIEnv.CallStaticVoidMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (native_p6) });
    JNIEnv.DeleteLocalRef (native_p6);
  }

  static IntPtr id_DataSet_setUnsignedLong__SWIG_0;
  /// <summary>
  /// Four ints, an int value and a trailing string, matching DataSet_setSignedLong__SWIG_0 in
  /// shape; the string reference is deleted after the call.
  /// </summary>
  [Register ("DataSet_setUnsignedLong__SWIG_0", "(JLcom/solteno/dicom/DataSet;IIIIILjava/lang/String;)V", "")]
  public static void DataSet_setUnsignedLong__SWIG_0 (long p0, DataSet p1, int p2, int p3, int p4, int p5, int p6, string p7) {
    IntPtr method = StaticMethod (ref id_DataSet_setUnsignedLong__SWIG_0, "DataSet_setUnsignedLong__SWIG_0", "(JLcom/solteno/dicom/DataSet;IIIIILjava/lang/String;)V");
    IntPtr native_p7 = JNIEnv.NewString (p7);
    JNIEnv.CallStaticVoidMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6), new JValue (native_p7) });
    JNIEnv.DeleteLocalRef (native_p7);
  }

  static IntPtr id_DataSet_setUnsignedLong__SWIG_1;
  /// <summary>
  /// The string-free counterpart of DataSet_setUnsignedLong__SWIG_0; all arguments are plain values
  /// or the wrapper object.
  /// </summary>
  [Register ("DataSet_setUnsignedLong__SWIG_1", "(JLcom/solteno/dicom/DataSet;IIIII)V", "")]
  public static void DataSet_setUnsignedLong__SWIG_1 (long p0, DataSet p1, int p2, int p3, int p4, int p5, int p6) {
    IntPtr method = StaticMethod (ref id_DataSet_setUnsignedLong__SWIG_1, "DataSet_setUnsignedLong__SWIG_1", "(JLcom/solteno/dicom/DataSet;IIIII)V");
    JNIEnv.CallStaticVoidMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6) });
  }

  static IntPtr id_DicomDir_buildDataSet;
  /// <summary>
  /// The signature (JLcom/solteno/dicom/DicomDir;)J takes a long and a DicomDir and returns a long,
  /// which is passed back unchanged.
  /// </summary>
  [Register ("DicomDir_buildDataSet", "(JLcom/solteno/dicom/DicomDir;)J", "")]
  public static long DicomDir_buildDataSet (long p0, DicomDir p1) {
    IntPtr method = StaticMethod (ref id_DicomDir_buildDataSet, "DicomDir_buildDataSet", "(JLcom/solteno/dicom/DicomDir;)J");
    return JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1) });
  }

  static IntPtr id_DicomDir_getDirectoryDataSet;
  /// <summary>
  /// Same shape as DicomDir_buildDataSet: the pair in, a long out.
  /// </summary>
  [Register ("DicomDir_getDirectoryDataSet", "(JLcom/solteno/dicom/DicomDir;)J", "")]
  public static long DicomDir_getDirectoryDataSet (long p0, DicomDir p1) {
    IntPtr method = StaticMethod (ref id_DicomDir_getDirectoryDataSet, "DicomDir_getDirectoryDataSet", "(JLcom/solteno/dicom/DicomDir;)J");
    return JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1) });
  }

  static IntPtr id_DicomDir_getFirstRootRecord;
  /// <summary>
  /// The pair in and a long out, bound to its own Java method and cache field.
  /// </summary>
  [Register ("DicomDir_getFirstRootRecord", "(JLcom/solteno/dicom/DicomDir;)J", "")]
  public static long DicomDir_getFirstRootRecord (long p0, DicomDir p1) {
    IntPtr method = StaticMethod (ref id_DicomDir_getFirstRootRecord, "DicomDir_getFirstRootRecord", "(JLcom/solteno/dicom/DicomDir;)J");
    return JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1) });
  }

  static IntPtr id_DicomDir_getNewRecord;
  /// <summary>
  /// The pair in and a long out; the wrapper does nothing with the returned value beyond returning
  /// it.
  /// </summary>
  [Register ("DicomDir_getNewRecord", "(JLcom/solteno/dicom/DicomDir;)J", "")]
  public static long DicomDir_getNewRecord (long p0, DicomDir p1) {
    IntPtr method = StaticMethod (ref id_DicomDir_getNewRecord, "DicomDir_getNewRecord", "(JLcom/solteno/dicom/DicomDir;)J");
    return JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1) });
  }

  static IntPtr id_DicomDir_setFirstRootRecord;
  /// <summary>
  /// Takes a DicomDir pair and a DirectoryRecord pair, signature
  /// (JLcom/solteno/dicom/DicomDir;JLcom/solteno/dicom/DirectoryRecord;)V, and returns nothing.
  /// </summary>
  [Register ("DicomDir_setFirstRootRecord", "(JLcom/solteno/dicom/DicomDir;JLcom/solteno/dicom/DirectoryRecord;)V", "")]
  public static void DicomDir_setFirstRootRecord (long p0, DicomDir p1, long p2, DirectoryRecord p3) {
    IntPtr method = StaticMethod (ref id_DicomDir_setFirstRootRecord, "DicomDir_setFirstRootRecord", "(JLcom/solteno/dicom/DicomDir;JLcom/solteno/dicom/DirectoryRecord;)V");
    JNIEnv.CallStaticVoidMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3) });
  }

  static IntPtr id_DirectoryRecord_assign;
  /// <summary>
  /// Two DirectoryRecord pairs in and a long out, the same shape as the other assign wrappers.
  /// </summary>
  [Register ("DirectoryRecord_assign", "(JLcom/solteno/dicom/DirectoryRecord;JLcom/solteno/dicom/DirectoryRecord;)J", "")]
  public static long DirectoryRecord_assign (long p0, DirectoryRecord p1, long p2, DirectoryRecord p3) {
    IntPtr method = StaticMethod (ref id_DirectoryRecord_assign, "DirectoryRecord_assign", "(JLcom/solteno/dicom/DirectoryRecord;JLcom/solteno/dicom/DirectoryRecord;)J");
    return JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3) });
  }

  static IntPtr id_DirectoryRecord_getFilePart;
  /// <summary>
  /// The pair plus an int in, a string out, which TakeString converts and releases.
  /// </summary>
  [Register ("DirectoryRecord_getFilePart", "(JLcom/solteno/dicom/DirectoryRecord;I)Ljava/lang/String;", "")]
  public static string DirectoryRecord_getFilePart (long p0, DirectoryRecord p1, int p2) {
    IntPtr method = StaticMethod (ref id_DirectoryRecord_getFilePart, "DirectoryRecord_getFilePart", "(JLcom/solteno/dicom/DirectoryRecord;I)Ljava/lang/String;");
    return TakeString (JNIEnv.CallStaticObjectMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2) }));
  }

  static IntPtr id_DirectoryRecord_getFirstChildRecord;
  /// <summary>
  /// A DirectoryRecord pair in, a long out, returned unchanged.
  /// </summary>
  [Register ("DirectoryRecord_getFirstChildRecord", "(JLcom/solteno/dicom/DirectoryRecord;)J", "")]
  public static long DirectoryRecord_getFirstChildRecord (long p0, DirectoryRecord p1) {
    IntPtr method = StaticMethod (ref id_DirectoryRecord_getFirstChildRecord, "DirectoryRecord_getFirstChildRecord", "(JLcom/solteno/dicom/DirectoryRecord;)J");
    return JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1) });
  }

  static IntPtr id_DirectoryRecord_getNextRecord;
  /// <summary>
  /// Same shape as DirectoryRecord_getFirstChildRecord, resolving a different Java method.
  /// </summary>
  [Register ("DirectoryRecord_getNextRecord", "(JLcom/solteno/dicom/DirectoryRecord;)J", "")]
  public static long DirectoryRecord_getNextRecord (long p0, DirectoryRecord p1) {
    IntPtr method = StaticMethod (ref id_DirectoryRecord_getNextRecord, "DirectoryRecord_getNextRecord", "(JLcom/solteno/dicom/DirectoryRecord;)J");
    return JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1) });
  }

  static IntPtr id_DirectoryRecord_getRecordDataSet;
  /// <summary>
  /// A DirectoryRecord pair in and a long out, with no temporary references involved.
  /// </summary>
  [Register ("DirectoryRecord_getRecordDataSet", "(JLcom/solteno/dicom/DirectoryRecord;)J", "")]
  public static long DirectoryRecord_getRecordDataSet (long p0, DirectoryRecord p1) {
    IntPtr method = StaticMethod (ref id_DirectoryRecord_getRecordDataSet, "DirectoryRecord_getRecordDataSet", "(JLcom/solteno/dicom/DirectoryRecord;)J");
    return JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1) });
  }

  static IntPtr id_DirectoryRecord_getReferencedRecord;
  /// <summary>
  /// The pair in and a long out, like the other DirectoryRecord getters that return long.
  /// </summary>
  [Register ("DirectoryRecord_getReferencedRecord", "(JLcom/solteno/dicom/DirectoryRecord;)J", "")]
  public static long DirectoryRecord_getReferencedRecord (long p0, DirectoryRecord p1) {
    IntPtr method = StaticMethod (ref id_DirectoryRecord_getReferencedRecord, "DirectoryRecord_getReferencedRecord", "(JLcom/solteno/dicom/DirectoryRecord;)J");
    return JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1) });
  }

  static IntPtr id_DirectoryRecord_getTypeString;
  /// <summary>
  /// The pair in and a string out; the returned reference is released by TakeString.
  /// </summary>
  [Register ("DirectoryRecord_getTypeString", "(JLcom/solteno/dicom/DirectoryRecord;)Ljava/lang/String;", "")]
  public static string DirectoryRecord_getTypeString (long p0, DirectoryRecord p1) {
    IntPtr method = StaticMethod (ref id_DirectoryRecord_getTypeString, "DirectoryRecord_getTypeString", "(JLcom/solteno/dicom/DirectoryRecord;)Ljava/lang/String;");
    return TakeString (JNIEnv.CallStaticObjectMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1) }));
  }

  static IntPtr id_DirectoryRecord_isNull;
  /// <summary>
  /// The signature (JLcom/solteno/dicom/DirectoryRecord;)Z returns a boolean read with
  /// CallStaticBooleanMethod.
  /// </summary>
  [Register ("DirectoryRecord_isNull", "(JLcom/solteno/dicom/DirectoryRecord;)Z", "")]
  public static bool DirectoryRecord_isNull (long p0, DirectoryRecord p1) {
    IntPtr method = StaticMethod (ref id_DirectoryRecord_isNull, "DirectoryRecord_isNull", "(JLcom/solteno/dicom/DirectoryRecord;)Z");
    return JNIEnv.CallStaticBooleanMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1) });
  }

  static IntPtr id_DirectoryRecord_setFilePart;
  /// <summary>
  /// The pair, an int and a string in, void return; the string's temporary reference is deleted
  /// after the call.
  /// </summary>
  [Register ("DirectoryRecord_setFilePart", "(JLcom/solteno/dicom/DirectoryRecord;ILjava/lang/String;)V", "")]
  public static void DirectoryRecord_setFilePart (long p0, DirectoryRecord p1, int p2, string p3) {
    IntPtr method = StaticMethod (ref id_DirectoryRecord_setFilePart, "DirectoryRecord_setFilePart", "(JLcom/solteno/dicom/DirectoryRecord;ILjava/lang/String;)V");
    IntPtr native_p3 = JNIEnv.NewString (p3);
    JNIEnv.CallStaticVoidMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3) });
    JNIEnv.DeleteLocalRef (native_p3);
  }

  static IntPtr id_DirectoryRecord_setFirstChildRecord;
  /// <summary>
  /// Takes two DirectoryRecord pairs and returns nothing; both wrapper objects go in directly as
  /// object JValue entries.
  /// </summary>
  [Register ("DirectoryRecord_setFirstChildRecord", "(JLcom/solteno/dicom/DirectoryRecord;JLcom/solteno/dicom/DirectoryRecord;)V", "")]
  public static void DirectoryRecord_setFirstChildRecord (long p0, DirectoryRecord p1, long p2, DirectoryRecord p3) {
    IntPtr method = StaticMethod (ref id_DirectoryRecord_setFirstChildRecord, "DirectoryRecord_setFirstChildRecord", "(JLcom/solteno/dicom/DirectoryRecord;JLcom/solteno/dicom/DirectoryRecord;)V");
    JNIEnv.CallStaticVoidMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3) });
  }

  static IntPtr id_DirectoryRecord_setNextRecord;
  /// <summary>
  /// Same two-pair, void shape as DirectoryRecord_setFirstChildRecord, with its own cached ID.
  /// </summary>
  [Register ("DirectoryRecord_setNextRecord", "(JLcom/solteno/dicom/DirectoryRecord;JLcom/solteno/dicom/DirectoryRecord;)V", "")]
  public static void DirectoryRecord_setNextRecord (long p0, DirectoryRecord p1, long p2, DirectoryRecord p3) {
    IntPtr method = StaticMethod (ref id_DirectoryRecord_setNextRecord, "DirectoryRecord_setNextRecord", "(JLcom/solteno/dicom/DirectoryRecord;JLcom/solteno/dicom/DirectoryRecord;)V");
    JNIEnv.CallStaticVoidMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3) });
  }

  static IntPtr id_DirectoryRecord_setReferencedRecord;
  /// <summary>
  /// Two DirectoryRecord pairs in, nothing returned, like the other DirectoryRecord setters.
  /// </summary>
  [Register ("DirectoryRecord_setReferencedRecord", "(JLcom/solteno/dicom/DirectoryRecord;JLcom/solteno/dicom/DirectoryRecord;)V", "")]
  public static void DirectoryRecord_setReferencedRecord (long p0, DirectoryRecord p1, long p2, DirectoryRecord p3) {
    IntPtr method = StaticMethod (ref id_DirectoryRecord_setReferencedRecord, "DirectoryRecord_setReferencedRecord", "(JLcom/solteno/dicom/DirectoryRecord;JLcom/solteno/dicom/DirectoryRecord;)V");
    JNIEnv.CallStaticVoidMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3) });
  }

  static IntPtr id_DirectoryRecord_setTypeString;
  /// <summary>
  /// The pair and a string in, signature (JLcom/solteno/dicom/DirectoryRecord;Ljava/lang/String;)V;
  /// the string's temporary reference is deleted after the call.
  /// </summary>
  [Register ("DirectoryRecord_setTypeString", "(JLcom/solteno/dicom/DirectoryRecord;Ljava/lang/String;)V", "")]
  public static void DirectoryRecord_setTypeString (long p0, DirectoryRecord p1, string p2) {
    IntPtr method = StaticMethod (ref id_DirectoryRecord_setTypeString, "DirectoryRecord_setTypeString", "(JLcom/solteno/dicom/DirectoryRecord;Ljava/lang/String;)V");
    IntPtr native_p2 = JNIEnv.NewString (p2);
    JNIEnv.CallStaticVoidMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (native_p2) });
    JNIEnv.DeleteLocalRef (native_p2);
  }

  static IntPtr id_DrawBitmap_assign;
  /// <summary>
  /// Two DrawBitmap pairs in and a long out, the same shape as the other assign wrappers.
  /// </summary>
  [Register ("DrawBitmap_assign", "(JLcom/solteno/dicom/DrawBitmap;JLcom/solteno/dicom/DrawBitmap;)J", "")]
  public static long DrawBitmap_assign (long p0, DrawBitmap p1, long p2, DrawBitmap p3) {
    IntPtr method = StaticMethod (ref id_DrawBitmap_assign, "DrawBitmap_assign", "(JLcom/solteno/dicom/DrawBitmap;JLcom/solteno/dicom/DrawBitmap;)J");
    return JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3) });
  }

  static IntPtr id_DrawBitmap_getBitmap__SWIG_0;
  [Register ("DrawBitmap_getBitmap__SWIG_0", "(JLcom/solteno/dicom/DrawBitmap;IIIIII[II)I", "")]
  public static int DrawBitmap_getBitmap__SWIG_0 (long p0, DrawBitmap p1, int p2, int p3, int p4, int p5, int p6, int p7, int[] p8, int p9) {
    IntPtr method = StaticMethod (ref id_DrawBitmap_getBitmap__SWIG_0, "DrawBitmap_getBitmap__SWIG_0", "(JLcom/solteno/dicom/DrawBitmap;IIIIII[II)I");
    IntPtr native_p8 = JNIEnv.NewArray (p8);
    int result = JNIEnv.CallStaticIntMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6), new JValue (p7), new JValue (native_p8), new JValue (p9) });
    // The copy-back runs before the result is returned, so the caller sees the filled array and
    // the int together; with a null p8 only the int comes back.
    CopyBack (native_p8, p8);
    return result;
  }

  static IntPtr id_DrawBitmap_getBitmap__SWIG_1;
  /// <summary>
  /// Same six leading ints as DrawBitmap_getBitmap__SWIG_0, but the output side is a Memory wrapper
  /// passed with its long, and a long is returned; no managed array is involved, so there is no
  /// copy-back step.
  /// </summary>
  [Register ("DrawBitmap_getBitmap__SWIG_1", "(JLcom/solteno/dicom/DrawBitmap;IIIIIIJLcom/solteno/dicom/Memory;)J", "")]
  public static long DrawBitmap_getBitmap__SWIG_1 (long p0, DrawBitmap p1, int p2, int p3, int p4, int p5, int p6, int p7, long p8, Memory p9) {
    IntPtr method = StaticMethod (ref id_DrawBitmap_getBitmap__SWIG_1, "DrawBitmap_getBitmap__SWIG_1", "(JLcom/solteno/dicom/DrawBitmap;IIIIIIJLcom/solteno/dicom/Memory;)J");
    return JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6), new JValue (p7), new JValue (p8), new JValue (p9) });
  }

  static IntPtr id_Image_assign;
  /// <summary>
  /// Two Image pairs in and a long out, like the other assign wrappers.
  /// </summary>
  [Register ("Image_assign", "(JLcom/solteno/dicom/Image;JLcom/solteno/dicom/Image;)J", "")]
  public static long Image_assign (long p0, Image p1, long p2, Image p3) {
    IntPtr method = StaticMethod (ref id_Image_assign, "Image_assign", "(JLcom/solteno/dicom/Image;JLcom/solteno/dicom/Image;)J");
    return JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3) });
  }

  static IntPtr id_Image_create;
  /// <summary>
  /// The signature (JLcom/solteno/dicom/Image;IIILjava/lang/String;I)J takes three ints, a string,
  /// then an int, and returns a long; the string sits in the middle of the JValue list, so its
  /// temporary handle must stay in that position.
  /// </summary>
  [Register ("Image_create", "(JLcom/solteno/dicom/Image;IIILjava/lang/String;I)J", "")]
  public static long Image_create (long p0, Image p1, int p2, int p3, int p4, string p5, int p6) {
    IntPtr method = StaticMethod (ref id_Image_create, "Image_create", "(JLcom/solteno/dicom/Image;IIILjava/lang/String;I)J");
    IntPtr native_p5 = JNIEnv.NewString (p5);
    long result = JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (native_p5), new JValue (p6) });
    JNIEnv.DeleteLocalRef (native_p5);
    return result;
  }

  static IntPtr id_Image_depthS16_get;
  /// <summary>
  /// Parameterless static getter: the method ID lookup is done inline in the call and only the ID
  /// is cached; the int value itself is fetched from Java on every call.
  /// </summary>
  [Register ("Image_depthS16_get", "()I", "")]
  public static int Image_depthS16_get () {
    return JNIEnv.CallStaticIntMethod (class_ref, StaticMethod (ref id_Image_depthS16_get, "Image_depthS16_get", "()I"));
  }

  static IntPtr id_Image_depthS32_get;
  [Register ("Image_depthS32_get", "()I", "")]
  public static int Image_depthS32_get () {
    // Same parameterless shape as Image_depthS16_get; each call asks Java again for the value.
    return JNIEnv.CallStaticIntMethod (class_ref, StaticMethod (ref id_Image_depthS32_get, "Image_depthS32_get", "()I"));
  }

  static IntPtr id_Image_depthS8_get;
  [Register ("Image_depthS8_get", "()I", "")]
  public static int Image_depthS8_get () {
    // Parameterless int getter like the other depth getters, with its own cache field.
    return JNIEnv.CallStaticIntMethod (class_ref, StaticMethod (ref id_Image_depthS8_get, "Image_depthS8_get", "()I"));
  }

  static IntPtr id_Image_depthU16_get;
  [Register ("Image_depthU16_get", "()I", "")]
  public static int Image_depthU16_get () {
    // Parameterless int getter; the value is not cached in this class, only the method ID.
    return JNIEnv.CallStaticIntMethod (class_ref, StaticMethod (ref id_Image_depthU16_get, "Image_depthU16_get", "()I"));
  }

  static IntPtr id_Image_depthU32_get;
  [Register ("Image_depthU32_get", "()I", "")]
  public static int Image_depthU32_get () {
    // Same parameterless int shape, resolved into its own field on first use.
    return JNIEnv.CallStaticIntMethod (class_ref, StaticMethod (ref id_Image_depthU32_get, "Image_depthU32_get", "()I"));
  }

  static IntPtr id_Image_depthU8_get;
  [Register ("Image_depthU8_get", "()I", "")]
  public static int Image_depthU8_get () {
    // Parameterless int getter, like the depth getters above.
    return JNIEnv.CallStaticIntMethod (class_ref, StaticMethod (ref id_Image_depthU8_get, "Image_depthU8_get", "()I"));
  }

  static IntPtr id_Image_endOfDepths_get;
  [Register ("Image_endOfDepths_get", "()I", "")]
  public static int Image_endOfDepths_get () {
    // Parameterless int getter, fetched from Java on each call like the depth getters above.
    return JNIEnv.CallStaticIntMethod (class_ref, StaticMethod (ref id_Image_endOfDepths_get, "Image_endOfDepths_get", "()I"));
  }

  static IntPtr id_Image_getChannelsNumber;
  /// <summary>
  /// An Image pair in and an int out, returned directly.
  /// </summary>
  [Register ("Image_getChannelsNumber", "(JLcom/solteno/dicom/Image;)I", "")]
  public static int Image_getChannelsNumber (long p0, Image p1) {
    IntPtr method = StaticMethod (ref id_Image_getChannelsNumber, "Image_getChannelsNumber", "(JLcom/solteno/dicom/Image;)I");
    return JNIEnv.CallStaticIntMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1) });
  }

  static IntPtr id_Image_getColorSpace;
  /// <summary>
  /// An Image pair in and a string out, converted and released by TakeString.
  /// </summary>
  [Register ("Image_getColorSpace", "(JLcom/solteno/dicom/Image;)Ljava/lang/String;", "")]
  public static string Image_getColorSpace (long p0, Image p1) {
    IntPtr method = StaticMethod (ref id_Image_getColorSpace, "Image_getColorSpace", "(JLcom/solteno/dicom/Image;)Ljava/lang/String;");
    return TakeString (JNIEnv.CallStaticObjectMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1) }));
  }

  static IntPtr id_Image_getDataHandler;
  /// <summary>
  /// The signature (JLcom/solteno/dicom/Image;Z)J takes the pair plus a boolean and returns a long;
  /// the C# bool goes straight into a JValue.
  /// </summary>
  [Register ("Image_getDataHandler", "(JLcom/solteno/dicom/Image;Z)J", "")]
  public static long Image_getDataHandler (long p0, Image p1, bool p2) {
    IntPtr method = StaticMethod (ref id_Image_getDataHandler, "Image_getDataHandler", "(JLcom/solteno/dicom/Image;Z)J");
    return JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2) });
  }

  static IntPtr id_Image_getDepth;
  /// <summary>
  /// An Image pair in and an int out, with no temporary references.
  /// </summary>
  [Register ("Image_getDepth", "(JLcom/solteno/dicom/Image;)I", "")]
  public static int Image_getDepth (long p0, Image p1) {
    IntPtr method = StaticMethod (ref id_Image_getDepth, "Image_getDepth", "(JLcom/solteno/dicom/Image;)I");
    return JNIEnv.CallStaticIntMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1) });
  }

  static IntPtr id_Image_getHighBit;
  /// <summary>
  /// An Image pair in and an int out, bound to its own Java method.
  /// </summary>
  [Register ("Image_getHighBit", "(JLcom/solteno/dicom/Image;)I", "")]
  public static int Image_getHighBit (long p0, Image p1) {
    IntPtr method = StaticMethod (ref id_Image_getHighBit, "Image_getHighBit", "(JLcom/solteno/dicom/Image;)I");
    return JNIEnv.CallStaticIntMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1) });
  }

  static IntPtr id_Image_getSizeMmX;
  /// <summary>
  /// An Image pair in and a double out, read with CallStaticDoubleMethod.
  /// </summary>
  [Register ("Image_getSizeMmX", "(JLcom/solteno/dicom/Image;)D", "")]
  public static double Image_getSizeMmX (long p0, Image p1) {
    IntPtr method = StaticMethod (ref id_Image_getSizeMmX, "Image_getSizeMmX", "(JLcom/solteno/dicom/Image;)D");
    return JNIEnv.CallStaticDoubleMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1) });
  }

  static IntPtr id_Image_getSizeMmY;
  /// <summary>
  /// Same as Image_getSizeMmX, resolving a different Java method.
  /// </summary>
  [Register ("Image_getSizeMmY", "(JLcom/solteno/dicom/Image;)D", "")]
  public static double Image_getSizeMmY (long p0, Image p1) {
    IntPtr method = StaticMethod (ref id_Image_getSizeMmY, "Image_getSizeMmY", "(JLcom/solteno/dicom/Image;)D");
    return JNIEnv.CallStaticDoubleMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1) });
  }

  static IntPtr id_Image_getSizeX;
  /// <summary>
  /// An Image pair in and an int out.
  /// </summary>
  [Register ("Image_getSizeX", "(JLcom/solteno/dicom/Image;)I", "")]
  public static int Image_getSizeX (long p0, Image p1) {
    IntPtr method = StaticMethod (ref id_Image_getSizeX, "Image_getSizeX", "(JLcom/solteno/dicom/Image;)I");
    return JNIEnv.CallStaticIntMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1) });
  }

  static IntPtr id_Image_getSizeY;
  /// <summary>
  /// Same shape as Image_getSizeX, with its own cache field.
  /// </summary>
  [Register ("Image_getSizeY", "(JLcom/solteno/dicom/Image;)I", "")]
  public static int Image_getSizeY (long p0, Image p1) {
    IntPtr method = StaticMethod (ref id_Image_getSizeY, "Image_getSizeY", "(JLcom/solteno/dicom/Image;)I");
    return JNIEnv.CallStaticIntMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1) });
  }

  static IntPtr id_Image_setHighBit;
  /// <summary>
  /// The pair plus an int, void return.
  /// </summary>
  [Register ("Image_setHighBit", "(JLcom/solteno/dicom/Image;I)V", "")]
  public static void Image_setHighBit (long p0, Image p1, int p2) {
    IntPtr method = StaticMethod (ref id_Image_setHighBit, "Image_setHighBit", "(JLcom/solteno/dicom/Image;I)V");
    JNIEnv.CallStaticVoidMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2) });
  }

  static IntPtr id_Image_setSizeMm;
  /// <summary>
  /// The pair plus two doubles, signature (JLcom/solteno/dicom/Image;DD)V; both go in as plain
  /// JValue entries.
  /// </summary>
  [Register ("Image_setSizeMm", "(JLcom/solteno/dicom/Image;DD)V", "")]
  public static void Image_setSizeMm (long p0, Image p1, double p2, double p3) {
    IntPtr method = StaticMethod (ref id_Image_setSizeMm, "Image_setSizeMm", "(JLcom/solteno/dicom/Image;DD)V");
    JNIEnv.CallStaticVoidMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3) });
  }

  static IntPtr id_MemoryPool_flush;
  /// <summary>
  /// Takes no arguments, so the overload of CallStaticVoidMethod without a JValue array is used,
  /// with the ID lookup done inline.
  /// </summary>
  [Register ("MemoryPool_flush", "()V", "")]
  public static void MemoryPool_flush () {
    JNIEnv.CallStaticVoidMethod (class_ref, StaticMethod (ref id_MemoryPool_flush, "MemoryPool_flush", "()V"));
  }

  static IntPtr id_Memory_assign;
  /// <summary>
  /// The signature (JLcom/solteno/dicom/Memory;[B)V takes the pair and a byte array. The array is
  /// copied into a new Java array before the call and copied back after, so the managed array ends
  /// up holding what the Java array holds when the call returns.
  /// </summary>
  [Register ("Memory_assign", "(JLcom/solteno/dicom/Memory;[B)V", "")]
  public static void Memory_assign (long p0, Memory p1, byte[] p2) {
    IntPtr method = StaticMethod (ref id_Memory_assign, "Memory_assign", "(JLcom/solteno/dicom/Memory;[B)V");
    IntPtr native_p2 = JNIEnv.NewArray (p2);
    JNIEnv.CallStaticVoidMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (native_p2) });
    CopyBack (native_p2, p2);
  }

  static IntPtr id_Memory_clear;
  /// <summary>
  /// A Memory pair in, nothing returned, with no temporary references.
  /// </summary>
  [Register ("Memory_clear", "(JLcom/solteno/dicom/Memory;)V", "")]
  public static void Memory_clear (long p0, Memory p1) {
    IntPtr method = StaticMethod (ref id_Memory_clear, "Memory_clear", "(JLcom/solteno/dicom/Memory;)V");
    JNIEnv.CallStaticVoidMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1) });
  }

  static IntPtr id_Memory_copyFrom;
  /// <summary>
  /// Two Memory pairs in, void return; both wrapper objects go in directly as object JValue
  /// entries.
  /// </summary>
  [Register ("Memory_copyFrom", "(JLcom/solteno/dicom/Memory;JLcom/solteno/dicom/Memory;)V", "")]
  public static void Memory_copyFrom (long p0, Memory p1, long p2, Memory p3) {
    IntPtr method = StaticMethod (ref id_Memory_copyFrom, "Memory_copyFrom", "(JLcom/solteno/dicom/Memory;JLcom/solteno/dicom/Memory;)V");
    JNIEnv.CallStaticVoidMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3) });
  }

  static IntPtr id_Memory_data;
  /// <summary>
  /// Same byte-array round trip as Memory_assign, plus a long result; the result is held in a local
  /// until CopyBack has copied the array and deleted its reference.
  /// </summary>
  [Register ("Memory_data", "(JLcom/solteno/dicom/Memory;[B)J", "")]
  public static long Memory_data (long p0, Memory p1, byte[] p2) {
    IntPtr method = StaticMethod (ref id_Memory_data, "Memory_data", "(JLcom/solteno/dicom/Memory;[B)J");
    IntPtr native_p2 = JNIEnv.NewArray (p2);
    long result = JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (native_p2) });
    CopyBack (native_p2, p2);
    return result;
  }

  static IntPtr id_Memory_empty;
  /// <summary>
  /// A Memory pair in and a boolean out.
  /// </summary>
  [Register ("Memory_empty", "(JLcom/solteno/dicom/Memory;)Z", "")]
  public static bool Memory_empty (long p0, Memory p1) {
    IntPtr method = StaticMethod (ref id_Memory_empty, "Memory_empty", "(JLcom/solteno/dicom/Memory;)Z");
    return JNIEnv.CallStaticBooleanMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1) });
  }

  static IntPtr id_Memory_reserve;
  /// <summary>
  /// The pair plus an int, void return.
  /// </summary>
  [Register ("Memory_reserve", "(JLcom/solteno/dicom/Memory;I)V", "")]
  public static void Memory_reserve (long p0, Memory p1, int p2) {
    IntPtr method = StaticMethod (ref id_Memory_reserve, "Memory_reserve", "(JLcom/solteno/dicom/Memory;I)V");
    JNIEnv.CallStaticVoidMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2) });
  }

  static IntPtr id_Memory_resize;
  /// <summary>
  /// Same shape as Memory_reserve, bound to a different Java method.
  /// </summary>
  [Register ("Memory_resize", "(JLcom/solteno/dicom/Memory;I)V", "")]
  public static void Memory_resize (long p0, Memory p1, int p2) {
    IntPtr method = StaticMethod (ref id_Memory_resize, "Memory_resize", "(JLcom/solteno/dicom/Memory;I)V");
    JNIEnv.CallStaticVoidMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2) });
  }

  static IntPtr id_Memory_size;
  /// <summary>
  /// A Memory pair in and an int out.
  /// </summary>
  [Register ("Memory_size", "(JLcom/solteno/dicom/Memory;)I", "")]
  public static int Memory_size (long p0, Memory p1) {
    IntPtr method = StaticMethod (ref id_Memory_size, "Memory_size", "(JLcom/solteno/dicom/Memory;)I");
    return JNIEnv.CallStaticIntMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1) });
  }

  static IntPtr id_Memory_transfer;
  /// <summary>
  /// Two Memory pairs in, void return, the same shape as Memory_copyFrom.
  /// </summary>
  [Register ("Memory_transfer", "(JLcom/solteno/dicom/Memory;JLcom/solteno/dicom/Memory;)V", "")]
  public static void Memory_transfer (long p0, Memory p1, long p2, Memory p3) {
    IntPtr method = StaticMethod (ref id_Memory_transfer, "Memory_transfer", "(JLcom/solteno/dicom/Memory;JLcom/solteno/dicom/Memory;)V");
    JNIEnv.CallStaticVoidMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3) });
  }

  static IntPtr id_ModalityVOILUT_SWIGUpcast;
  /// <summary>
  /// The signature (J)J takes a single long with no wrapper object beside it, unlike most calls
  /// here, and returns a long unchanged.
  /// </summary>
  [Register ("ModalityVOILUT_SWIGUpcast", "(J)J", "")]
  public static long ModalityVOILUT_SWIGUpcast (long p0) {
    IntPtr method = StaticMethod (ref id_ModalityVOILUT_SWIGUpcast, "ModalityVOILUT_SWIGUpcast", "(J)J");
    return JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0) });
  }

  static IntPtr id_Stream_SWIGUpcast;
  /// <summary>
  /// Same single-long shape as ModalityVOILUT_SWIGUpcast, with its own cache field.
  /// </summary>
  [Register ("Stream_SWIGUpcast", "(J)J", "")]
  public static long Stream_SWIGUpcast (long p0) {
    IntPtr method = StaticMethod (ref id_Stream_SWIGUpcast, "Stream_SWIGUpcast", "(J)J");
    return JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0) });
  }

  static IntPtr id_Stream_assign;
  /// <summary>
  /// Two Stream pairs in and a long out, like the other assign wrappers.
  /// </summary>
  [Register ("Stream_assign", "(JLcom/solteno/dicom/Stream;JLcom/solteno/dicom/Stream;)J", "")]
  public static long Stream_assign (long p0, Stream p1, long p2, Stream p3) {
    IntPtr method = StaticMethod (ref id_Stream_assign, "Stream_assign", "(JLcom/solteno/dicom/Stream;JLcom/solteno/dicom/Stream;)J");
    return JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3) });
  }

  static IntPtr id_Stream_openFileRead;
  /// <summary>
  /// Passes p2 as a temporary Java string after the long-and-Stream pair, signature
  /// (JLcom/solteno/dicom/Stream;Ljava/lang/String;)V, with no return value.
  /// </summary>
  [Register ("Stream_openFileRead", "(JLcom/solteno/dicom/Stream;Ljava/lang/String;)V", "")]
  public static void Stream_openFileRead (long p0, Stream p1, string p2) {
    IntPtr method = StaticMethod (ref id_Stream_openFileRead, "Stream_openFileRead", "(JLcom/solteno/dicom/Stream;Ljava/lang/String;)V");
    IntPtr native_p2 = JNIEnv.NewString (p2);
    try {
      JNIEnv.CallStaticVoidMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (native_p2) });
    } finally {
      // A file that cannot be opened makes the call throw; the reference is deleted all the same.
      JNIEnv.DeleteLocalRef (native_p2);
    }
  }

  static IntPtr id_Stream_openFileWrite;
  /// <summary>
  /// Same argument shape as Stream_openFileRead, but the call is not wrapped in try/finally, so the
  /// string reference is deleted only once the call has returned normally.
  /// </summary>
  [Register ("Stream_openFileWrite", "(JLcom/solteno/dicom/Stream;Ljava/lang/String;)V", "")]
  public static void Stream_openFileWrite (long p0, Stream p1, string p2) {
    IntPtr method = StaticMethod (ref id_Stream_openFileWrite, "Stream_openFileWrite", "(JLcom/solteno/dicom/Stream;Ljava/lang/String;)V");
    IntPtr native_p2 = JNIEnv.NewString (p2);
    JNIEnv.CallStaticVoidMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (native_p2) });
    JNIEnv.DeleteLocalRef (native_p2);
  }

  static IntPtr id_Transform_allocateOutputImage;
  /// <summary>
  /// The signature (JLcom/solteno/dicom/Transform;JLcom/solteno/dicom/Image;II)J takes a Transform
  /// pair, an Image pair and two ints, and returns a long.
  /// </summary>
  [Register ("Transform_allocateOutputImage", "(JLcom/solteno/dicom/Transform;JLcom/solteno/dicom/Image;II)J", "")]
  public static long Transform_allocateOutputImage (long p0, Transform p1, long p2, Image p3, int p4, int p5) {
    IntPtr method = StaticMethod (ref id_Transform_allocateOutputImage, "Transform_allocateOutputImage", "(JLcom/solteno/dicom/Transform;JLcom/solteno/dicom/Image;II)J");
    return JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5) });
  }

  static IntPtr id_Transform_assign;
  /// <summary>
  /// Two Transform pairs in and a long out, like the other assign wrappers.
  /// </summary>
  [Register ("Transform_assign", "(JLcom/solteno/dicom/Transform;JLcom/solteno/dicom/Transform;)J", "")]
  public static long Transform_assign (long p0, Transform p1, long p2, Transform p3) {
    IntPtr method = StaticMethod (ref id_Transform_assign, "Transform_assign", "(JLcom/solteno/dicom/Transform;JLcom/solteno/dicom/Transform;)J");
    return JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3) });
  }

  static IntPtr id_Transform_isEmpty;
  /// <summary>
  /// A Transform pair in and a boolean out.
  /// </summary>
  [Register ("Transform_isEmpty", "(JLcom/solteno/dicom/Transform;)Z", "")]
  public static bool Transform_isEmpty (long p0, Transform p1) {
    IntPtr method = StaticMethod (ref id_Transform_isEmpty, "Transform_isEmpty", "(JLcom/solteno/dicom/Transform;)Z");
    return JNIEnv.CallStaticBooleanMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1) });
  }

  static IntPtr id_Transform_runTransform;
  /// <summary>
  /// Takes a Transform pair, then an Image pair followed by four ints, then a second Image pair
  /// followed by two ints, and returns nothing. The twelve JValue entries must keep exactly this
  /// order: both Image pairs have the same types, so a swap would not be caught by the signature.
  /// </summary>
  [Register ("Transform_runTransform", "(JLcom/solteno/dicom/Transform;JLcom/solteno/dicom/Image;IIIIJLcom/solteno/dicom/Image;II)V", "")]
  public static void Transform_runTransform (long p0, Transform p1, long p2, Image p3, int p4, int p5, int p6, int p7, long p8, Image p9, int p10, int p11) {
    IntPtr method = StaticMethod (ref id_Transform_runTransform, "Transform_runTransform", "(JLcom/solteno/dicom/Transform;JLcom/solteno/dicom/Image;IIIIJLcom/solteno/dicom/Image;II)V");
    JNIEnv.CallStaticVoidMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6), new JValue (p7), new JValue (p8), new JValue (p9), new JValue (p10), new JValue (p11) });
  }

  static IntPtr id_TransformsChain_SWIGUpcast;
  /// <summary>
  /// Single long in, long out, the same shape as the other Upcast wrappers.
  /// </summary>
  [Register ("TransformsChain_SWIGUpcast", "(J)J", "")]
  public static long TransformsChain_SWIGUpcast (long p0) {
    IntPtr method = StaticMethod (ref id_TransformsChain_SWIGUpcast, "TransformsChain_SWIGUpcast", "(J)J");
    return JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0) });
  }

  static IntPtr id_TransformsChain_addTransform;
  /// <summary>
  /// A TransformsChain pair and a Transform pair in, void return.
  /// </summary>
  [Register ("TransformsChain_addTransform", "(JLcom/solteno/dicom/TransformsChain;JLcom/solteno/dicom/Transform;)V", "")]
  public static void TransformsChain_addTransform (long p0, TransformsChain p1, long p2, Transform p3) {
    IntPtr method = StaticMethod (ref id_TransformsChain_addTransform, "TransformsChain_addTransform", "(JLcom/solteno/dicom/TransformsChain;JLcom/solteno/dicom/Transform;)V");
    JNIEnv.CallStaticVoidMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3) });
  }

  static IntPtr id_VOILUT_SWIGUpcast;
  /// <summary>
  /// Single long in, long out, like ModalityVOILUT_SWIGUpcast.
  /// </summary>
  [Register ("VOILUT_SWIGUpcast", "(J)J", "")]
  public static long VOILUT_SWIGUpcast (long p0) {
    IntPtr method = StaticMethod (ref id_VOILUT_SWIGUpcast, "VOILUT_SWIGUpcast", "(J)J");
    return JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0) });
  }

  static IntPtr id_VOILUT_applyOptimalVOI;
  /// <summary>
  /// A VOILUT pair, an Image pair and four ints in, signature
  /// (JLcom/solteno/dicom/VOILUT;JLcom/solteno/dicom/Image;IIII)V, with no return value.
  /// </summary>
  [Register ("VOILUT_applyOptimalVOI", "(JLcom/solteno/dicom/VOILUT;JLcom/solteno/dicom/Image;IIII)V", "")]
  public static void VOILUT_applyOptimalVOI (long p0, VOILUT p1, long p2, Image p3, int p4, int p5, int p6, int p7) {
    IntPtr method = StaticMethod (ref id_VOILUT_applyOptimalVOI, "VOILUT_applyOptimalVOI", "(JLcom/solteno/dicom/VOILUT;JLcom/solteno/dicom/Image;IIII)V");
    JNIEnv.CallStaticVoidMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6), new JValue (p7) });
  }

  static IntPtr id_VOILUT_getCenter;
  /// <summary>
  /// A VOILUT pair in and an int out.
  /// </summary>
  [Register ("VOILUT_getCenter", "(JLcom/solteno/dicom/VOILUT;)I", "")]
  public static int VOILUT_getCenter (long p0, VOILUT p1) {
    IntPtr method = StaticMethod (ref id_VOILUT_getCenter, "VOILUT_getCenter", "(JLcom/solteno/dicom/VOILUT;)I");
    return JNIEnv.CallStaticIntMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1) });
  }

  static IntPtr id_VOILUT_getVOILUTDescription;
  /// <summary>
  /// The pair plus an int in and a string out, converted and released by TakeString.
  /// </summary>
  [Register ("VOILUT_getVOILUTDescription", "(JLcom/solteno/dicom/VOILUT;I)Ljava/lang/String;", "")]
  public static string VOILUT_getVOILUTDescription (long p0, VOILUT p1, int p2) {
    IntPtr method = StaticMethod (ref id_VOILUT_getVOILUTDescription, "VOILUT_getVOILUTDescription", "(JLcom/solteno/dicom/VOILUT;I)Ljava/lang/String;");
    return TakeString (JNIEnv.CallStaticObjectMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2) }));
  }

  static IntPtr id_VOILUT_getVOILUTId;
  /// <summary>
  /// The pair plus an int in and an int out.
  /// </summary>
  [Register ("VOILUT_getVOILUTId", "(JLcom/solteno/dicom/VOILUT;I)I", "")]
  public static int VOILUT_getVOILUTId (long p0, VOILUT p1, int p2) {
    IntPtr method = StaticMethod (ref id_VOILUT_getVOILUTId, "VOILUT_getVOILUTId", "(JLcom/solteno/dicom/VOILUT;I)I");
    return JNIEnv.CallStaticIntMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2) });
  }

  static IntPtr id_VOILUT_getWidth;
  /// <summary>
  /// A VOILUT pair in and an int out, like VOILUT_getCenter.
  /// </summary>
  [Register ("VOILUT_getWidth", "(JLcom/solteno/dicom/VOILUT;)I", "")]
  public static int VOILUT_getWidth (long p0, VOILUT p1) {
    IntPtr method = StaticMethod (ref id_VOILUT_getWidth, "VOILUT_getWidth", "(JLcom/solteno/dicom/VOILUT;)I");
    return JNIEnv.CallStaticIntMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1) });
  }

  static IntPtr id_VOILUT_setCenterWidth;
  /// <summary>
  /// The pair plus two ints, void return.
  /// </summary>
  [Register ("VOILUT_setCenterWidth", "(JLcom/solteno/dicom/VOILUT;II)V", "")]
  public static void VOILUT_setCenterWidth (long p0, VOILUT p1, int p2, int p3) {
    IntPtr method = StaticMethod (ref id_VOILUT_setCenterWidth, "VOILUT_setCenterWidth", "(JLcom/solteno/dicom/VOILUT;II)V");
    JNIEnv.CallStaticVoidMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3) });
  }

  static IntPtr id_VOILUT_setVOILUT;
  /// <summary>
  /// The pair plus one int, void return.
  /// </summary>
  [Register ("VOILUT_setVOILUT", "(JLcom/solteno/dicom/VOILUT;I)V", "")]
  public static void VOILUT_setVOILUT (long p0, VOILUT p1, int p2) {
    IntPtr method = StaticMethod (ref id_VOILUT_setVOILUT, "VOILUT_setVOILUT", "(JLcom/solteno/dicom/VOILUT;I)V");
    JNIEnv.CallStaticVoidMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2) });
  }

  /// <summary>
  /// Shared body for the delete_ wrappers, which all have the signature (J)V, so only the Java name
  /// and the caller's cache field differ. The ref parameter lets StaticMethod write the looked-up
  /// ID back into that caller's own field, for example id_delete_Image when called from
  /// Delete_Image.
  /// </summary>
  static void CallDelete (ref IntPtr id, string name, long p0) {
    JNIEnv.CallStaticVoidMethod (class_ref, StaticMethod (ref id, name, "(J)V"), new JValue[] { new JValue (p0) });
  }

  static IntPtr id_delete_BaseStream;
  /// <summary>
  /// Resolves delete_BaseStream into id_delete_BaseStream on first use and calls it with p0
  /// unchanged.
  /// </summary>
  [Register ("delete_BaseStream", "(J)V", "")]
  public static void Delete_BaseStream (long p0) {
    CallDelete (ref id_delete_BaseStream, "delete_BaseStream", p0);
  }

  static IntPtr id_delete_CodecFactory;
  /// <summary>
  /// Passes p0 through CallDelete; the cache field named here is the one that gets filled.
  /// </summary>
  [Register ("delete_CodecFactory", "(J)V", "")]
  public static void Delete_CodecFactory (long p0) {
    CallDelete (ref id_delete_CodecFactory, "delete_CodecFactory", p0);
  }

  static IntPtr id_delete_ColorTransformsFactory;
  /// <summary>
  /// Same pattern: name and cache field go to CallDelete, which does the lookup and the call.
  /// </summary>
  [Register ("delete_ColorTransformsFactory", "(J)V", "")]
  public static void Delete_ColorTransformsFactory (long p0) {
    CallDelete (ref id_delete_ColorTransformsFactory, "delete_ColorTransformsFactory", p0);
  }

  static IntPtr id_delete_DataHandler;
  /// <summary>
  /// Calls delete_DataHandler through the shared helper with p0 as its only argument.
  /// </summary>
  [Register ("delete_DataHandler", "(J)V", "")]
  public static void Delete_DataHandler (long p0) {
    CallDelete (ref id_delete_DataHandler, "delete_DataHandler", p0);
  }

  static IntPtr id_delete_DataSet;
  /// <summary>
  /// Calls delete_DataSet through CallDelete, caching its ID in id_delete_DataSet.
  /// </summary>
  [Register ("delete_DataSet", "(J)V", "")]
  public static void Delete_DataSet (long p0) {
    CallDelete (ref id_delete_DataSet, "delete_DataSet", p0);
  }

  static IntPtr id_delete_DicomDir;
  /// <summary>
  /// Calls delete_DicomDir with p0 through the shared helper.
  /// </summary>
  [Register ("delete_DicomDir", "(J)V", "")]
  public static void Delete_DicomDir (long p0) {
    CallDelete (ref id_delete_DicomDir, "delete_DicomDir", p0);
  }

  static IntPtr id_delete_DirectoryRecord;
  /// <summary>
  /// Calls delete_DirectoryRecord through CallDelete.
  /// </summary>
  [Register ("delete_DirectoryRecord", "(J)V", "")]
  public static void Delete_DirectoryRecord (long p0) {
    CallDelete (ref id_delete_DirectoryRecord, "delete_DirectoryRecord", p0);
  }

  static IntPtr id_delete_DrawBitmap;
  /// <summary>
  /// Calls delete_DrawBitmap through CallDelete with p0 unchanged.
  /// </summary>
  [Register ("delete_DrawBitmap", "(J)V", "")]
  public static void Delete_DrawBitmap (long p0) {
    CallDelete (ref id_delete_DrawBitmap, "delete_DrawBitmap", p0);
  }

  static IntPtr id_delete_Image;
  [Register ("delete_Image", "(J)V", "")]
  public static void Delete_Image (long p0) {
    // Calls delete_Image through the shared helper, filling id_delete_Image on first use.
    CallDelete (ref id_delete_Image, "delete_Image", p0);
  }

  static IntPtr id_delete_Memory;
  [Register ("delete_Memory", "(J)V", "")]
  public static void Delete_Memory (long p0) {
    // Calls delete_Memory through CallDelete.
    CallDelete (ref id_delete_Memory, "delete_Memory", p0);
  }

  static IntPtr id_delete_MemoryPool;
  [Register ("delete_MemoryPool", "(J)V", "")]
  public static void Delete_MemoryPool (long p0) {
    // Calls delete_MemoryPool through CallDelete with p0 as its only argument.
    CallDelete (ref id_delete_MemoryPool, "delete_MemoryPool", p0);
  }

  static IntPtr id_delete_ModalityVOILUT;
  [Register ("delete_ModalityVOILUT", "(J)V", "")]
  public static void Delete_ModalityVOILUT (long p0) {
    // Calls delete_ModalityVOILUT through the shared helper.
    CallDelete (ref id_delete_ModalityVOILUT, "delete_ModalityVOILUT", p0);
  }

  static IntPtr id_delete_Stream;
  [Register ("delete_Stream", "(J)V", "")]
  public static void Delete_Stream (long p0) {
    // Calls delete_Stream through CallDelete.
    CallDelete (ref id_delete_Stream, "delete_Stream", p0);
  }

  static IntPtr id_delete_StreamReader;
  [Register ("delete_StreamReader", "(J)V", "")]
  public static void Delete_StreamReader (long p0) {
    // Calls delete_StreamReader through CallDelete, caching its ID in its own field.
    CallDelete (ref id_delete_StreamReader, "delete_StreamReader", p0);
  }

  static IntPtr id_delete_Transform;
  [Register ("delete_Transform", "(J)V", "")]
  public static void Delete_Transform (long p0) {
    // Calls delete_Transform through the shared helper.
    CallDelete (ref id_delete_Transform, "delete_Transform", p0);
  }

  static IntPtr id_delete_TransformsChain;
  [Register ("delete_TransformsChain", "(J)V", "")]
  public static void Delete_TransformsChain (long p0) {
    // Calls delete_TransformsChain through CallDelete.
    CallDelete (ref id_delete_TransformsChain, "delete_TransformsChain", p0);
  }

  static IntPtr id_delete_VOILUT;
  [Register ("delete_VOILUT", "(J)V", "")]
  public static void Delete_VOILUT (long p0) {
    // Calls delete_VOILUT through CallDelete with p0 unchanged.
    CallDelete (ref id_delete_VOILUT, "delete_VOILUT", p0);
  }

  /// <summary>
  /// Shared body for the argument-less new_ wrappers with signature ()J. The creators whose Java
  /// methods take arguments, such as New_DataHandler, New_DataSet__SWIG_1 or New_Memory__SWIG_1,
  /// build their JValue arrays directly instead, because this helper passes none.
  /// </summary>
  static long CallNew (ref IntPtr id, string name) {
    return JNIEnv.CallStaticLongMethod (class_ref, StaticMethod (ref id, name, "()J"));
  }

  static IntPtr id_new_BaseStream;
  [Register ("new_BaseStream", "()J", "")]
  public static long New_BaseStream () {
    // Resolves new_BaseStream once and returns the long it produces.
    return CallNew (ref id_new_BaseStream, "new_BaseStream");
  }

  static IntPtr id_new_CodecFactory;
  [Register ("new_CodecFactory", "()J", "")]
  public static long New_CodecFactory () {
    // Argument-less creator going through CallNew.
    return CallNew (ref id_new_CodecFactory, "new_CodecFactory");
  }

  static IntPtr id_new_ColorTransformsFactory;
  [Register ("new_ColorTransformsFactory", "()J", "")]
  public static long New_ColorTransformsFactory () {
    // Argument-less creator; the long result is returned unchanged.
    return CallNew (ref id_new_ColorTransformsFactory, "new_ColorTransformsFactory");
  }

  static IntPtr id_new_DataHandler;
  /// <summary>
  /// Takes a long-and-DataHandler pair, so it cannot use CallNew and passes its JValue array
  /// itself.
  /// </summary>
  [Register ("new_DataHandler", "(JLcom/solteno/dicom/DataHandler;)J", "")]
  public static long New_DataHandler (long p0, DataHandler p1) {
    IntPtr method = StaticMethod (ref id_new_DataHandler, "new_DataHandler", "(JLcom/solteno/dicom/DataHandler;)J");
    return JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1) });
  }

  static IntPtr id_new_DataSet__SWIG_0;
  [Register ("new_DataSet__SWIG_0", "()J", "")]
  public static long New_DataSet__SWIG_0 () {
    // Argument-less overload going through CallNew; DataSet__SWIG_1 below takes a DataSet pair
    // instead.
    return CallNew (ref id_new_DataSet__SWIG_0, "new_DataSet__SWIG_0");
  }

  static IntPtr id_new_DataSet__SWIG_1;
  /// <summary>
  /// Takes a DataSet pair, signature (JLcom/solteno/dicom/DataSet;)J, and returns a long.
  /// </summary>
  [Register ("new_DataSet__SWIG_1", "(JLcom/solteno/dicom/DataSet;)J", "")]
  public static long New_DataSet__SWIG_1 (long p0, DataSet p1) {
    IntPtr method = StaticMethod (ref id_new_DataSet__SWIG_1, "new_DataSet__SWIG_1", "(JLcom/solteno/dicom/DataSet;)J");
    return JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1) });
  }

  static IntPtr id_new_DicomDir;
  /// <summary>
  /// Takes a DataSet pair, not a DicomDir pair, and returns a long.
  /// </summary>
  [Register ("new_DicomDir", "(JLcom/solteno/dicom/DataSet;)J", "")]
  public static long New_DicomDir (long p0, DataSet p1) {
    IntPtr method = StaticMethod (ref id_new_DicomDir, "new_DicomDir", "(JLcom/solteno/dicom/DataSet;)J");
    return JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1) });
  }

  static IntPtr id_new_DirectoryRecord__SWIG_0;
  [Register ("new_DirectoryRecord__SWIG_0", "()J", "")]
  public static long New_DirectoryRecord__SWIG_0 () {
    // Argument-less overload through CallNew; the __SWIG_1 overload below takes a DirectoryRecord
    // pair.
    return CallNew (ref id_new_DirectoryRecord__SWIG_0, "new_DirectoryRecord__SWIG_0");
  }

  static IntPtr id_new_DirectoryRecord__SWIG_1;
  /// <summary>
  /// Takes a DirectoryRecord pair and returns a long.
  /// </summary>
  [Register ("new_DirectoryRecord__SWIG_1", "(JLcom/solteno/dicom/DirectoryRecord;)J", "")]
  public static long New_DirectoryRecord__SWIG_1 (long p0, DirectoryRecord p1) {
    IntPtr method = StaticMethod (ref id_new_DirectoryRecord__SWIG_1, "new_DirectoryRecord__SWIG_1", "(JLcom/solteno/dicom/DirectoryRecord;)J");
    return JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1) });
  }

  static IntPtr id_new_DrawBitmap__SWIG_0;
  /// <summary>
  /// Takes a DrawBitmap pair and returns a long.
  /// </summary>
  [Register ("new_DrawBitmap__SWIG_0", "(JLcom/solteno/dicom/DrawBitmap;)J", "")]
  public static long New_DrawBitmap__SWIG_0 (long p0, DrawBitmap p1) {
    IntPtr method = StaticMethod (ref id_new_DrawBitmap__SWIG_0, "new_DrawBitmap__SWIG_0", "(JLcom/solteno/dicom/DrawBitmap;)J");
    return JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1) });
  }

  static IntPtr id_new_DrawBitmap__SWIG_1;
  /// <summary>
  /// Takes an Image pair and a TransformsChain pair, signature
  /// (JLcom/solteno/dicom/Image;JLcom/solteno/dicom/TransformsChain;)J, and returns a long.
  /// </summary>
  [Register ("new_DrawBitmap__SWIG_1", "(JLcom/solteno/dicom/Image;JLcom/solteno/dicom/TransformsChain;)J", "")]
  public static long New_DrawBitmap__SWIG_1 (long p0, Image p1, long p2, TransformsChain p3) {
    IntPtr method = StaticMethod (ref id_new_DrawBitmap__SWIG_1, "new_DrawBitmap__SWIG_1", "(JLcom/solteno/dicom/Image;JLcom/solteno/dicom/TransformsChain;)J");
    return JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3) });
  }

  static IntPtr id_new_Image__SWIG_0;
  [Register ("new_Image__SWIG_0", "()J", "")]
  public static long New_Image__SWIG_0 () {
    // Argument-less overload through CallNew.
    return CallNew (ref id_new_Image__SWIG_0, "new_Image__SWIG_0");
  }

  static IntPtr id_new_Image__SWIG_1;
  /// <summary>
  /// Takes an Image pair and returns a long.
  /// </summary>
  [Register ("new_Image__SWIG_1", "(JLcom/solteno/dicom/Image;)J", "")]
  public static long New_Image__SWIG_1 (long p0, Image p1) {
    IntPtr method = StaticMethod (ref id_new_Image__SWIG_1, "new_Image__SWIG_1", "(JLcom/solteno/dicom/Image;)J");
    return JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1) });
  }

  static IntPtr id_new_MemoryPool;
  [Register ("new_MemoryPool", "()J", "")]
  public static long New_MemoryPool () {
    // Argument-less creator through CallNew.
    return CallNew (ref id_new_MemoryPool, "new_MemoryPool");
  }

  static IntPtr id_new_Memory__SWIG_0;
  [Register ("new_Memory__SWIG_0", "()J", "")]
  public static long New_Memory__SWIG_0 () {
    // Argument-less overload through CallNew; __SWIG_1 below takes an int instead.
    return CallNew (ref id_new_Memory__SWIG_0, "new_Memory__SWIG_0");
  }

  static IntPtr id_new_Memory__SWIG_1;
  /// <summary>
  /// The signature (I)J takes a single int with no wrapper object and returns a long.
  /// </summary>
  [Register ("new_Memory__SWIG_1", "(I)J", "")]
  public static long New_Memory__SWIG_1 (int p0) {
    IntPtr method = StaticMethod (ref id_new_Memory__SWIG_1, "new_Memory__SWIG_1", "(I)J");
    return JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0) });
  }

  static IntPtr id_new_ModalityVOILUT;
  /// <summary>
  /// Takes a DataSet pair and returns a long.
  /// </summary>
  [Register ("new_ModalityVOILUT", "(JLcom/solteno/dicom/DataSet;)J", "")]
  public static long New_ModalityVOILUT (long p0, DataSet p1) {
    IntPtr method = StaticMethod (ref id_new_ModalityVOILUT, "new_ModalityVOILUT", "(JLcom/solteno/dicom/DataSet;)J");
    return JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1) });
  }

  static IntPtr id_new_StreamReader__SWIG_0;
  /// <summary>
  /// Takes a BaseStream pair and two ints; __SWIG_1 drops the second int and __SWIG_2 drops both,
  /// each with its own Java method and cache field.
  /// </summary>
  [Register ("new_StreamReader__SWIG_0", "(JLcom/solteno/dicom/BaseStream;II)J", "")]
  public static long New_StreamReader__SWIG_0 (long p0, BaseStream p1, int p2, int p3) {
    IntPtr method = StaticMethod (ref id_new_StreamReader__SWIG_0, "new_StreamReader__SWIG_0", "(JLcom/solteno/dicom/BaseStream;II)J");
    return JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3) });
  }

  static IntPtr id_new_StreamReader__SWIG_1;
  /// <summary>
  /// A BaseStream pair and one int in, a long out.
  /// </summary>
  [Register ("new_StreamReader__SWIG_1", "(JLcom/solteno/dicom/BaseStream;I)J", "")]
  public static long New_StreamReader__SWIG_1 (long p0, BaseStream p1, int p2) {
    IntPtr method = StaticMethod (ref id_new_StreamReader__SWIG_1, "new_StreamReader__SWIG_1", "(JLcom/solteno/dicom/BaseStream;I)J");
    return JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2) });
  }

  static IntPtr id_new_StreamReader__SWIG_2;
  /// <summary>
  /// Only the BaseStream pair in, a long out.
  /// </summary>
  [Register ("new_StreamReader__SWIG_2", "(JLcom/solteno/dicom/BaseStream;)J", "")]
  public static long New_StreamReader__SWIG_2 (long p0, BaseStream p1) {
    IntPtr method = StaticMethod (ref id_new_StreamReader__SWIG_2, "new_StreamReader__SWIG_2", "(JLcom/solteno/dicom/BaseStream;)J");
    return JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1) });
  }

  static IntPtr id_new_Stream__SWIG_0;
  [Register ("new_Stream__SWIG_0", "()J", "")]
  public static long New_Stream__SWIG_0 () {
    // Argument-less overload through CallNew.
    return CallNew (ref id_new_Stream__SWIG_0, "new_Stream__SWIG_0");
  }

  static IntPtr id_new_Stream__SWIG_1;
  /// <summary>
  /// Takes a Stream pair and returns a long.
  /// </summary>
  [Register ("new_Stream__SWIG_1", "(JLcom/solteno/dicom/Stream;)J", "")]
  public static long New_Stream__SWIG_1 (long p0, Stream p1) {
    IntPtr method = StaticMethod (ref id_new_Stream__SWIG_1, "new_Stream__SWIG_1", "(JLcom/solteno/dicom/Stream;)J");
    return JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1) });
  }

  static IntPtr id_new_Transform;
  /// <summary>
  /// Takes a Transform pair and returns a long.
  /// </summary>
  [Register ("new_Transform", "(JLcom/solteno/dicom/Transform;)J", "")]
  public static long New_Transform (long p0, Transform p1) {
    IntPtr method = StaticMethod (ref id_new_Transform, "new_Transform", "(JLcom/solteno/dicom/Transform;)J");
    return JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1) });
  }

  static IntPtr id_new_TransformsChain;
  [Register ("new_TransformsChain", "()J", "")]
  public static long New_TransformsChain () {
    // Argument-less creator through CallNew.
    return CallNew (ref id_new_TransformsChain, "new_TransformsChain");
  }

  static IntPtr id_new_VOILUT;
  /// <summary>
  /// Takes a DataSet pair, like New_ModalityVOILUT, and returns a long.
  /// </summary>
  [Register ("new_VOILUT", "(JLcom/solteno/dicom/DataSet;)J", "")]
  public static long New_VOILUT (long p0, DataSet p1) {
    IntPtr method = StaticMethod (ref id_new_VOILUT, "new_VOILUT", "(JLcom/solteno/dicom/DataSet;)J");
    return JNIEnv.CallStaticLongMethod (class_ref, method, new JValue[] { new JValue (p0), new JValue (p1) });
  }
}

}
