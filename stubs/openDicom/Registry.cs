// Stand-in for the openDicom.NET library: the element and UID dictionaries. Its binary file format
// is this stand-in's own: an Int32 count, then per entry the fields written by .NET's BinaryWriter
// (elements: UInt16 group, UInt16 element, string VR, string name; UIDs: string UID, name, type).
// The element dictionary loaded last gives implicit VR data its VRs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using openDicom.DataStructure;

namespace openDicom.Registry
{
	public enum DictionaryFileFormat { BinaryFile, PropertyFile, CsvFile, XmlFile }

	public sealed class DataElementDictionaryEntry
	{
		public DataElementDictionaryEntry (Tag tag, string vr, string description) { Tag = tag; VR = vr; Description = description; }
		public Tag Tag { get; private set; }
		public string VR { get; private set; }
		public string Description { get; private set; }
	}

	public class DataElementDictionary
	{
		static DataElementDictionary global;
		readonly SortedDictionary<Tag, DataElementDictionaryEntry> entries = new SortedDictionary<Tag, DataElementDictionaryEntry> ();

		public void LoadFrom (string fileName, DictionaryFileFormat fileFormat)
		{
			if (fileFormat != DictionaryFileFormat.BinaryFile)
				throw new NotSupportedException (fileFormat + " dictionaries");
			using (var r = new BinaryReader (System.IO.File.OpenRead (fileName))) {
				for (int n = r.ReadInt32 (); n > 0; n--) {
					var tag = new Tag (r.ReadUInt16 (), r.ReadUInt16 ());
					entries [tag] = new DataElementDictionaryEntry (tag, r.ReadString (), r.ReadString ());
				}
			}
			global = this;
		}

		public DataElementDictionaryEntry[] ToArray () { return entries.Values.ToArray (); }

		public static bool IsLoaded { get { return global != null; } }

		/// <summary>The VR of a tag by the loaded dictionary: UL for group lengths, UN when unknown.</summary>
		public static string VROf (Tag tag)
		{
			DataElementDictionaryEntry entry;
			if (global != null && global.entries.TryGetValue (tag, out entry))
				return entry.VR;
			return tag.Element == 0 ? "UL" : "UN";
		}
	}

	public sealed class UidDictionaryEntry
	{
		public UidDictionaryEntry (string uid, string name, string type) { Uid = uid; Name = name; Type = type; }
		public string Uid { get; private set; }
		public string Name { get; private set; }
		public string Type { get; private set; }
	}

	public class UidDictionary
	{
		readonly Dictionary<string, UidDictionaryEntry> entries = new Dictionary<string, UidDictionaryEntry> ();

		public void LoadFrom (string fileName, DictionaryFileFormat fileFormat)
		{
			if (fileFormat != DictionaryFileFormat.BinaryFile)
				throw new NotSupportedException (fileFormat + " dictionaries");
			using (var r = new BinaryReader (System.IO.File.OpenRead (fileName))) {
				for (int n = r.ReadInt32 (); n > 0; n--) {
					var e = new UidDictionaryEntry (r.ReadString (), r.ReadString (), r.ReadString ());
					entries [e.Uid] = e;
				}
			}
		}

		public UidDictionaryEntry[] ToArray () { return entries.Values.ToArray (); }
	}
}
