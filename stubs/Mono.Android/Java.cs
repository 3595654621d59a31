// Stand-in for the Java types of the Android platform as Xamarin.Android exposes them (Java.Lang,
// Java.IO, Java.Net): only the members that the app and the binding call.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Java.Lang
{
	public interface ICharSequence
	{
		string ToString ();
	}

	public sealed class String : Object, ICharSequence
	{
		readonly string value;
		public String (string value) { this.value = value; }
		public override string ToString () { return value; }
	}

	/// <summary>A managed peer of a Java-side object: Handle is its entry in JNIEnv's handle table.</summary>
	public class Object : IDisposable
	{
		public IntPtr Handle { get; private set; }

		public Object () { }

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		protected virtual IntPtr ThresholdClass { get { return IntPtr.Zero; } }
		protected virtual Type ThresholdType { get { return GetType (); } }

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = value;
			if (value != IntPtr.Zero)
				JNIEnv.Bind (this);
		}

		/// <summary>
		/// The transfer argument is ignored, so a TransferLocalRef handle stays in the table;
		/// Xamarin.Android deletes that local reference after wrapping it.
		/// </summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class
		{
			return JNIEnv.Wrap<T> (handle);
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class
		{
			return JNIEnv.Wrap<T> (handle);
		}

		/// <summary>
		/// The body is empty: Xamarin.Android's Dispose releases the JNI reference, but this stub
		/// releases nothing.
		/// </summary>
		public void Dispose () { }
	}

	public static class JavaSystem
	{
		/// <summary>Loads the assembly that holds a native library's Java side, so JNIEnv.FindClass finds its classes.</summary>
		public static void LoadLibrary (string name)
		{
			// This loads a managed assembly by name, where Java's System.loadLibrary loads a
			// native library.
			JNIEnv.Load (System.Reflection.Assembly.Load (name));
		}
	}
}

namespace Java.IO
{
	public class IOException : System.Exception
	{
		public IOException (string message) : base (message) { }
		public void PrintStackTrace () { Console.Error.WriteLine (this); }
	}

	public class File : Java.Lang.Object
	{
		readonly string path;
		public File (string path) { this.path = System.IO.Path.GetFullPath (path); }
		public string AbsolutePath { get { return path; } }
		public bool Exists () { return System.IO.File.Exists (path) || System.IO.Directory.Exists (path); }
	}
}

namespace Java.Net
{
	public class InetAddress : Java.Lang.Object
	{
		internal InetAddress (System.Net.IPAddress address) { HostAddress = address.ToString (); }
		public string HostAddress { get; private set; }
	}

	public class Inet4Address : InetAddress
	{
		internal Inet4Address (System.Net.IPAddress address) : base (address) { }
	}

	public class Inet6Address : InetAddress
	{
		internal Inet6Address (System.Net.IPAddress address) : base (address) { }
	}

	/// <summary>The machine's real network interfaces.</summary>
	public class NetworkInterface : Java.Lang.Object
	{
		readonly System.Net.NetworkInformation.NetworkInterface nic;
		NetworkInterface (System.Net.NetworkInformation.NetworkInterface nic) { this.nic = nic; }

		public static IEnumerable<NetworkInterface> NetworkInterfaces {
			get { return System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces ().Select (n => new NetworkInterface (n)).ToList (); }
		}

		public IEnumerable<InetAddress> InetAddresses {
			get {
				return nic.GetIPProperties ().UnicastAddresses.Select (u => u.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork
					? (InetAddress)new Inet4Address (u.Address) : new Inet6Address (u.Address)).ToList ();
			}
		}
	}
}
