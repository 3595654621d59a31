// Stand-in for the native methods of the Java class com.solteno.dicom.soltenoJNI, as SWIG declares
// them: each takes the cPtr of its native object (and its Java proxy) and works on the native library's
// objects. The Java proxies and the binding's SoltenoJNI both call these.
using System;
using System.Globalization;
using System.Linq;
using solteno;
using Buffer = solteno.Buffer;

namespace com.solteno.dicom
{
	public static partial class soltenoJNI
	{
		static T Get<T> (long p) where T : class { return Ptr.Get<T> (p); }

		// streams and codecs

		public static long new_BaseStream () { return Ptr.Of (new NStream ()); }
		public static void delete_BaseStream (long p) { Ptr.Delete (p); }
		public static long new_Stream__SWIG_0 () { return Ptr.Of (new NStream ()); }
		public static long new_Stream__SWIG_1 (long p, Stream s) { NStream o = Get<NStream> (p); return Ptr.Of (new NStream { Path = o.Path, Write = o.Write }); }
		public static long Stream_assign (long p, Stream s, long q, Stream r) { NStream a = Get<NStream> (p), b = Get<NStream> (q); a.Path = b.Path; a.Write = b.Write; return p; }
		public static long Stream_SWIGUpcast (long p) { return p; }
		public static void delete_Stream (long p) { Ptr.Delete (p); }

		public static void Stream_openFileRead (long p, Stream s, string path)
		{
			if (!System.IO.File.Exists (path))
				throw new System.IO.FileNotFoundException ("native: can't open " + path, path);
			NStream n = Get<NStream> (p);
			n.Path = path;
			n.Write = false;
		}

		public static void Stream_openFileWrite (long p, Stream s, string path)
		{
			System.IO.File.WriteAllBytes (path, new byte [0]);
			NStream n = Get<NStream> (p);
			n.Path = path;
			n.Write = true;
		}

		public static long new_StreamReader__SWIG_0 (long p, BaseStream s, int start, int length) { return Ptr.Of (new NStreamReader { Stream = Get<NStream> (p), Start = start, Length = length }); }
		public static long new_StreamReader__SWIG_1 (long p, BaseStream s, int start) { return new_StreamReader__SWIG_0 (p, s, start, 0); }
		public static long new_StreamReader__SWIG_2 (long p, BaseStream s) { return new_StreamReader__SWIG_0 (p, s, 0, 0); }
		public static void delete_StreamReader (long p) { Ptr.Delete (p); }

		public static long new_CodecFactory () { return Ptr.Of (new object ()); }
		public static void delete_CodecFactory (long p) { Ptr.Delete (p); }
		/// <summary>Reads the reader's file into a new data set; maxSizeBufferLoad is kept for the caller's sake only.</summary>
		public static long CodecFactory_load (long p, StreamReader r, int maxSizeBufferLoad) { return Ptr.Of (Codec.Load (Get<NStreamReader> (p))); }

		// data sets: tags are addressed by (group, group order, tag id, element index)

		public static long new_DataSet__SWIG_0 () { return Ptr.Of (new NDataSet ()); }
		public static long new_DataSet__SWIG_1 (long p, DataSet d) { return Ptr.Of (Get<NDataSet> (p).Clone ()); }
		public static void delete_DataSet (long p) { Ptr.Delete (p); }

		public static long DataSet_assign (long p, DataSet d, long q, DataSet r)
		{
			NDataSet a = Get<NDataSet> (p), b = Get<NDataSet> (q).Clone ();
			a.Tags = b.Tags;
			a.TransferSyntax = b.TransferSyntax;
			return p;
		}

		/// <summary>A missing tag or element reads as 0, or as an empty string.</summary>
		static T Read<T> (long p, int g, int o, int t, int e, Func<Buffer, T> read, T missing)
		{
			TagValue v = Get<NDataSet> (p).Find (g, o, t);
			return v == null || e >= v.Value.Size ? missing : read (v.Value);
		}

		public static string DataSet_getDataType (long p, DataSet d, int g, int o, int t) { return Get<NDataSet> (p).Find (g, o, t)?.Value.Vr ?? ""; }
		public static string DataSet_getDefaultDataType (long p, DataSet d, int g, int o, int t) { return VR.Default (g, t); }
		public static double DataSet_getDouble (long p, DataSet d, int g, int o, int t, int e) { return Read (p, g, o, t, e, b => b.GetDouble (e), 0.0); }
		public static int DataSet_getSignedLong (long p, DataSet d, int g, int o, int t, int e) { return Read (p, g, o, t, e, b => b.GetSignedLong (e), 0); }
		public static int DataSet_getUnsignedLong (long p, DataSet d, int g, int o, int t, int e) { return Read (p, g, o, t, e, b => (int)(uint)Math.Round (b.GetDouble (e)), 0); }
		public static string DataSet_getString (long p, DataSet d, int g, int o, int t, int e) { return Read (p, g, o, t, e, b => b.GetString (e), ""); }
		public static long DataSet_getImage (long p, DataSet d, int frame) { return Ptr.Of (Codec.GetImage (Get<NDataSet> (p), frame)); }

		/// <summary>The item itself, shared with its sequence (the proxy does not own it).</summary>
		public static long DataSet_getSequenceItem (long p, DataSet d, int g, int o, int t, int item)
		{
			TagValue v = Get<NDataSet> (p).Find (g, o, t);
			return v != null && item < v.Items.Count ? Ptr.Of (v.Items [item]) : 0;
		}

		public static void DataSet_setDouble__SWIG_0 (long p, DataSet d, int g, int o, int t, int e, double v, string type) { Get<NDataSet> (p).Write (g, o, t, type).SetDouble (e, v); }
		public static void DataSet_setDouble__SWIG_1 (long p, DataSet d, int g, int o, int t, int e, double v) { DataSet_setDouble__SWIG_0 (p, d, g, o, t, e, v, null); }
		public static void DataSet_setSignedLong__SWIG_0 (long p, DataSet d, int g, int o, int t, int e, int v, string type) { Get<NDataSet> (p).Write (g, o, t, type).SetDouble (e, v); }
		public static void DataSet_setSignedLong__SWIG_1 (long p, DataSet d, int g, int o, int t, int e, int v) { DataSet_setSignedLong__SWIG_0 (p, d, g, o, t, e, v, null); }
		public static void DataSet_setUnsignedLong__SWIG_0 (long p, DataSet d, int g, int o, int t, int e, int v, string type) { Get<NDataSet> (p).Write (g, o, t, type).SetDouble (e, (uint)v); }
		public static void DataSet_setUnsignedLong__SWIG_1 (long p, DataSet d, int g, int o, int t, int e, int v) { DataSet_setUnsignedLong__SWIG_0 (p, d, g, o, t, e, v, null); }
		public static void DataSet_setString__SWIG_0 (long p, DataSet d, int g, int o, int t, int e, string v, string type) { Get<NDataSet> (p).Write (g, o, t, type).SetString (e, v); }
		public static void DataSet_setString__SWIG_1 (long p, DataSet d, int g, int o, int t, int e, string v) { DataSet_setString__SWIG_0 (p, d, g, o, t, e, v, null); }

		// images

		public static int Image_depthU8_get () { return (int)Depth.U8; }
		public static int Image_depthS8_get () { return (int)Depth.S8; }
		public static int Image_depthU16_get () { return (int)Depth.U16; }
		public static int Image_depthS16_get () { return (int)Depth.S16; }
		public static int Image_depthU32_get () { return (int)Depth.U32; }
		public static int Image_depthS32_get () { return (int)Depth.S32; }
		public static int Image_endOfDepths_get () { return (int)Depth.EndOfDepths; }

		public static long new_Image__SWIG_0 () { return Ptr.Of (new NImage ()); }
		public static long new_Image__SWIG_1 (long p, Image i) { return Ptr.Of (Get<NImage> (p).Clone ()); }
		public static void delete_Image (long p) { Ptr.Delete (p); }

		public static long Image_assign (long p, Image i, long q, Image r)
		{
			NImage a = Get<NImage> (p), b = Get<NImage> (q).Clone ();
			a.SizeX = b.SizeX; a.SizeY = b.SizeY; a.HighBit = b.HighBit; a.Depth = b.Depth; a.ColorSpace = b.ColorSpace;
			a.MmX = b.MmX; a.MmY = b.MmY; a.Handler = b.Handler;
			return p;
		}

		/// <summary>Sizes the image and returns a handler on its new, zeroed pixels.</summary>
		public static long Image_create (long p, Image i, int x, int y, int depth, string colorSpace, int highBit)
		{
			return Ptr.Of (new NHandler { Buffer = Get<NImage> (p).Create (x, y, (Depth)depth, colorSpace, highBit).Buffer });
		}

		public static long Image_getDataHandler (long p, Image i, bool write) { return Ptr.Of (new NHandler { Buffer = Get<NImage> (p).Handler.Buffer }); }
		public static int Image_getChannelsNumber (long p, Image i) { return Get<NImage> (p).Channels; }
		public static string Image_getColorSpace (long p, Image i) { return Get<NImage> (p).ColorSpace; }
		public static int Image_getDepth (long p, Image i) { return (int)Get<NImage> (p).Depth; }
		public static int Image_getHighBit (long p, Image i) { return Get<NImage> (p).HighBit; }
		public static void Image_setHighBit (long p, Image i, int bit) { Get<NImage> (p).HighBit = bit; }
		public static int Image_getSizeX (long p, Image i) { return Get<NImage> (p).SizeX; }
		public static int Image_getSizeY (long p, Image i) { return Get<NImage> (p).SizeY; }
		public static double Image_getSizeMmX (long p, Image i) { return Get<NImage> (p).MmX; }
		public static double Image_getSizeMmY (long p, Image i) { return Get<NImage> (p).MmY; }
		public static void Image_setSizeMm (long p, Image i, double x, double y) { NImage n = Get<NImage> (p); n.MmX = x; n.MmY = y; }

		// data handlers

		static Buffer H (long p) { return Get<NHandler> (p).Buffer; }

		public static long new_DataHandler (long p, DataHandler h) { return Ptr.Of (new NHandler { Buffer = H (p) }); }
		public static void delete_DataHandler (long p) { Ptr.Delete (p); }
		public static long DataHandler_assign (long p, DataHandler h, long q, DataHandler r) { Get<NHandler> (p).Buffer = H (q); return p; }
		public static string DataHandler_getDataType (long p, DataHandler h) { return H (p).Vr; }
		public static int DataHandler_getSize (long p, DataHandler h) { return H (p).Size; }
		public static void DataHandler_setSize (long p, DataHandler h, int size) { H (p).SetSize (size); }
		public static int DataHandler_getUnitSize (long p, DataHandler h) { return VR.Text.Contains (H (p).Vr) ? 0 : VR.UnitSize (H (p).Vr); }
		public static char DataHandler_getPaddingByte (long p, DataHandler h) { return H (p).Vr == "UI" || !VR.Text.Contains (H (p).Vr) ? '\0' : ' '; }
		public static bool DataHandler_pointerIsValid (long p, DataHandler h, int index) { return index >= 0 && index < H (p).Size; }
		public static double DataHandler_getDouble (long p, DataHandler h, int i) { return H (p).GetDouble (i); }
		public static int DataHandler_getSignedLong (long p, DataHandler h, int i) { return H (p).GetSignedLong (i); }
		public static int DataHandler_getUnsignedLong (long p, DataHandler h, int i) { return (int)(uint)Math.Round (H (p).GetDouble (i)); }
		public static string DataHandler_getString (long p, DataHandler h, int i) { return H (p).GetString (i); }
		public static void DataHandler_setDouble (long p, DataHandler h, int i, double v) { H (p).SetDouble (i, v); }
		public static void DataHandler_setSignedLong (long p, DataHandler h, int i, int v) { H (p).SetDouble (i, v); }
		public static void DataHandler_setUnsignedLong (long p, DataHandler h, int i, int v) { H (p).SetDouble (i, (uint)v); }
		public static void DataHandler_setString (long p, DataHandler h, int i, string v) { H (p).SetString (i, v); }

		/// <summary>Reads a DA, TM or DT value as year, month, day, hour, minutes, seconds, nanoseconds and UTC offset hours and minutes.</summary>
		public static void DataHandler_getDate (long p, DataHandler h, int i, int[] year, int[] month, int[] day, int[] hour, int[] minutes, int[] seconds, int[] nanoseconds, int[] offsetHours, int[] offsetMinutes)
		{
			Buffer b = H (p);
			string s = b.GetString (i);
			if (b.Vr == "TM")
				s = "00000000" + s;
			int[] f = new int [9];
			Func<int, int, int> at = (start, n) => s.Length >= start + n ? int.Parse (s.Substring (start, n), CultureInfo.InvariantCulture) : 0;
			f [0] = at (0, 4); f [1] = at (4, 2); f [2] = at (6, 2); f [3] = at (8, 2); f [4] = at (10, 2); f [5] = at (12, 2);
			int dot = s.IndexOf ('.'), zone = s.IndexOfAny (new[] { '+', '-' }, 8);
			if (dot > 0) {
				string fraction = s.Substring (dot + 1, (zone > dot ? zone : s.Length) - dot - 1).PadRight (9, '0');
				f [6] = int.Parse (fraction.Substring (0, 9), CultureInfo.InvariantCulture);
			}
			if (zone > 0) {
				int sign = s [zone] == '-' ? -1 : 1;
				f [7] = sign * int.Parse (s.Substring (zone + 1, 2), CultureInfo.InvariantCulture);
				f [8] = sign * int.Parse (s.Substring (zone + 3, 2), CultureInfo.InvariantCulture);
			}
			int[][] outs = { year, month, day, hour, minutes, seconds, nanoseconds, offsetHours, offsetMinutes };
			for (int k = 0; k < 9; k++)
				if (outs [k] != null && outs [k].Length > 0)
					outs [k] [0] = f [k];
		}

		/// <summary>Writes a date and time in the form of the handler's VR (DA, TM or DT).</summary>
		public static void DataHandler_setDate (long p, DataHandler h, int i, int year, int month, int day, int hour, int minutes, int seconds, int nanoseconds, int offsetHours, int offsetMinutes)
		{
			Buffer b = H (p);
			string date = year.ToString ("D4") + month.ToString ("D2") + day.ToString ("D2");
			string time = hour.ToString ("D2") + minutes.ToString ("D2") + seconds.ToString ("D2") + "." + (nanoseconds / 1000).ToString ("D6");
			string zone = (offsetHours < 0 || offsetMinutes < 0 ? "-" : "+") + Math.Abs (offsetHours).ToString ("D2") + Math.Abs (offsetMinutes).ToString ("D2");
			b.SetString (i, b.Vr == "DA" ? date : b.Vr == "TM" ? time : date + time + zone);
		}
	}
}
