// Stand-in for the openDicom.NET library: reads DICOM data sets (PS3.5 sections 7 and A): Part 10
// files and plain (ACR-NEMA style) streams, implicit and explicit VR, little and big endian, deflate,
// sequences and encapsulated pixel data. Implicit VR takes its VRs from the loaded element dictionary.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using openDicom.DataStructure;
using openDicom.DataStructure.Sequence;
using openDicom.Registry;
using DicomDataSet = openDicom.DataStructure.DataSet.DataSet;

namespace openDicom.Encoding
{
	public static class TransferSyntax
	{
		public const string ImplicitLittleEndian = "1.2.840.10008.1.2";
		public const string ExplicitLittleEndian = "1.2.840.10008.1.2.1";
		public const string Deflated = "1.2.840.10008.1.2.1.99";
		public const string ExplicitBigEndian = "1.2.840.10008.1.2.2";
		public const string RleLossless = "1.2.840.10008.1.2.5";

		public static bool IsJpeg (string uid) { return uid != null && uid.StartsWith ("1.2.840.10008.1.2.4."); }
	}

	public sealed class DicomReader
	{
		static readonly HashSet<string> LongVRs = new HashSet<string> { "OB", "OD", "OF", "OL", "OW", "SQ", "UC", "UN", "UR", "UT" };
		static readonly HashSet<string> TextVRs = new HashSet<string> { "LT", "ST", "UT", "UR" };

		readonly byte[] data;
		int pos;
		bool explicitVR, bigEndian;

		public DicomReader (byte[] data, int offset, bool explicitVR, bool bigEndian)
		{
			this.data = data;
			pos = offset;
			this.explicitVR = explicitVR;
			this.bigEndian = bigEndian;
		}

		public static bool IsPart10 (byte[] data)
		{
			return data.Length >= 132 && data [128] == 'D' && data [129] == 'I' && data [130] == 'C' && data [131] == 'M';
		}

		/// <summary>Reads a whole file: the meta group, then the data set in the transfer syntax it names (implicit VR little endian without one).</summary>
		public static DicomDataSet ReadFile (byte[] data, out string transferSyntax)
		{
			transferSyntax = TransferSyntax.ImplicitLittleEndian;
			var set = new DicomDataSet ();
			int start = 0;
			if (IsPart10 (data)) {
				var meta = new DicomReader (data, 132, true, false);
				while (meta.pos + 4 <= data.Length && meta.U16 (meta.pos) == 0x0002)
					set.Add (meta.ReadElement ());
				start = meta.pos;
				transferSyntax = set.GetString (0x0002, 0x0010) ?? TransferSyntax.ExplicitLittleEndian;
			}
			bool isExplicit = transferSyntax != TransferSyntax.ImplicitLittleEndian;
			if (start == 0 && data.Length > 6)
				isExplicit = char.IsUpper ((char)data [4]) && char.IsUpper ((char)data [5]);
			if (transferSyntax == TransferSyntax.Deflated) {
				using (var inflated = new MemoryStream ()) {
					using (var z = new DeflateStream (new MemoryStream (data, start, data.Length - start), CompressionMode.Decompress))
						z.CopyTo (inflated);
					data = inflated.ToArray ();
				}
				start = 0;
			}
			var reader = new DicomReader (data, start, isExplicit, transferSyntax == TransferSyntax.ExplicitBigEndian);
			foreach (DataElement el in reader.ReadDataSet (data.Length).Elements)
				set.Add (el);
			return set;
		}

		int U16 (int at) { return bigEndian ? (data [at] << 8) | data [at + 1] : data [at] | (data [at + 1] << 8); }
		uint U32 (int at) { return bigEndian ? (uint)((data [at] << 24) | (data [at + 1] << 16) | (data [at + 2] << 8) | data [at + 3]) : BitConverter.ToUInt32 (data, at); }

		DicomDataSet ReadDataSet (int end)
		{
			var set = new DicomDataSet ();
			while (pos + 8 <= end) {
				if (U16 (pos) == 0xFFFE && U16 (pos + 2) == 0xE00D) {
					pos += 8;
					break;
				}
				set.Add (ReadElement ());
			}
			return set;
		}

		DataElement ReadElement ()
		{
			var tag = new Tag (U16 (pos), U16 (pos + 2));
			pos += 4;
			string vr;
			uint length;
			if (explicitVR && tag.Group != 0xFFFE) {
				vr = System.Text.Encoding.ASCII.GetString (data, pos, 2);
				if (LongVRs.Contains (vr)) {
					length = U32 (pos + 4);
					pos += 8;
				} else {
					length = (uint)U16 (pos + 2);
					pos += 4;
				}
			} else {
				vr = DataElementDictionary.VROf (tag);
				length = U32 (pos);
				pos += 4;
			}
			bool undefined = length == 0xFFFFFFFF;
			if (!undefined && pos + length > data.Length)
				throw new EndOfStreamException ("Value of " + tag + " runs past the end of the data");
			if (tag.Group == 0x7FE0 && tag.Element == 0x0010 && undefined)
				return ReadEncapsulated (tag, vr);
			if (vr == "SQ" || (undefined && vr == "UN")) {
				bool wasExplicit = explicitVR;
				if (vr == "UN")
					explicitVR = false;
				var seq = ReadSequence (undefined ? data.Length : pos + (int)length, undefined);
				explicitVR = wasExplicit;
				return new DataElement (tag, "SQ", new ValueLength (undefined ? -1 : (int)length), new Value (new object[] { seq }), null);
			}
			if (undefined)
				throw new InvalidDataException ("Undefined length for " + tag + " " + vr);
			var raw = new byte [length];
			Buffer.BlockCopy (data, pos, raw, 0, (int)length);
			pos += (int)length;
			if (bigEndian)
				Swap (raw, vr);
			return new DataElement (tag, vr, new ValueLength ((int)length), new Value (Decode (vr, raw)), raw);
		}

		Sequence ReadSequence (int end, bool undefined)
		{
			var items = new List<DicomDataSet> ();
			while (pos + 8 <= end) {
				int group = U16 (pos), element = U16 (pos + 2), start = pos;
				uint length = U32 (pos + 4);
				pos += 8;
				if (group == 0xFFFE && element == 0xE0DD)
					break;
				if (group != 0xFFFE || element != 0xE000)
					throw new InvalidDataException ("Expected an item in a sequence");
				DicomDataSet item = ReadDataSet (length == 0xFFFFFFFF ? data.Length : pos + (int)length);
				item.Offset = start;
				items.Add (item);
			}
			return new Sequence (items);
		}

		DataElement ReadEncapsulated (Tag tag, string vr)
		{
			var fragments = new List<byte[]> ();
			while (pos + 8 <= data.Length) {
				int element = U16 (pos + 2);
				int length = (int)U32 (pos + 4);
				pos += 8;
				if (element == 0xE0DD)
					break;
				var f = new byte [length];
				Buffer.BlockCopy (data, pos, f, 0, length);
				pos += length;
				fragments.Add (f);
			}
			byte[] all = fragments.SelectMany (f => f).ToArray ();
			return new DataElement (tag, vr == "OW" ? "OB" : vr, new ValueLength (-1), new Value (new object[] { all }), all) { Fragments = fragments };
		}

		static int UnitSize (string vr)
		{
			switch (vr) {
			case "US": case "SS": case "OW": case "AT": return 2;
			case "UL": case "SL": case "FL": case "OF": case "OL": return 4;
			case "FD": case "OD": return 8;
			}
			return 1;
		}

		static void Swap (byte[] raw, string vr)
		{
			int unit = UnitSize (vr);
			for (int i = 0; unit > 1 && i + unit <= raw.Length; i += unit)
				Array.Reverse (raw, i, unit);
		}

		/// <summary>The values of an element from its little endian bytes.</summary>
		public static object[] Decode (string vr, byte[] raw)
		{
			switch (vr) {
			case "US": return Enumerable.Range (0, raw.Length / 2).Select (i => (object)BitConverter.ToUInt16 (raw, i * 2)).ToArray ();
			case "SS": return Enumerable.Range (0, raw.Length / 2).Select (i => (object)BitConverter.ToInt16 (raw, i * 2)).ToArray ();
			case "UL": return Enumerable.Range (0, raw.Length / 4).Select (i => (object)BitConverter.ToUInt32 (raw, i * 4)).ToArray ();
			case "SL": return Enumerable.Range (0, raw.Length / 4).Select (i => (object)BitConverter.ToInt32 (raw, i * 4)).ToArray ();
			case "FL": return Enumerable.Range (0, raw.Length / 4).Select (i => (object)BitConverter.ToSingle (raw, i * 4)).ToArray ();
			case "FD": return Enumerable.Range (0, raw.Length / 8).Select (i => (object)BitConverter.ToDouble (raw, i * 8)).ToArray ();
			case "AT": return Enumerable.Range (0, raw.Length / 4).Select (i => (object)new Tag (BitConverter.ToUInt16 (raw, i * 4), BitConverter.ToUInt16 (raw, i * 4 + 2))).ToArray ();
			case "OW":
				var words = new ushort [raw.Length / 2];
				Buffer.BlockCopy (raw, 0, words, 0, words.Length * 2);
				return new object[] { words };
			case "OB": case "UN": case "OF": case "OD": case "OL":
				return new object[] { raw };
			}
			string text = System.Text.Encoding.UTF8.GetString (raw).TrimEnd (' ', '\0');
			if (TextVRs.Contains (vr))
				return new object[] { text };
			return text.Split ('\\').Select (s => (object)s.Trim (' ', '\0')).ToArray ();
		}
	}
}
