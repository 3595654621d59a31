// Stand-in for the openDicom.NET library: tags, data elements, their values and data sets.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace openDicom.DataStructure
{
	public sealed class Tag : IEquatable<Tag>, IComparable<Tag>
	{
		public Tag (int group, int element) { Group = group; Element = element; }
		public Tag (string group, string element) : this (int.Parse (group, NumberStyles.HexNumber), int.Parse (element, NumberStyles.HexNumber)) { }

		public int Group { get; private set; }
		public int Element { get; private set; }

		public bool Equals (Tag other) { return other != null && other.Group == Group && other.Element == Element; }
		public override bool Equals (object obj) { return Equals (obj as Tag); }
		public override int GetHashCode () { return (Group << 16) | Element; }
		public int CompareTo (Tag other) { return GetHashCode ().CompareTo (other.GetHashCode ()); }
		public override string ToString () { return "(" + Group.ToString ("X4") + "," + Element.ToString ("X4") + ")"; }
	}

	public sealed class ValueLength
	{
		public ValueLength (int value) { Value = value; }
		/// <summary>The length in bytes; -1 stands for an undefined length.</summary>
		public int Value { get; private set; }
	}

	/// <summary>The values of an element: strings for text, numbers for binary numbers, one array for OB/OW, data sets for a sequence.</summary>
	public sealed class Value
	{
		readonly object[] values;
		public Value (object[] values) { this.values = values; }
		public object this [int index] { get { return values [index]; } }
		public int Count { get { return values.Length; } }
		public object[] ToArray () { return (object[])values.Clone (); }
	}

	public sealed class DataElement
	{
		public DataElement (Tag tag, string vr, ValueLength length, Value value, byte[] raw)
		{
			Tag = tag;
			VR = vr;
			ValueLength = length;
			Value = value;
			Raw = raw;
		}

		public Tag Tag { get; private set; }
		public string VR { get; private set; }
		public ValueLength ValueLength { get; private set; }
		public Value Value { get; private set; }
		/// <summary>The value's bytes in little endian order (for encapsulated pixel data, the fragments follow each other).</summary>
		public byte[] Raw { get; private set; }
		/// <summary>The items of encapsulated pixel data, the basic offset table first; null otherwise.</summary>
		public List<byte[]> Fragments { get; internal set; }
	}
}

namespace openDicom.DataStructure.DataSet
{
	using openDicom.DataStructure;

	public class DataSet
	{
		readonly SortedDictionary<Tag, DataElement> elements = new SortedDictionary<Tag, DataElement> ();

		public bool Contains (Tag tag) { return elements.ContainsKey (tag); }
		public DataElement this [Tag tag] { get { return elements [tag]; } }
		public void Add (DataElement element) { elements [element.Tag] = element; }
		public IEnumerable<DataElement> Elements { get { return elements.Values; } }
		/// <summary>For a sequence item, the position of its item tag in the file (DICOMDIR offsets point there).</summary>
		public int Offset { get; set; }

		/// <summary>The first value of an element as text, or null when the element is missing or empty.</summary>
		public string GetString (int group, int element)
		{
			DataElement el;
			if (!elements.TryGetValue (new Tag (group, element), out el) || el.Value.Count == 0)
				return null;
			return Convert.ToString (el.Value [0], CultureInfo.InvariantCulture);
		}
	}
}

namespace openDicom.DataStructure.Sequence
{
	/// <summary>The value of an SQ element: its items, each a data set.</summary>
	public sealed class Sequence
	{
		public Sequence (List<openDicom.DataStructure.DataSet.DataSet> items) { Items = items; }
		public List<openDicom.DataStructure.DataSet.DataSet> Items { get; private set; }
		public override string ToString () { return "[" + Items.Count + " items]"; }
	}
}
