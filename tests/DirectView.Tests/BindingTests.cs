/*
 * Exercises the C# binding over the native DICOM library at two levels: the wrapper classes
 * (DataSet, Image, DataHandler, TransformsChain, DrawBitmap, DicomDir) and the raw SoltenoJNI
 * entry points, which take a native pointer plus the wrapper that owns it, or null when there is
 * none. Files are read through Load, which loads the native library, opens a read stream and hands
 * a reader to CodecFactory.Load. The nested Pointer class pulls the native pointer out of a
 * wrapper, so raw calls act on the same object a wrapper holds. Expected pixels for mono16.dcm
 * come from the app's own decoder through PixelRulesTests.Open, so the binding and the app must
 * agree.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Com.Solteno.Dicom;
using openDicom.Registry;
using Xunit;

namespace DirectView.Tests
{
	/// <summary>The binding library's C# classes over JNI and solteno_lib.</summary>
	public class BindingTests
	{
		/// <summary>Reaches the protected GetCPtr of the binding, as a binding's subclass may.</summary>
		class Pointer : Com.Solteno.Dicom.DataSet
		{
			/// <summary>
			/// The private constructor is never run; the class is used only through its static Of.
			/// </summary>
			Pointer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }
			/// <summary>
			/// GetCPtr is reachable because Pointer derives from DataSet; the long it returns is
			/// the first argument of the SoltenoJNI calls in RawCallsReachTheSameNativeObjects.
			/// </summary>
			public static long Of (Com.Solteno.Dicom.DataSet d) { return GetCPtr (d); }
		}

		/// <summary>
		/// Loading the native library first means the result does not depend on which test runs
		/// first; 0x100 is passed to CodecFactory.Load unchanged.
		/// </summary>
		static Com.Solteno.Dicom.DataSet Load (string path)
		{
			Java.Lang.JavaSystem.LoadLibrary ("solteno_lib");
			var stream = new Com.Solteno.Dicom.Stream ();
			stream.OpenFileRead (path);
			return CodecFactory.Load (new Com.Solteno.Dicom.StreamReader (stream), 0x100);
		}

		/// <summary>
		/// The app decodes to ushort, the binding reads signed values, so each value is narrowed to
		/// short for comparison, e.g. 65535 becomes -1.
		/// </summary>
		static short[] Source16 ()
		{
			string info;
			return PixelRulesTests.Open (Dicom.Data ("mono16.dcm"), out info).data16.Select (v => (short)v).ToArray ();
		}

		[Fact]
		public void ReadGivesTagsDataTypesAndSequenceItems ()
		{
			// an implicit VR file through the binding alone: no element dictionary of the app's is loaded
			FieldInfo loaded = typeof (DataElementDictionary).GetField ("global", BindingFlags.NonPublic | BindingFlags.Static);
			// The app's global dictionary is saved and cleared, so only the native library can
			// give the implicit VR file its data types; the finally restores it even if Load
			// throws.
			object appDictionary = loaded.GetValue (null);
			loaded.SetValue (null, null);
			Com.Solteno.Dicom.DataSet ds;
			try {
				ds = Load (Dicom.Data ("implicit16.dcm"));
			} finally {
				loaded.SetValue (null, appDictionary);
			}
			// GetDouble parses the DS text 1600 as a number; GetDataType gives the VR the file
			// holds, GetDefaultDataType the VR the dictionary gives for the tag.
			Assert.Equal ("SIXTEEN", ds.GetString (0x0010, 0, 0x0010, 0));
			Assert.Equal (32, ds.GetSignedLong (0x0028, 0, 0x0010, 0));
			Assert.Equal (1600.0, ds.GetDouble (0x0028, 0, 0x1051, 0));
			Assert.Equal ("US", ds.GetDataType (0x0028, 0, 0x0011));
			Assert.Equal ("PN", ds.GetDefaultDataType (0x0010, 0, 0x0010));

			Com.Solteno.Dicom.DataSet dir = Load (Dicom.Data ("DICOMDIR"));
			Com.Solteno.Dicom.DataSet first = dir.GetSequenceItem (0x0004, 0, 0x1220, 0);
			Assert.Equal ("PATIENT", first.GetString (0x0004, 0, 0x1430, 0));
			// Past the last item GetSequenceItem returns null rather than throwing.
			Assert.Null (dir.GetSequenceItem (0x0004, 0, 0x1220, 99));
		}

		[Fact]
		public void WriteSetsValuesWithTheirDataTypesAndCopiesStayApart ()
		{
			// This test builds its data set from nothing, so it loads the native library itself
			// instead of going through Load.
			Java.Lang.JavaSystem.LoadLibrary ("solteno_lib");
			var ds = new Com.Solteno.Dicom.DataSet ();
			ds.SetString (0x0010, 0, 0x0010, 0, "NEW^NAME");
			ds.SetSignedLong (0x0028, 0, 0x0010, 0, 64);
			// 70000 exceeds 65535, so it is stored with an explicit UL; with no VR passed,
			// (0028,0010) became US.
			ds.SetUnsignedLong (0x0028, 0, 0x0011, 0, 70000, "UL");
			ds.SetDouble (0x0018, 0, 0x0050, 0, 2.5);
			// Setting value index 1 first leaves index 0 present but empty, read back as an empty
			// string.
			ds.SetString (0x0009, 0, 0x0010, 1, "SECOND", "LO");
			Assert.Equal ("US", ds.GetDataType (0x0028, 0, 0x0010));
			Assert.Equal (64, ds.GetSignedLong (0x0028, 0, 0x0010, 0));
			Assert.Equal ("UL", ds.GetDataType (0x0028, 0, 0x0011));
			Assert.Equal (70000, ds.GetUnsignedLong (0x0028, 0, 0x0011, 0));
			Assert.Equal ("2.5", ds.GetString (0x0018, 0, 0x0050, 0));
			Assert.Equal ("LO", ds.GetDataType (0x0009, 0, 0x0010));
			Assert.Equal ("", ds.GetString (0x0009, 0, 0x0010, 0));
			Assert.Equal ("SECOND", ds.GetString (0x0009, 0, 0x0010, 1));

			// The copy constructor gives an independent data set: a later change to ds leaves copy
			// alone, while Assign copies ds's current content into it.
			var copy = new Com.Solteno.Dicom.DataSet (ds);
			ds.SetString (0x0010, 0, 0x0010, 0, "CHANGED");
			Assert.Equal ("NEW^NAME", copy.GetString (0x0010, 0, 0x0010, 0));
			copy.Assign (ds);
			Assert.Equal ("CHANGED", copy.GetString (0x0010, 0, 0x0010, 0));
		}

		[Fact]
		public void ImagesGiveTheirGeometryDepthAndPixels ()
		{
			Com.Solteno.Dicom.Image image = Load (Dicom.Data ("mono16.dcm")).GetImage (0);
			Assert.Equal ((32, 32, 1, 15, "MONOCHROME2"), (image.SizeX, image.SizeY, image.ChannelsNumber, image.HighBit, image.ColorSpace));
			Assert.Equal (Com.Solteno.Dicom.Image.BitDepth.DepthS16.SwigValue (), image.Depth.SwigValue ());
			DataHandler h = image.GetDataHandler (false);
			Assert.Equal ("SS", h.DataType);
			// GetDataHandler(false) is used here only for reading; every one of its h.Size values
			// must equal the app's decode of the same file.
			Assert.Equal (Source16 (), Enumerable.Range (0, h.Size).Select (i => (short)h.GetSignedLong (i)));
			image.SetSizeMm (16, 24);
			Assert.Equal ((16.0, 24.0), (image.SizeMmX, image.SizeMmY));

			// GetImage takes a frame index; frame 2 of the RLE multi-frame file starts with 2000.
			Assert.Equal (2000, Load (Dicom.Data ("rlemulti16.dcm")).GetImage (2).GetDataHandler (false).GetSignedLong (0));

			var created = new Com.Solteno.Dicom.Image ();
			// A 4 by 2 image of 3 channels at 8 bits gives a handler of 4 * 2 * 3 = 24 values with
			// VR OB.
			DataHandler ch = created.Create (4, 2, Com.Solteno.Dicom.Image.BitDepth.DepthU8, "RGB", 7);
			Assert.Equal ((24, "OB", 3, 4, 2), (ch.Size, ch.DataType, created.ChannelsNumber, created.SizeX, created.SizeY));
			Assert.Equal (Com.Solteno.Dicom.Image.BitDepth.DepthU8.SwigValue (), Com.Solteno.Dicom.Image.BitDepth.SwigToEnum (created.Depth.SwigValue ()).SwigValue ());
		}

		[Fact]
		public void TransformsRunInTheirChainAndBitmapsDrawThroughIt ()
		{
			string ct = Path.Combine (AppContext.BaseDirectory, "Assets", "CT-MONO2-16-brain.dcm");
			Com.Solteno.Dicom.DataSet ds = Load (ct);
			Com.Solteno.Dicom.Image image = ds.GetImage (0);
			var modality = new ModalityVOILUT (ds);
			Assert.False (modality.IsEmpty);
			Assert.True (new ModalityVOILUT (Load (Dicom.Data ("mono16.dcm"))).IsEmpty);
			// The output is sized for the 128x128 area; after RunTransform pixel 0 reads -1000 and
			// the centre pixel, index 64 * 128 + 64 = 8256, reads 35.
			Com.Solteno.Dicom.Image hu = modality.AllocateOutputImage (image, 128, 128);
			modality.RunTransform (image, 0, 0, 128, 128, hu, 0, 0);
			DataHandler values = hu.GetDataHandler (false);
			Assert.Equal (-1000, values.GetSignedLong (0));          // air
			Assert.Equal (35, values.GetSignedLong (64 * 128 + 64)); // brain

			var chain = new TransformsChain ();
			chain.AddTransform (modality);
			// DrawBitmap draws the image through the chain; GetBitmap returns the pixel count the
			// bitmap needs, 64 * 64 = 4096, and fills the buffer only when it is that large.
			var draw = new Com.Solteno.Dicom.DrawBitmap (image, chain);
			var small = new int [10];
			Assert.Equal (64 * 64, draw.GetBitmap (64, 64, 0, 0, 64, 64, small, small.Length));
			Assert.All (small, p => Assert.Equal (0, p));           // too small: left alone
			var pixels = new int [64 * 64];
			Assert.Equal (64 * 64, draw.GetBitmap (64, 64, 0, 0, 64, 64, pixels, pixels.Length));
			Assert.Equal (unchecked ((int)0xFF000000), pixels [0]);                  // -1000 HU is the minimum
			Assert.Equal (unchecked ((int)0xFFFFFFFF), pixels [4 * 64 + 32]);        // skull, the maximum
			// Black is -1000 HU and white 1000 HU, so 35 HU gives round(1035 * 255 / 2000) =
			// round(131.96) = 132 in each color byte.
			int brain = pixels [32 * 64 + 32] & 0xFF;
			Assert.Equal (Math.Round ((35 + 1000) * 255 / 2000.0), brain);
			// With a null Memory GetBitmap allocates one; passing that Memory back returns the
			// same object, so it is reused.
			Memory memory = draw.GetBitmap (64, 64, 0, 0, 64, 64, (Memory)null);
			Assert.NotNull (memory);
			Assert.Same (memory, draw.GetBitmap (64, 64, 0, 0, 64, 64, memory));
		}

		[Fact]
		public void DicomDirReadsRecordsAndBuildsThemBack ()
		{
			var dir = new DicomDir (Load (Dicom.Data ("DICOMDIR")));
			DirectoryRecord patient = dir.FirstRootRecord;
			Assert.Equal ("PATIENT", patient.TypeString);
			// The tree runs patient, study, series, image: three FirstChildRecord steps from the
			// first root reach the image, whose file parts are its path components.
			DirectoryRecord image = patient.FirstChildRecord.FirstChildRecord.FirstChildRecord;
			Assert.Equal (("IMAGE", "IMAGES", "IM2"), (image.TypeString, image.GetFilePart (0), image.GetFilePart (1)));
			// A missing record is a wrapper whose IsNull is true, not a null reference.
			Assert.True (image.NextRecord.IsNull);
			Assert.Equal ("SIXTEEN", patient.NextRecord.RecordDataSet.GetString (0x0010, 0, 0x0010, 0));
			Assert.True (patient.NextRecord.NextRecord.IsNull);

			var made = new DicomDir (new Com.Solteno.Dicom.DataSet ());
			// Records from NewRecord are linked by assigning child, next and referenced records;
			// the data set is produced only by BuildDataSet.
			DirectoryRecord p = made.NewRecord, s = made.NewRecord, i = made.NewRecord, q = made.NewRecord;
			p.TypeString = "PATIENT";
			s.TypeString = "STUDY";
			i.TypeString = "IMAGE";
			i.SetFilePart (0, "A");
			i.SetFilePart (1, "B");
			q.TypeString = "PATIENT";
			p.FirstChildRecord = s;
			s.FirstChildRecord = i;
			i.ReferencedRecord = s;
			p.NextRecord = q;
			made.FirstRootRecord = p;
			Com.Solteno.Dicom.DataSet built = made.BuildDataSet ();
			Assert.Equal ("UL", built.GetDataType (0x0004, 0, 0x1200));

			// Reading the built set back gives the same links, including the image's reference to
			// the study, and (0004,1200) holds a positive value.
			var back = new DicomDir (built);
			DirectoryRecord r = back.FirstRootRecord;
			Assert.Equal (("PATIENT", "STUDY", "IMAGE"), (r.TypeString, r.FirstChildRecord.TypeString, r.FirstChildRecord.FirstChildRecord.TypeString));
			Assert.Equal ("B", r.FirstChildRecord.FirstChildRecord.GetFilePart (1));
			Assert.Equal ("STUDY", r.FirstChildRecord.FirstChildRecord.ReferencedRecord.TypeString);
			Assert.Equal ("PATIENT", r.NextRecord.TypeString);
			Assert.True (r.NextRecord.NextRecord.IsNull);
			Assert.True (back.DirectoryDataSet.GetSignedLong (0x0004, 0, 0x1200, 0) > 0);
		}

		[Fact]
		public void RawCallsReachTheSameNativeObjects ()
		{
			string ct = Path.Combine (AppContext.BaseDirectory, "Assets", "CT-MONO2-16-brain.dcm");
			Com.Solteno.Dicom.DataSet ds = Load (ct);
			// cPtr points at the native object ds wraps, so a string set by the raw call is seen
			// through ds.GetString.
			long cPtr = Pointer.Of (ds);
			Assert.Equal ("DEMO^HEAD", SoltenoJNI.DataSet_getString (cPtr, ds, 0x0010, 0, 0x0010, 0));
			SoltenoJNI.DataSet_setString__SWIG_1 (cPtr, ds, 0x0010, 0, 0x0020, 0, "RAW-ID");
			Assert.Equal ("RAW-ID", ds.GetString (0x0010, 0, 0x0020, 0));

			// Objects created by raw calls have no wrapper, so null is passed as owner, and the
			// test frees each one itself with its Delete call.
			long voi = SoltenoJNI.New_VOILUT (cPtr, ds);
			int id = SoltenoJNI.VOILUT_getVOILUTId (voi, null, 0);
			SoltenoJNI.VOILUT_setVOILUT (voi, null, id);
			Assert.Equal ((40, 80), (SoltenoJNI.VOILUT_getCenter (voi, null), SoltenoJNI.VOILUT_getWidth (voi, null)));
			long image = SoltenoJNI.DataSet_getImage (cPtr, ds, 0);
			// The optimal window covers raw values 24 to 2024: center (24 + 2024) / 2 = 1024,
			// width 2024 - 24 = 2000.
			SoltenoJNI.VOILUT_applyOptimalVOI (voi, null, image, null, 0, 0, 128, 128);
			Assert.Equal ((1024, 2000), (SoltenoJNI.VOILUT_getCenter (voi, null), SoltenoJNI.VOILUT_getWidth (voi, null)));   // raw 24 to 2024
			SoltenoJNI.Delete_VOILUT (voi);
			SoltenoJNI.Delete_Image (image);

			long raw = SoltenoJNI.New_DataSet__SWIG_0 ();
			SoltenoJNI.DataSet_setSignedLong__SWIG_0 (raw, null, 0x0028, 0, 0x0010, 0, 7, "US");
			Assert.Equal (7, SoltenoJNI.DataSet_getSignedLong (raw, null, 0x0028, 0, 0x0010, 0));
			SoltenoJNI.Delete_DataSet (raw);

			// After assigning 4 bytes to a Memory of size 3, Memory_data copies all 4 into the
			// array and returns the count.
			long memory = SoltenoJNI.New_Memory__SWIG_1 (3);
			Assert.Equal (3, SoltenoJNI.Memory_size (memory, null));
			SoltenoJNI.Memory_assign (memory, null, new byte[] { 1, 2, 3, 4 });
			var copy = new byte [4];
			Assert.Equal (4, SoltenoJNI.Memory_data (memory, null, copy));
			Assert.Equal (new byte[] { 1, 2, 3, 4 }, copy);
			SoltenoJNI.MemoryPool_flush ();
			SoltenoJNI.Delete_Memory (memory);

			// getTransform gives a nonzero handle between the two monochrome spaces and 0 between
			// identical spaces, as the next test shows.
			Assert.Equal (3, SoltenoJNI.ColorTransformsFactory_getNumberOfChannels ("YBR_FULL_422"));
			Assert.True (SoltenoJNI.ColorTransformsFactory_isMonochrome ("MONOCHROME1"));
			Assert.NotEqual (0, SoltenoJNI.ColorTransformsFactory_getTransform ("MONOCHROME1", "MONOCHROME2"));
		}
	
		[Fact]
		public void NativeRulesConvertThroughTheVRAndRefuseWhatIsOutOfRange ()
		{
			Com.Solteno.Dicom.DataSet ds = Load (Dicom.Data ("mono16.dcm"));
			// The US value is read as text and text is parsed back into it, both through the
			// element's VR.
			Assert.Equal ("32", ds.GetString (0x0028, 0, 0x0010, 0));           // US read as text
			ds.SetString (0x0028, 0, 0x0010, 0, "48");
			Assert.Equal (48, ds.GetSignedLong (0x0028, 0, 0x0010, 0));          // text written into US
			// An absent tag gives 0 and an empty string, and a value index past the last gives 0,
			// without throwing; only a frame past the last throws.
			Assert.Equal ((0, ""), (ds.GetSignedLong (0x0011, 0, 0x0011, 0), ds.GetString (0x0011, 0, 0x0011, 0)));   // missing tag
			Assert.Equal (0, ds.GetSignedLong (0x0028, 0, 0x0010, 5));           // missing element
			Assert.ThrowsAny<Exception> (() => Load (Dicom.Data ("mono16.dcm")).GetImage (1));

			Com.Solteno.Dicom.Image image = Load (Dicom.Data ("mono16.dcm")).GetImage (0);
			var identity = new TransformsChain ();
			Assert.True (identity.IsEmpty);
			// An empty chain copies pixels unchanged: an 8x8 area starting at column 30 of the
			// 32-wide image runs past its edge and throws, while one at (2,1) puts source pixel 1
			// * 32 + 2 = 34 at output 0.
			Com.Solteno.Dicom.Image output = identity.AllocateOutputImage (image, 8, 8);
			Assert.ThrowsAny<Exception> (() => identity.RunTransform (image, 30, 0, 8, 8, output, 0, 0));
			identity.RunTransform (image, 2, 1, 8, 8, output, 0, 0);
			Assert.Equal (image.GetDataHandler (false).GetSignedLong (32 + 2), output.GetDataHandler (false).GetSignedLong (0));

			Assert.Equal ("YBR_FULL", SoltenoJNI.ColorTransformsFactory_normalizeColorSpace ("ybr_full_422"));
			Assert.Equal ("YBR_FULL_420", SoltenoJNI.ColorTransformsFactory_makeSubsampled ("YBR_FULL", true, true));
			Assert.True (SoltenoJNI.ColorTransformsFactory_isSubsampledX ("YBR_FULL_422") && !SoltenoJNI.ColorTransformsFactory_isSubsampledY ("YBR_FULL_422"));
			Assert.Equal (0, SoltenoJNI.ColorTransformsFactory_getTransform ("RGB", "RGB"));
		}
	}
}
