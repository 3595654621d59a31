// Stand-in for the openDicom.NET library: DICOM (Part 10) and ACR-NEMA files, and their pixel data.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using openDicom.DataStructure;
using openDicom.Encoding;
using openDicom.Image;
using DicomDataSet = openDicom.DataStructure.DataSet.DataSet;

namespace openDicom.Image
{
	public sealed class PixelData
	{
		readonly DataElement element;
		readonly DicomDataSet set;

		internal PixelData (DicomDataSet set, string transferSyntax)
		{
			this.set = set;
			element = set [new Tag (0x7FE0, 0x0010)];
			IsJpeg = TransferSyntax.IsJpeg (transferSyntax);
		}

		public bool IsJpeg { get; private set; }
		public int Rows { get { return Number (0x0010); } }
		public int Columns { get { return Number (0x0011); } }
		public int BitsAllocated { get { return Number (0x0100); } }
		public int BitsStored { get { return Number (0x0101); } }
		public int HighBit { get { return Number (0x0102); } }

		int Number (int element)
		{
			string s = set.GetString (0x0028, element);
			return s == null ? 0 : int.Parse (s);
		}

		/// <summary>The pixel data's bytes: one array when native, else each encapsulated item (the offset table first).</summary>
		public byte[][] ToBytesArray ()
		{
			return element.Fragments != null ? element.Fragments.ToArray () : new[] { element.Raw };
		}
	}
}

namespace openDicom.File
{
	public class AcrNemaFile
	{
		string transferSyntax;

		public AcrNemaFile (string fileName)
		{
			byte[] data = System.IO.File.ReadAllBytes (fileName);
			DataSet = DicomReader.ReadFile (data, out transferSyntax);
		}

		public DicomDataSet DataSet { get; private set; }
		public bool HasPixelData { get { return DataSet.Contains (new Tag (0x7FE0, 0x0010)); } }
		public PixelData PixelData { get { return HasPixelData ? new PixelData (DataSet, transferSyntax) : null; } }

		/// <summary>A file without the Part 10 header whose first element is a group 0000 or 0008 element of a plausible length.</summary>
		public static bool IsAcrNemaFile (string fileName)
		{
			var head = new byte [12];
			using (var f = System.IO.File.OpenRead (fileName)) {
				if (f.Length < 12 || f.Read (head, 0, 12) < 12)
					return false;
				int group = BitConverter.ToUInt16 (head, 0);
				long length = BitConverter.ToUInt32 (head, 4);
				if (char.IsUpper ((char)head [4]) && char.IsUpper ((char)head [5]))
					length = BitConverter.ToUInt16 (head, 6);
				return (group == 0x0000 || group == 0x0008) && length <= f.Length && !DicomFile.IsDicomFile (fileName);
			}
		}
	}

	public class DicomFile : AcrNemaFile
	{
		public DicomFile (string fileName) : base (CheckedName (fileName)) { }

		static string CheckedName (string fileName)
		{
			if (!IsDicomFile (fileName))
				throw new InvalidDataException ("Not a DICOM Part 10 file: " + fileName);
			return fileName;
		}

		public static bool IsDicomFile (string fileName)
		{
			var head = new byte [132];
			using (var f = System.IO.File.OpenRead (fileName))
				return f.Read (head, 0, 132) == 132 && DicomReader.IsPart10 (head);
		}
	}
}
