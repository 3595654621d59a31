// Stand-in for the native library solteno_lib behind the com.solteno.dicom Java classes: its objects
// (data sets, images, data handlers, streams) live in a pointer table and are reached by cPtr, as
// SWIG's Java proxies reach C++ objects. Tags keep their VR and their value bytes (little endian);
// getters and setters convert through the VR. Files are read with the openDicom stand-in's reader;
// tags' default VRs come from its element dictionary, else from the one that ships with this library.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using openDicom.DataStructure;
using openDicom.DataStructure.Sequence;
using openDicom.Encoding;
using openDicom.Registry;

namespace solteno
{
	/// <summary>The native heap: objects by pointer.</summary>
	static class Ptr
	{
		static readonly Dictionary<long, object> objects = new Dictionary<long, object> ();
		static readonly Dictionary<object, long> pointers = new Dictionary<object, long> (ReferenceEqualityComparer.Instance);
		static long next = 0x10000;

		public static long Of (object o)
		{
			if (o == null)
				return 0;
			lock (objects) {
				long p;
				if (!pointers.TryGetValue (o, out p)) {
					p = next += 16;
					objects [p] = o;
					pointers [o] = p;
				}
				return p;
			}
		}

		public static T Get<T> (long p) where T : class
		{
			lock (objects) {
				object o;
				if (!objects.TryGetValue (p, out o))
					throw new NullReferenceException ("native: no object at 0x" + p.ToString ("x"));
				return (T)o;
			}
		}

		public static void Delete (long p)
		{
			lock (objects) {
				object o;
				if (objects.TryGetValue (p, out o)) {
					objects.Remove (p);
					pointers.Remove (o);
				}
			}
		}
	}

	static class VR
	{
		public static readonly HashSet<string> Text = new HashSet<string> { "AE", "AS", "CS", "DA", "DS", "DT", "IS", "LO", "LT", "PN", "SH", "ST", "TM", "UC", "UI", "UR", "UT" };

		public static int UnitSize (string vr)
		{
			switch (vr) {
			case "US": case "SS": case "OW": return 2;
			case "UL": case "SL": case "FL": case "OF": case "OL": case "AT": return 4;
			case "FD": case "OD": return 8;
			}
			return 1;
		}

		/// <summary>The library knows the standard tags' VRs by itself: it loads the element dictionary that ships with it when none is loaded.</summary>
		public static void LoadDictionary ()
		{
			if (!DataElementDictionary.IsLoaded)
				new DataElementDictionary ().LoadFrom (Path.Combine (Path.GetDirectoryName (typeof (VR).Assembly.Location), "dicom-elements-2007.dic"), DictionaryFileFormat.BinaryFile);
		}

		public static string Default (int group, int tag)
		{
			LoadDictionary ();
			return group == 0x7FE0 && tag == 0x10 ? "OW" : openDicom.Registry.DataElementDictionary.VROf (new Tag (group, tag));
		}
	}

	/// <summary>A tag's value bytes, read and written as numbers or text through its VR.</summary>
	class Buffer
	{
		public string Vr;
		public byte[] Data = new byte [0];

		public Buffer (string vr) { Vr = vr; }
		public Buffer Clone () { return new Buffer (Vr) { Data = (byte[])Data.Clone () }; }

		List<string> Strings ()
		{
			string s = Encoding.UTF8.GetString (Data).TrimEnd (' ', '\0');
			return Vr == "LT" || Vr == "ST" || Vr == "UT" ? new List<string> { s } : s.Split ('\\').Select (x => x.Trim (' ', '\0')).ToList ();
		}

		void SetStrings (List<string> values)
		{
			byte[] b = Encoding.UTF8.GetBytes (string.Join ("\\", values));
			if (b.Length % 2 == 1)
				b = b.Concat (new[] { (byte)(Vr == "UI" ? 0 : ' ') }).ToArray ();
			Data = b;
		}

		public int Size { get { return VR.Text.Contains (Vr) ? (Data.Length == 0 ? 0 : Strings ().Count) : Data.Length / VR.UnitSize (Vr); } }

		public double GetDouble (int i)
		{
			if (VR.Text.Contains (Vr))
				return double.Parse (GetString (i), CultureInfo.InvariantCulture);
			int u = VR.UnitSize (Vr), at = i * u;
			if (at + u > Data.Length)
				throw new IndexOutOfRangeException ("native: element " + i + " past the end of a " + Vr + " value");
			switch (Vr) {
			case "US": case "OW": return BitConverter.ToUInt16 (Data, at);
			case "SS": return BitConverter.ToInt16 (Data, at);
			case "UL": case "OL": case "AT": return BitConverter.ToUInt32 (Data, at);
			case "SL": return BitConverter.ToInt32 (Data, at);
			case "FL": case "OF": return BitConverter.ToSingle (Data, at);
			case "FD": case "OD": return BitConverter.ToDouble (Data, at);
			case "SB": return (sbyte)Data [at];
			}
			return Data [at];
		}

		public int GetSignedLong (int i) { return (int)Math.Round (GetDouble (i)); }

		public string GetString (int i)
		{
			if (!VR.Text.Contains (Vr))
				return GetDouble (i).ToString (CultureInfo.InvariantCulture);
			List<string> s = Strings ();
			if (i >= s.Count)
				throw new IndexOutOfRangeException ("native: element " + i + " past the end of a " + Vr + " value");
			return s [i];
		}

		public void SetString (int i, string value)
		{
			if (!VR.Text.Contains (Vr)) {
				SetDouble (i, double.Parse (value, CultureInfo.InvariantCulture));
				return;
			}
			List<string> s = Data.Length == 0 ? new List<string> () : Strings ();
			while (s.Count <= i)
				s.Add ("");
			s [i] = value;
			SetStrings (s);
		}

		public void SetDouble (int i, double v)
		{
			if (VR.Text.Contains (Vr)) {
				SetString (i, Vr == "IS" ? ((long)Math.Round (v)).ToString (CultureInfo.InvariantCulture) : v.ToString ("R", CultureInfo.InvariantCulture));
				return;
			}
			int u = VR.UnitSize (Vr), at = i * u;
			if (at + u > Data.Length)
				SetSize (i + 1);
			byte[] b;
			switch (Vr) {
			case "US": case "OW": b = BitConverter.GetBytes ((ushort)v); break;
			case "SS": b = BitConverter.GetBytes ((short)v); break;
			case "UL": case "OL": case "AT": b = BitConverter.GetBytes ((uint)(long)v); break;
			case "SL": b = BitConverter.GetBytes ((int)v); break;
			case "FL": case "OF": b = BitConverter.GetBytes ((float)v); break;
			case "FD": case "OD": b = BitConverter.GetBytes (v); break;
			default: b = new[] { (byte)(int)v }; break;
			}
			System.Buffer.BlockCopy (b, 0, Data, at, u);
		}

		public void SetSize (int n)
		{
			if (VR.Text.Contains (Vr)) {
				List<string> s = Data.Length == 0 ? new List<string> () : Strings ();
				while (s.Count < n)
					s.Add ("");
				SetStrings (s.Take (n).ToList ());
				return;
			}
			var d = new byte [n * VR.UnitSize (Vr)];
			System.Buffer.BlockCopy (Data, 0, d, 0, Math.Min (d.Length, Data.Length));
			Data = d;
		}
	}

	class TagValue
	{
		public Buffer Value;
		public List<NDataSet> Items = new List<NDataSet> ();
		public List<byte[]> Fragments;

		public TagValue Clone ()
		{
			return new TagValue { Value = Value.Clone (), Items = Items.Select (i => i.Clone ()).ToList (), Fragments = Fragments?.ToList () };
		}
	}

	class NDataSet
	{
		public SortedDictionary<(int group, int order, int tag), TagValue> Tags = new SortedDictionary<(int, int, int), TagValue> ();
		public string TransferSyntax = openDicom.Encoding.TransferSyntax.ExplicitLittleEndian;
		/// <summary>For a sequence item, where its item tag stands in the file.</summary>
		public int Offset;

		public NDataSet Clone ()
		{
			var c = new NDataSet { TransferSyntax = TransferSyntax, Offset = Offset };
			foreach (var t in Tags)
				c.Tags [t.Key] = t.Value.Clone ();
			return c;
		}

		public TagValue Find (int group, int order, int tag)
		{
			TagValue v;
			return Tags.TryGetValue ((group, order, tag), out v) ? v : null;
		}

		public TagValue Need (int group, int order, int tag)
		{
			return Find (group, order, tag) ?? throw new KeyNotFoundException ("native: missing tag " + group.ToString ("X4") + "," + tag.ToString ("X4"));
		}

		/// <summary>The tag to write: created with the given data type, else with the tag's default one.</summary>
		public Buffer Write (int group, int order, int tag, string dataType)
		{
			TagValue v = Find (group, order, tag);
			if (v == null) {
				v = new TagValue { Value = new Buffer (string.IsNullOrEmpty (dataType) ? VR.Default (group, tag) : dataType) };
				Tags [(group, order, tag)] = v;
			}
			return v.Value;
		}

		public static NDataSet From (openDicom.DataStructure.DataSet.DataSet set, string transferSyntax)
		{
			var n = new NDataSet { TransferSyntax = transferSyntax, Offset = set.Offset };
			foreach (DataElement el in set.Elements) {
				var v = new TagValue { Value = new Buffer (el.VR) { Data = el.Raw ?? new byte [0] }, Fragments = el.Fragments };
				if (el.VR == "SQ")
					v.Items = ((Sequence)el.Value [0]).Items.Select (i => From (i, transferSyntax)).ToList ();
				n.Tags [(el.Tag.Group, 0, el.Tag.Element)] = v;
			}
			return n;
		}

		public int Number (int group, int tag, int def)
		{
			TagValue v = Find (group, 0, tag);
			return v == null || v.Value.Size == 0 ? def : v.Value.GetSignedLong (0);
		}

		public string Text (int group, int tag, string def)
		{
			TagValue v = Find (group, 0, tag);
			return v == null || v.Value.Size == 0 ? def : v.Value.GetString (0);
		}
	}

	/// <summary>Depths in the order of the Java enum Image.bitDepth.</summary>
	enum Depth { U8, S8, U16, S16, U32, S32, EndOfDepths }

	class NImage
	{
		public int SizeX, SizeY, HighBit;
		public Depth Depth;
		public string ColorSpace = "MONOCHROME2";
		public double MmX, MmY;
		public NHandler Handler = new NHandler ();

		public int Channels { get { return ColorFactory.Channels (ColorSpace); } }

		public NImage Clone ()
		{
			return new NImage { SizeX = SizeX, SizeY = SizeY, HighBit = HighBit, Depth = Depth, ColorSpace = ColorSpace, MmX = MmX, MmY = MmY, Handler = Handler.Clone () };
		}

		public NHandler Create (int x, int y, Depth depth, string colorSpace, int highBit)
		{
			SizeX = x;
			SizeY = y;
			Depth = depth;
			ColorSpace = ColorFactory.Normalize (colorSpace);
			HighBit = highBit;
			Handler = new NHandler { Buffer = new Buffer (NHandler.DataTypeOf (depth)) };
			Handler.Buffer.SetSize (x * y * Channels);
			return Handler;
		}

		public static Depth DepthOf (int bits, bool signed)
		{
			if (bits <= 8)
				return signed ? Depth.S8 : Depth.U8;
			return bits <= 16 ? (signed ? Depth.S16 : Depth.U16) : (signed ? Depth.S32 : Depth.U32);
		}
	}

	/// <summary>Reads and writes the values of an image's pixels (or of any buffer) by index.</summary>
	class NHandler
	{
		public Buffer Buffer = new Buffer ("OB");

		public NHandler Clone () { return new NHandler { Buffer = Buffer.Clone () }; }

		public static string DataTypeOf (Depth d)
		{
			switch (d) {
			case Depth.S8: return "SB";
			case Depth.U16: return "US";
			case Depth.S16: return "SS";
			case Depth.U32: return "UL";
			case Depth.S32: return "SL";
			}
			return "OB";
		}
	}

	class NStream
	{
		public string Path;
		public bool Write;
	}

	class NStreamReader
	{
		public NStream Stream;
		public int Start, Length;
	}

	static class ColorFactory
	{
		public static string Normalize (string cs)
		{
			string s = (cs ?? "").Trim ().ToUpperInvariant ();
			return s.EndsWith ("_420") || s.EndsWith ("_422") ? s.Substring (0, s.Length - 4) : s;
		}

		public static int Channels (string cs)
		{
			string s = Normalize (cs);
			return s == "RGB" || s.StartsWith ("YBR") ? 3 : s == "ARGB" || s == "CMYK" ? 4 : 1;
		}

		public static bool IsMonochrome (string cs) { return Normalize (cs).StartsWith ("MONOCHROME"); }
	}
}
