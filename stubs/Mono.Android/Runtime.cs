// Stand-in for Xamarin.Android's JNI layer (Android.Runtime): a handle table of Java-side objects,
// strings and arrays. The "Java" classes are the managed classes of a library that
// Java.Lang.JavaSystem.LoadLibrary loaded, found by their Java names (com/solteno/dicom/Image$bitDepth
// is the type com.solteno.dicom.Image+bitDepth); method, constructor and field ids are looked up by
// name and JNI signature, and calls run through reflection.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Android.Runtime
{
	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Interface)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
		public string Name { get; private set; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>One JNI argument: a primitive, or the handle of an object, string or array.</summary>
	public struct JValue
	{
		internal long j;
		internal double d;
		public JValue (bool value) { j = value ? 1 : 0; d = 0; }
		public JValue (char value) { j = value; d = 0; }
		public JValue (short value) { j = value; d = 0; }
		public JValue (int value) { j = value; d = 0; }
		public JValue (long value) { j = value; d = 0; }
		public JValue (float value) { j = 0; d = value; }
		public JValue (double value) { j = 0; d = value; }
		public JValue (IntPtr handle) { j = (long)handle; d = 0; }
		public JValue (Java.Lang.Object value) { j = value == null ? 0 : (long)value.Handle; d = 0; }
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// The delegate comes back unchanged, where Xamarin.Android wraps it so exceptions are
		/// marshalled across the JNI boundary.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) { return dlg; }
	}

	public static class JNIEnv
	{
		static readonly object gate = new object ();
		static readonly Dictionary<long, object> objects = new Dictionary<long, object> ();
		static readonly Dictionary<object, long> handles = new Dictionary<object, long> (ReferenceEqualityComparer.Instance);
		static readonly ConditionalWeakTable<object, Java.Lang.Object> peers = new ConditionalWeakTable<object, Java.Lang.Object> ();
		static readonly List<Assembly> libraries = new List<Assembly> ();
		static long next = 0x1000;

		internal static void Load (Assembly library)
		{
			lock (gate) {
				if (!libraries.Contains (library))
					libraries.Add (library);
			}
		}

		static IntPtr NewRef (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			lock (gate) {
				long h;
				if (!handles.TryGetValue (value, out h)) {
					h = next++;
					handles [value] = h;
					objects [h] = value;
				}
				return new IntPtr (h);
			}
		}

		static object Deref (long handle)
		{
			if (handle == 0)
				return null;
			lock (gate) {
				object value;
				if (!objects.TryGetValue (handle, out value))
					throw new InvalidOperationException ("JNI: invalid handle 0x" + handle.ToString ("x"));
				return value;
			}
		}

		static T Deref<T> (IntPtr handle) where T : class
		{
			return (T)Deref ((long)handle);
		}

		public static void DeleteLocalRef (IntPtr handle)
		{
			lock (gate) {
				object value;
				// Only strings and arrays leave the table here, so handles of other objects,
				// classes and ids stay valid; in JNI a deleted local reference is invalid.
				if (objects.TryGetValue ((long)handle, out value) && (value is string || value is Array)) {
					objects.Remove ((long)handle);
					handles.Remove (value);
				}
			}
		}

		// classes

		public static IntPtr FindClass (string name)
		{
			string typeName = name.Replace ('/', '.').Replace ('$', '+');
			Assembly[] libs;
			lock (gate)
				libs = libraries.ToArray ();
			foreach (Assembly a in libs) {
				Type t = a.GetType (typeName);
				if (t != null)
					return NewRef (t);
			}
			throw new TypeLoadException ("JNI: class not found: " + name + " (is its library loaded?)");
		}

		public static IntPtr FindClass (string name, ref IntPtr cache)
		{
			if (cache == IntPtr.Zero)
				cache = FindClass (name);
			return cache;
		}

		static Type JavaType (string sig, ref int i)
		{
			char c = sig [i++];
			switch (c) {
			case 'Z': return typeof (bool);
			case 'B': return typeof (byte);
			case 'C': return typeof (char);
			case 'S': return typeof (short);
			case 'I': return typeof (int);
			case 'J': return typeof (long);
			case 'F': return typeof (float);
			case 'D': return typeof (double);
			case 'V': return typeof (void);
			case '[': return JavaType (sig, ref i).MakeArrayType ();
			case 'L':
				int end = sig.IndexOf (';', i);
				string name = sig.Substring (i, end - i);
				i = end + 1;
				return name == "java/lang/String" ? typeof (string) : Deref<Type> (FindClass (name));
			}
			throw new ArgumentException ("JNI: bad signature " + sig);
		}

		static Type[] ParameterTypes (string sig)
		{
			var list = new List<Type> ();
			int i = 1;
			while (sig [i] != ')')
				list.Add (JavaType (sig, ref i));
			return list.ToArray ();
		}

		const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic;

		static IntPtr MethodID (IntPtr jclass, string name, string sig, BindingFlags kind)
		{
			Type type = Deref<Type> (jclass);
			Type[] parameters = ParameterTypes (sig);
			MethodBase m = name == "<init>"
				? (MethodBase)type.GetConstructor (All | BindingFlags.Instance, null, parameters, null)
				: type.GetMethod (name, All | kind, null, parameters, null);
			if (m == null)
				throw new MissingMethodException ("JNI: no method " + type.FullName + "." + name + sig);
			return NewRef (m);
		}

		public static IntPtr GetMethodID (IntPtr jclass, string name, string sig) { return MethodID (jclass, name, sig, BindingFlags.Instance); }
		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string sig) { return MethodID (jclass, name, sig, BindingFlags.Static); }

		static IntPtr FieldID (IntPtr jclass, string name, BindingFlags kind)
		{
			Type type = Deref<Type> (jclass);
			FieldInfo f = type.GetField (name, All | kind | BindingFlags.FlattenHierarchy);
			if (f == null)
				throw new MissingFieldException ("JNI: no field " + type.FullName + "." + name);
			return NewRef (f);
		}

		/// <summary>
		/// The signature is ignored and the field is found by name alone, whereas JNI also matches
		/// its type.
		/// </summary>
		public static IntPtr GetFieldID (IntPtr jclass, string name, string sig) { return FieldID (jclass, name, BindingFlags.Instance); }
		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string sig) { return FieldID (jclass, name, BindingFlags.Static); }

		// calls

		static object[] Arguments (MethodBase m, JValue[] args)
		{
			ParameterInfo[] ps = m.GetParameters ();
			var result = new object [ps.Length];
			for (int i = 0; i < ps.Length; i++) {
				Type t = ps [i].ParameterType;
				JValue v = args [i];
				if (t == typeof (bool)) result [i] = v.j != 0;
				else if (t == typeof (byte)) result [i] = (byte)v.j;
				else if (t == typeof (char)) result [i] = (char)v.j;
				else if (t == typeof (short)) result [i] = (short)v.j;
				else if (t == typeof (int)) result [i] = (int)v.j;
				else if (t == typeof (long)) result [i] = v.j;
				else if (t == typeof (float)) result [i] = (float)v.d;
				else if (t == typeof (double)) result [i] = v.d;
				else result [i] = Deref (v.j);
			}
			return result;
		}

		static object Invoke (IntPtr jobject, IntPtr methodId, JValue[] args)
		{
			var m = Deref<MethodInfo> (methodId);
			try {
				return m.Invoke (m.IsStatic ? null : Deref ((long)jobject), Arguments (m, args));
			} catch (TargetInvocationException e) {
				throw e.InnerException;
			}
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr methodId, params JValue[] args) { Invoke (jobject, methodId, args); }
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr methodId, params JValue[] args) { return (bool)Invoke (jobject, methodId, args); }
		public static int CallIntMethod (IntPtr jobject, IntPtr methodId, params JValue[] args) { return (int)Invoke (jobject, methodId, args); }
		public static double CallDoubleMethod (IntPtr jobject, IntPtr methodId, params JValue[] args) { return (double)Invoke (jobject, methodId, args); }
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr methodId, params JValue[] args) { return NewRef (Invoke (jobject, methodId, args)); }

		/// <summary>
		/// The class argument is ignored and reflection dispatches virtually, so an override runs;
		/// JNI's nonvirtual calls run the given class's implementation.
		/// </summary>
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr methodId, params JValue[] args) { Invoke (jobject, methodId, args); }
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr methodId, params JValue[] args) { return (bool)Invoke (jobject, methodId, args); }
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr methodId, params JValue[] args) { return (int)Invoke (jobject, methodId, args); }
		public static double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr methodId, params JValue[] args) { return (double)Invoke (jobject, methodId, args); }
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr methodId, params JValue[] args) { return NewRef (Invoke (jobject, methodId, args)); }

		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr methodId, params JValue[] args) { Invoke (IntPtr.Zero, methodId, args); }
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr methodId, params JValue[] args) { return (bool)Invoke (IntPtr.Zero, methodId, args); }
		public static char CallStaticCharMethod (IntPtr jclass, IntPtr methodId, params JValue[] args) { return (char)Invoke (IntPtr.Zero, methodId, args); }
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr methodId, params JValue[] args) { return (int)Invoke (IntPtr.Zero, methodId, args); }
		public static long CallStaticLongMethod (IntPtr jclass, IntPtr methodId, params JValue[] args) { return (long)Invoke (IntPtr.Zero, methodId, args); }
		public static double CallStaticDoubleMethod (IntPtr jclass, IntPtr methodId, params JValue[] args) { return (double)Invoke (IntPtr.Zero, methodId, args); }
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr methodId, params JValue[] args) { return NewRef (Invoke (IntPtr.Zero, methodId, args)); }

		// construction: the object is allocated first, so its peer can be bound before the constructor runs

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] args)
		{
			return NewRef (RuntimeHelpers.GetUninitializedObject (Deref<Type> (jclass)));
		}

		public static void FinishCreateInstance (IntPtr jobject, IntPtr jclass, IntPtr constructorId, params JValue[] args)
		{
			var c = Deref<ConstructorInfo> (constructorId);
			try {
				c.Invoke (Deref ((long)jobject), Arguments (c, args));
			} catch (TargetInvocationException e) {
				throw e.InnerException;
			}
		}

		public static IntPtr StartCreateInstance (Type type, string sig, params JValue[] args)
		{
			// This always throws, where Xamarin.Android creates the Java instance of a managed
			// subclass.
			throw new NotSupportedException ("JNI: a managed subclass of a bound class has no Java peer here: " + type);
		}

		public static void FinishCreateInstance (IntPtr jobject, string sig, params JValue[] args)
		{
			throw new NotSupportedException ("JNI: a managed subclass of a bound class has no Java peer here");
		}

		// fields

		public static bool GetBooleanField (IntPtr jobject, IntPtr fieldId) { return (bool)Deref<FieldInfo> (fieldId).GetValue (Deref ((long)jobject)); }
		public static void SetField (IntPtr jobject, IntPtr fieldId, bool value) { Deref<FieldInfo> (fieldId).SetValue (Deref ((long)jobject), value); }
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr fieldId) { return NewRef (Deref<FieldInfo> (fieldId).GetValue (null)); }
		public static void SetStaticField (IntPtr jclass, IntPtr fieldId, IntPtr value) { Deref<FieldInfo> (fieldId).SetValue (null, Deref ((long)value)); }

		// strings and arrays

		public static IntPtr NewString (string text) { return NewRef (text); }

		/// <summary>
		/// TransferGlobalRef is treated like DoNotTransfer here, while Xamarin.Android deletes the
		/// global reference.
		/// </summary>
		public static string GetString (IntPtr handle, JniHandleOwnership transfer)
		{
			string s = Deref<string> (handle);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (handle);
			return s;
		}

		public static IntPtr NewArray (int[] array) { return array == null ? IntPtr.Zero : NewRef (array.Clone ()); }
		public static IntPtr NewArray (byte[] array) { return array == null ? IntPtr.Zero : NewRef (array.Clone ()); }

		public static Array GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType)
		{
			// The transfer and element type are ignored, so a TransferLocalRef handle is not
			// deleted as Xamarin.Android would delete it.
			var a = Deref<Array> (handle);
			return a == null ? null : (Array)a.Clone ();
		}

		public static void CopyArray (IntPtr source, Array destination) { Array.Copy (Deref<Array> (source), destination, destination.Length); }
		public static void CopyArray (Array source, IntPtr destination) { Array.Copy (source, Deref<Array> (destination), source.Length); }

		/// <summary>
		/// This returns the object's own handle rather than a new local reference.
		/// </summary>
		public static IntPtr ToLocalJniHandle (Java.Lang.Object value) { return value == null ? IntPtr.Zero : value.Handle; }

		// peers

		internal static void Bind (Java.Lang.Object peer)
		{
			object target = Deref ((long)peer.Handle);
			if (target != null)
				peers.AddOrUpdate (target, peer);
		}

		/// <summary>The managed peer of a handle: the one already bound, else a new one of the most derived bound class that fits T.</summary>
		internal static T Wrap<T> (IntPtr handle) where T : class
		{
			object target = Deref ((long)handle);
			if (target == null)
				return null;
			Java.Lang.Object peer;
			if (peers.TryGetValue (target, out peer) && peer is T)
				return (T)(object)peer;
			Type type = BoundType (target.GetType (), typeof (T)) ?? typeof (T);
			peer = (Java.Lang.Object)Activator.CreateInstance (type, All | BindingFlags.Instance, null, new object[] { handle, JniHandleOwnership.DoNotTransfer }, null);
			return (T)(object)peer;
		}

		static Type BoundType (Type javaType, Type wanted)
		{
			for (Type t = javaType; t != null; t = t.BaseType) {
				string name = t.FullName.Replace ('.', '/').Replace ('+', '$');
				Type bound = wanted.Assembly.GetTypes ().FirstOrDefault (b => wanted.IsAssignableFrom (b)
					&& b.GetCustomAttribute<RegisterAttribute> (false)?.Name == name);
				if (bound != null)
					return bound;
			}
			return null;
		}
	}
}
