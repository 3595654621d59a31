// Stand-in for the Android platform's graphics and utility types as Xamarin.Android exposes them
// (Android.Graphics, Android.Util, Android.Opengl): colours, rectangles, screen metrics and the log
// (written to standard error).
using System;

namespace Android.Graphics
{
	public struct Color
	{
		public Color (int r, int g, int b, int a) { R = (byte)r; G = (byte)g; B = (byte)b; A = (byte)a; }
		public byte R { get; set; }
		public byte G { get; set; }
		public byte B { get; set; }
		public byte A { get; set; }
		public static Color Red { get { return new Color (255, 0, 0, 255); } }
		public static Color Blue { get { return new Color (0, 0, 255, 255); } }
	}

	public struct PointF
	{
		public PointF (float x, float y) { X = x; Y = y; }
		public float X;
		public float Y;
	}

	public class Rect
	{
		public int Left, Top, Right, Bottom;
		public void Set (int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
		public int Width () { return Right - Left; }
		public int Height () { return Bottom - Top; }
	}

	/// <summary>No image codec stands behind this host: a bitmap can't be decoded here.</summary>
	public class Bitmap : Java.Lang.Object
	{
		public void Recycle () { }
	}

	public static class BitmapFactory
	{
		/// <summary>
		/// Both decoders always throw here, unlike Android, which decodes the image or returns null
		/// when it can't.
		/// </summary>
		public static Bitmap DecodeResource (Android.Content.Res.Resources res, int id)
		{
			throw new NotSupportedException ("no image decoder on this host");
		}

		public static Bitmap DecodeFile (string pathName)
		{
			throw new NotSupportedException ("no image decoder on this host");
		}
	}
}

namespace Android.Opengl
{
	public static class GLUtils
	{
		public static void TexImage2D (int target, int level, Android.Graphics.Bitmap bitmap, int border)
		{
			throw new NotSupportedException ("no bitmaps on this host");
		}
	}
}

namespace Android.Util
{
	public interface IAttributeSet { }

	public class DisplayMetrics
	{
		public int WidthPixels;
		public int HeightPixels;
		public float Density;
	}

	public static class Log
	{
		/// <summary>
		/// Returns 0 rather than the count of bytes written that Android's log methods give.
		/// </summary>
		static int Write (string level, string tag, string msg)
		{
			Console.Error.WriteLine (level + "/" + tag + ": " + msg);
			return 0;
		}

		public static int Verbose (string tag, string msg) { return Write ("V", tag, msg); }
		public static int Verbose (string tag, string format, params object[] args) { return Write ("V", tag, string.Format (format, args)); }
		public static int Debug (string tag, string msg) { return Write ("D", tag, msg); }
		public static int Info (string tag, string msg) { return Write ("I", tag, msg); }
		public static int Warn (string tag, string msg) { return Write ("W", tag, msg); }
		public static int Error (string tag, string msg) { return Write ("E", tag, msg); }
	}
}
