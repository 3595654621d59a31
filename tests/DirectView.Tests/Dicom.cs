/*
 * Builds DICOM Part 10 files byte by byte for the tests. Element turns a value into bytes padded
 * to even length and writes them after the tag and VR, with a 2-byte length, or for VRs in Long
 * two reserved zero bytes and a 4-byte length. Write adds SOP class and instance elements when
 * absent, builds the meta group from them, then writes the preamble, "DICM", the meta group
 * length, the meta group and the elements sorted by tag. Image16 adds fixed image elements and
 * passes everything to Write.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace DirectView.Tests
{
	/// <summary>Writes small DICOM Part 10 files (explicit VR little endian) for the tests.</summary>
	static class Dicom
	{
		public const string CT = "1.2.840.10008.5.1.4.1.1.2";

		/// <summary>
		/// VRs written with two reserved bytes and a 32-bit length; all others get a 16-bit length.
		/// </summary>
		static readonly HashSet<string> Long = new HashSet<string> { "OB", "OW", "SQ", "UN", "UT" };

		public static byte[] Element (int group, int element, string vr, object value)
		{
			byte[] data;
			switch (value) {
			// An odd-length string gets one pad byte, NUL for UI and a space otherwise: "ABC"
			// becomes "ABC ".
			case string s: data = Encoding.ASCII.GetBytes (s.Length % 2 == 0 ? s : s + (vr == "UI" ? "\0" : " ")); break;
			case byte[] b: data = b.Length % 2 == 0 ? b : b.Concat (new byte[1]).ToArray (); break;
			case ushort[] w: data = w.SelectMany (BitConverter.GetBytes).ToArray (); break;
			case short[] w: data = w.SelectMany (BitConverter.GetBytes).ToArray (); break;
			// An int takes 4 bytes for UL and 2 bytes otherwise, so 70000 written as US keeps only
			// its low 16 bits, 4464.
			case int n: data = vr == "UL" ? BitConverter.GetBytes ((uint)n) : BitConverter.GetBytes ((ushort)n); break;
			default: throw new ArgumentException (value.GetType ().Name);
			}
			var m = new MemoryStream ();
			var w2 = new BinaryWriter (m);
			w2.Write ((ushort)group);
			w2.Write ((ushort)element);
			w2.Write (Encoding.ASCII.GetBytes (vr));
			if (Long.Contains (vr)) {
				w2.Write ((ushort)0);
				w2.Write ((uint)data.Length);
			} else {
				w2.Write ((ushort)data.Length);
			}
			w2.Write (data);
			return m.ToArray ();
		}

		/// <summary>A file of these elements (group, element, VR, value), in tag order, with its meta group.</summary>
		public static string Write (string path, params (int g, int e, string vr, object v)[] elements)
		{
			// The default instance UID depends on the path's hash, so different paths usually get
			// different UIDs.
			string sop = "1.2.826.0.1.3680043.10.1001.9." + Math.Abs (path.GetHashCode ());
			var all = elements.ToList ();
			if (!all.Any (x => x.g == 8 && x.e == 0x16))
				all.Add ((8, 0x16, "UI", CT));
			if (!all.Any (x => x.g == 8 && x.e == 0x18))
				all.Add ((8, 0x18, "UI", sop));
			string sopClass = (string)all.First (x => x.g == 8 && x.e == 0x16).v;
			string instance = (string)all.First (x => x.g == 8 && x.e == 0x18).v;
			// The meta group is built first so its byte length can be written as (0002,0000) ahead
			// of it.
			byte[] meta = Element (2, 1, "OB", new byte[] { 0, 1 }).Concat (Element (2, 2, "UI", sopClass)).Concat (Element (2, 3, "UI", instance))
				.Concat (Element (2, 0x10, "UI", "1.2.840.10008.1.2.1")).Concat (Element (2, 0x12, "UI", "1.2.826.0.1.3680043.10.1001")).ToArray ();
			using (var f = File.Create (path)) {
				f.Write (new byte [128]);
				f.Write (Encoding.ASCII.GetBytes ("DICM"));
				f.Write (Element (2, 0, "UL", meta.Length));
				f.Write (meta);
				// (g << 16) | e sorts by group, then element: (0028,0010) is 0x00280010, and the
				// 0x7FE0 pixel data comes last.
				foreach (var x in all.OrderBy (x => (x.g << 16) | x.e))
					f.Write (Element (x.g, x.e, x.vr, x.v));
			}
			return path;
		}

		/// <summary>A monochrome 16-bit image with its patient name, and rows x columns pixels.</summary>
		public static string Image16 (string path, string patientName, int rows, int columns, short[] pixels, bool signed, params (int g, int e, string vr, object v)[] more)
		{
			var list = new List<(int, int, string, object)> {
				(0x10, 0x10, "PN", patientName), (0x10, 0x20, "LO", "ID-" + patientName), (8, 0x60, "CS", "CT"),
				(0x28, 2, "US", 1), (0x28, 4, "CS", "MONOCHROME2"), (0x28, 0x10, "US", rows), (0x28, 0x11, "US", columns),
				(0x28, 0x100, "US", 16), (0x28, 0x101, "US", 16), (0x28, 0x102, "US", 15), (0x28, 0x103, "US", signed ? 1 : 0),
				(0x7FE0, 0x10, "OW", pixels),
			};
			list.AddRange (more);
			return Write (path, list.ToArray ());
		}

		/// <summary>A file of the tests' data folder.</summary>
		public static string Data (string name) { return Path.Combine (AppContext.BaseDirectory, "data", name); }

		public static string TempFolder ()
		{
			// A new GUID folder per call keeps the files of different tests apart.
			string dir = Path.Combine (Path.GetTempPath (), "directview-tests", Guid.NewGuid ().ToString ("N"));
			Directory.CreateDirectory (dir);
			return dir;
		}
	}
}
