// Stand-in for the native methods of com.solteno.dicom.soltenoJNI (continued): transforms, colour
// transforms, bitmaps, DICOMDIR records and memory.
using System;
using System.Linq;
using solteno;

namespace com.solteno.dicom
{
	public static partial class soltenoJNI
	{
		// transforms

		public static long new_Transform (long p, Transform t) { return Ptr.Of (Get<NTransform> (p).Clone ()); }
		public static void delete_Transform (long p) { Ptr.Delete (p); }
		public static long Transform_assign (long p, Transform t, long q, Transform r) { return p; }
		public static bool Transform_isEmpty (long p, Transform t) { return Get<NTransform> (p).IsEmpty; }

		public static long Transform_allocateOutputImage (long p, Transform t, long q, Image i, int width, int height)
		{
			return Ptr.Of (Get<NTransform> (p).AllocateOutputImage (Get<NImage> (q), width, height));
		}

		public static void Transform_runTransform (long p, Transform t, long q, Image i, int left, int top, int width, int height, long r, Image o, int outLeft, int outTop)
		{
			NImage input = Get<NImage> (q), output = Get<NImage> (r);
			if (left < 0 || top < 0 || left + width > input.SizeX || top + height > input.SizeY || outLeft + width > output.SizeX || outTop + height > output.SizeY)
				throw new ArgumentOutOfRangeException ("native: the area lies outside an image");
			Get<NTransform> (p).Run (input, left, top, width, height, output, outLeft, outTop);
		}

		public static long new_TransformsChain () { return Ptr.Of (new NTransformsChain ()); }
		public static void delete_TransformsChain (long p) { Ptr.Delete (p); }
		public static long TransformsChain_SWIGUpcast (long p) { return p; }
		public static void TransformsChain_addTransform (long p, TransformsChain c, long q, Transform t) { Get<NTransformsChain> (p).Transforms.Add (Get<NTransform> (q)); }

		public static long new_ModalityVOILUT (long p, DataSet d) { return Ptr.Of (new NModalityVOILUT (Get<NDataSet> (p))); }
		public static void delete_ModalityVOILUT (long p) { Ptr.Delete (p); }
		public static long ModalityVOILUT_SWIGUpcast (long p) { return p; }

		public static long new_VOILUT (long p, DataSet d) { return Ptr.Of (new NVOILUT (Get<NDataSet> (p))); }
		public static void delete_VOILUT (long p) { Ptr.Delete (p); }
		public static long VOILUT_SWIGUpcast (long p) { return p; }
		public static void VOILUT_applyOptimalVOI (long p, VOILUT v, long q, Image i, int left, int top, int width, int height) { Get<NVOILUT> (p).ApplyOptimal (Get<NImage> (q), left, top, width, height); }
		public static int VOILUT_getCenter (long p, VOILUT v) { return Get<NVOILUT> (p).Center; }
		public static int VOILUT_getWidth (long p, VOILUT v) { return Get<NVOILUT> (p).Width; }
		public static void VOILUT_setCenterWidth (long p, VOILUT v, int center, int width) { NVOILUT n = Get<NVOILUT> (p); n.Center = center; n.Width = width; }
		public static int VOILUT_getVOILUTId (long p, VOILUT v, int index) { return Get<NVOILUT> (p).Id (index); }
		public static string VOILUT_getVOILUTDescription (long p, VOILUT v, int id) { NVOILUT n = Get<NVOILUT> (p); return id >= 1 && id <= n.Windows.Count ? n.Windows [id - 1].description : ""; }
		public static void VOILUT_setVOILUT (long p, VOILUT v, int id) { Get<NVOILUT> (p).Select (id); }

		// colour spaces

		public static long new_ColorTransformsFactory () { return Ptr.Of (new object ()); }
		public static void delete_ColorTransformsFactory (long p) { Ptr.Delete (p); }
		public static string ColorTransformsFactory_normalizeColorSpace (string cs) { return ColorFactory.Normalize (cs); }
		public static bool ColorTransformsFactory_isMonochrome (string cs) { return ColorFactory.IsMonochrome (cs); }
		public static int ColorTransformsFactory_getNumberOfChannels (string cs) { return ColorFactory.Channels (cs); }
		public static bool ColorTransformsFactory_isSubsampledX (string cs) { string s = (cs ?? "").ToUpperInvariant (); return s.EndsWith ("_422") || s.EndsWith ("_420"); }
		public static bool ColorTransformsFactory_isSubsampledY (string cs) { return (cs ?? "").ToUpperInvariant ().EndsWith ("_420"); }
		public static bool ColorTransformsFactory_canSubsample (string cs) { return ColorFactory.Normalize (cs).StartsWith ("YBR"); }

		public static string ColorTransformsFactory_makeSubsampled (string cs, bool x, bool y)
		{
			string n = ColorFactory.Normalize (cs);
			return !ColorTransformsFactory_canSubsample (n) ? n : y ? n + "_420" : x ? n + "_422" : n;
		}

		/// <summary>The transform from one colour space to another, or 0 when none is needed or known.</summary>
		public static long ColorTransformsFactory_getTransform (string from, string to) { return Ptr.Of (NColorTransform.Between (from, to)); }

		// bitmaps

		public static long new_DrawBitmap__SWIG_0 (long p, DrawBitmap d) { NDrawBitmap o = Get<NDrawBitmap> (p); return Ptr.Of (new NDrawBitmap { Image = o.Image, Chain = o.Chain }); }
		public static long new_DrawBitmap__SWIG_1 (long p, Image i, long q, TransformsChain c) { return Ptr.Of (new NDrawBitmap { Image = Get<NImage> (p), Chain = q == 0 ? null : Get<NTransformsChain> (q) }); }
		public static void delete_DrawBitmap (long p) { Ptr.Delete (p); }
		public static long DrawBitmap_assign (long p, DrawBitmap d, long q, DrawBitmap r) { NDrawBitmap a = Get<NDrawBitmap> (p), b = Get<NDrawBitmap> (q); a.Image = b.Image; a.Chain = b.Chain; return p; }

		/// <summary>Fills the buffer when it holds the visible area and returns the number of pixels the area needs.</summary>
		public static int DrawBitmap_getBitmap__SWIG_0 (long p, DrawBitmap d, int totalWidth, int totalHeight, int left, int top, int right, int bottom, int[] buffer, int bufferSize)
		{
			int needed = (right - left) * (bottom - top);
			if (buffer == null || bufferSize < needed || buffer.Length < needed)
				return needed;
			Array.Copy (Get<NDrawBitmap> (p).Draw (totalWidth, totalHeight, left, top, right, bottom), buffer, needed);
			return needed;
		}

		/// <summary>Writes the visible area into the memory (4 bytes a pixel: B, G, R, A), or into a new one when none is given.</summary>
		public static long DrawBitmap_getBitmap__SWIG_1 (long p, DrawBitmap d, int totalWidth, int totalHeight, int left, int top, int right, int bottom, long q, Memory m)
		{
			int[] pixels = Get<NDrawBitmap> (p).Draw (totalWidth, totalHeight, left, top, right, bottom);
			NMemory memory = q == 0 ? new NMemory () : Get<NMemory> (q);
			memory.Data = pixels.SelectMany (BitConverter.GetBytes).ToArray ();
			return Ptr.Of (memory);
		}

		// memory

		public static long new_Memory__SWIG_0 () { return Ptr.Of (new NMemory ()); }
		public static long new_Memory__SWIG_1 (int size) { return Ptr.Of (new NMemory { Data = new byte [size] }); }
		public static void delete_Memory (long p) { Ptr.Delete (p); }
		public static void Memory_assign (long p, Memory m, byte[] data) { Get<NMemory> (p).Data = data == null ? new byte [0] : (byte[])data.Clone (); }
		public static void Memory_clear (long p, Memory m) { Get<NMemory> (p).Data = new byte [0]; }
		public static void Memory_copyFrom (long p, Memory m, long q, Memory r) { Get<NMemory> (p).Data = (byte[])Get<NMemory> (q).Data.Clone (); }
		public static void Memory_transfer (long p, Memory m, long q, Memory r) { NMemory a = Get<NMemory> (p), b = Get<NMemory> (q); a.Data = b.Data; b.Data = new byte [0]; }
		public static bool Memory_empty (long p, Memory m) { return Get<NMemory> (p).Data.Length == 0; }
		public static int Memory_size (long p, Memory m) { return Get<NMemory> (p).Data.Length; }
		public static void Memory_reserve (long p, Memory m, int size) { }
		public static void Memory_resize (long p, Memory m, int size) { NMemory n = Get<NMemory> (p); Array.Resize (ref n.Data, size); }

		/// <summary>Copies the bytes into the array, as many as fit, and returns how many the memory holds.</summary>
		public static long Memory_data (long p, Memory m, byte[] destination)
		{
			byte[] data = Get<NMemory> (p).Data;
			if (destination != null)
				Array.Copy (data, destination, Math.Min (data.Length, destination.Length));
			return data.Length;
		}

		public static long new_MemoryPool () { return Ptr.Of (new object ()); }
		public static void delete_MemoryPool (long p) { Ptr.Delete (p); }
		/// <summary>Nothing is pooled here: every buffer is freed as soon as nothing holds it.</summary>
		public static void MemoryPool_flush () { }

		// DICOMDIR

		public static long new_DicomDir (long p, DataSet d) { return Ptr.Of (new NDicomDir (p == 0 ? null : Get<NDataSet> (p))); }
		public static void delete_DicomDir (long p) { Ptr.Delete (p); }
		public static long DicomDir_getDirectoryDataSet (long p, DicomDir d) { return Ptr.Of (Get<NDicomDir> (p).Directory); }
		public static long DicomDir_getNewRecord (long p, DicomDir d) { return Ptr.Of (new NRecord { Data = new NDataSet () }); }
		public static long DicomDir_getFirstRootRecord (long p, DicomDir d) { return Ptr.Of (Get<NDicomDir> (p).FirstRoot ?? new NRecord ()); }
		public static void DicomDir_setFirstRootRecord (long p, DicomDir d, long q, DirectoryRecord r) { Get<NDicomDir> (p).FirstRoot = Get<NRecord> (q); }
		public static long DicomDir_buildDataSet (long p, DicomDir d) { return Ptr.Of (Get<NDicomDir> (p).Build ()); }

		public static long new_DirectoryRecord__SWIG_0 () { return Ptr.Of (new NRecord ()); }
		public static long new_DirectoryRecord__SWIG_1 (long p, DirectoryRecord r) { NRecord o = Get<NRecord> (p); return Ptr.Of (new NRecord { Data = o.Data, Next = o.Next, Child = o.Child, Referenced = o.Referenced }); }
		public static void delete_DirectoryRecord (long p) { Ptr.Delete (p); }

		public static long DirectoryRecord_assign (long p, DirectoryRecord r, long q, DirectoryRecord s)
		{
			NRecord a = Get<NRecord> (p), b = Get<NRecord> (q);
			a.Data = b.Data; a.Next = b.Next; a.Child = b.Child; a.Referenced = b.Referenced;
			return p;
		}

		static NRecord Record (long p)
		{
			NRecord r = Get<NRecord> (p);
			if (r.IsNull)
				throw new InvalidOperationException ("native: the record is null");
			return r;
		}

		public static bool DirectoryRecord_isNull (long p, DirectoryRecord r) { return Get<NRecord> (p).IsNull; }
		public static long DirectoryRecord_getRecordDataSet (long p, DirectoryRecord r) { return Ptr.Of (Record (p).Data); }
		public static string DirectoryRecord_getTypeString (long p, DirectoryRecord r) { return Record (p).Data.Text (0x0004, 0x1430, ""); }
		public static void DirectoryRecord_setTypeString (long p, DirectoryRecord r, string type) { Record (p).Data.Write (0x0004, 0, 0x1430, "CS").SetString (0, type); }

		public static string DirectoryRecord_getFilePart (long p, DirectoryRecord r, int part)
		{
			TagValue v = Record (p).Data.Find (0x0004, 0, 0x1500);
			return v != null && part < v.Value.Size ? v.Value.GetString (part) : "";
		}

		public static void DirectoryRecord_setFilePart (long p, DirectoryRecord r, int part, string name) { Record (p).Data.Write (0x0004, 0, 0x1500, "CS").SetString (part, name); }
		public static long DirectoryRecord_getNextRecord (long p, DirectoryRecord r) { return Ptr.Of (Record (p).Next ?? new NRecord ()); }
		public static long DirectoryRecord_getFirstChildRecord (long p, DirectoryRecord r) { return Ptr.Of (Record (p).Child ?? new NRecord ()); }
		public static long DirectoryRecord_getReferencedRecord (long p, DirectoryRecord r) { return Ptr.Of (Record (p).Referenced ?? new NRecord ()); }
		public static void DirectoryRecord_setNextRecord (long p, DirectoryRecord r, long q, DirectoryRecord s) { Record (p).Next = Link (q); }
		public static void DirectoryRecord_setFirstChildRecord (long p, DirectoryRecord r, long q, DirectoryRecord s) { Record (p).Child = Link (q); }
		public static void DirectoryRecord_setReferencedRecord (long p, DirectoryRecord r, long q, DirectoryRecord s) { Record (p).Referenced = Link (q); }
		static NRecord Link (long q) { NRecord r = q == 0 ? null : Get<NRecord> (q); return r == null || r.IsNull ? null : r; }
	}
}
