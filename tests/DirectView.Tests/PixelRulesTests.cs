/*
 * Writes small DICOM files from element tuples and opens them with DICOMUtils the way the app
 * does, then checks the RGBA buffer it fills. Each tuple is group, element, value representation
 * and value. Image, Mono8 and Window build these tuples, Dicom.Write saves them, and Open loads
 * the file. Rgba and Gray read pixels back by indexing with widthPowerOf2 rather than the image
 * width. The tests cover 8-bit, packed 12-bit and 16-bit samples, sign, rescale, MONOCHROME1,
 * palette tables, RGB layouts, frames, the auto window, presets and pixel data that is too short.
 */
using System;
using System.IO;
using System.Linq;
using Android.App;
using Xunit;

namespace DirectView.Tests
{
	/// <summary>The pixel rules of DICOMUtils: formats, rescale, photometric interpretations, windows.</summary>
	public class PixelRulesTests
	{
		/// <summary>
		/// Samples per pixel 1, bits allocated 8, bits stored 8 and high bit 7: the plain 8-bit
		/// monochrome elements.
		/// </summary>
		static readonly (int, int, string, object)[] Mono8 = { (0x28, 2, "US", 1), (0x28, 0x100, "US", 8), (0x28, 0x101, "US", 8), (0x28, 0x102, "US", 7) };

		/// <summary>DICOMUtils with the dictionaries loaded and the file opened as the app opens it.</summary>
		public static DICOMUtils Open (string file, out string info)
		{
			_ = Host.Top;   // the host sets up the app's folders
			var u = new DICOMUtils ();
			u.InitializeDicom ();
			// info stays null when the file opens. PixelDataShorterThanTheImageIsRefused reads its
			// message from here.
			u.OpenDicomFile (file, false, false, out info);
			return u;
		}

		static DICOMUtils Open (params (int, int, string, object)[] elements)
		{
			string info;
			// Writes the elements to rule.dcm in a temp folder, and the test fails if opening
			// gives any message.
			DICOMUtils u = Open (Dicom.Write (Path.Combine (Dicom.TempFolder (), "rule.dcm"), elements), out info);
			Assert.Null (info);
			return u;
		}

		static (int, int, string, object)[] Image (int rows, int columns, string photometric, params (int, int, string, object)[] more)
		{
			// Photometric interpretation, rows and columns come first, then the caller's elements
			// in the order given.
			return new (int, int, string, object)[] { (0x28, 4, "CS", photometric), (0x28, 0x10, "US", rows), (0x28, 0x11, "US", columns) }.Concat (more).ToArray ();
		}

		static byte[] Rgba (DICOMUtils u, int row, int column)
		{
			// Four bytes a pixel and rows widthPowerOf2 pixels long. With width 3 padded to 4, row
			// 0 column 2 starts at byte 8.
			int i = (row * u.widthPowerOf2 + column) * 4;
			return u.rgba.Skip (i).Take (4).ToArray ();
		}

		/// <summary>
		/// The red byte stands for the gray level.
		/// </summary>
		static int Gray (DICOMUtils u, int row, int column) { return Rgba (u, row, column) [0]; }

		static (int, int, string, object)[] Window (string level, string width)
		{
			// Window center (0028,1050) and width (0028,1051), given as decimal strings.
			return new (int, int, string, object)[] { (0x28, 0x1050, "DS", level), (0x28, 0x1051, "DS", width) };
		}

		[Fact]
		public void BitDepthsSignednessAndRescaleGiveTheWindowedGray ()
		{
			// 8-bit: 0..255 in the window 127.5/255 as the file has no window
			DICOMUtils u = Open (Image (1, 3, "MONOCHROME2", Mono8.Append ((0x7FE0, 0x10, "OB", new byte[] { 0, 100, 255, 0 })).ToArray ()));
			// With no window in the file, 127.5/255 spans 0..255, so the stored values come
			// through unchanged.
			Assert.Equal (new[] { 0, 100, 255 }, new[] { Gray (u, 0, 0), Gray (u, 0, 1), Gray (u, 0, 2) });
			// Three columns pad to a row of 4.
			Assert.Equal (4, u.widthPowerOf2);

			// 12-bit packed: 0x123 and 0xABC in three bytes, window 0x800/0x1000
			u = Open (Image (1, 2, "MONOCHROME2", Window ("2048", "4096").Concat (new (int, int, string, object)[] {
				(0x28, 2, "US", 1), (0x28, 0x100, "US", 12), (0x28, 0x101, "US", 12), (0x28, 0x102, "US", 11),
				(0x7FE0, 0x10, "OB", new byte[] { 0x23, 0xC1, 0xAB }) }).ToArray ()));
			// The low byte 0x23 and the low nibble 1 of 0xC1 make 0x123. The byte 0xAB and the
			// high nibble C make 0xABC.
			Assert.Equal (new ushort[] { 0x123, 0xABC }, u.data16.Take (2));
			// Window 2048/4096 spans 0..4096, so gray is value×255/4096, and 0x123 = 291 gives 18.
			Assert.Equal ((int)(0x123 * 255f / 4096), Gray (u, 0, 0));

			// 16-bit unsigned with slope 2 and intercept -100: 50 -> 0 HU, 550 -> 1000 HU
			var common16 = new (int, int, string, object)[] { (0x28, 2, "US", 1), (0x28, 0x100, "US", 16), (0x28, 0x101, "US", 16), (0x28, 0x102, "US", 15),
				(0x28, 0x1052, "DS", "-100"), (0x28, 0x1053, "DS", "2") };
			u = Open (Image (1, 2, "MONOCHROME2", Window ("500", "1000").Concat (common16).Append ((0x7FE0, 0x10, "OW", new ushort[] { 50, 550 })).ToArray ()));
			// 50×2−100 = 0 HU is the window floor 500−500, and 550×2−100 = 1000 HU is its top.
			Assert.Equal (new[] { 0, 255 }, new[] { Gray (u, 0, 0), Gray (u, 0, 1) });

			// 16-bit signed: -500 -> -1100 HU is below the window, 300 -> 500 HU mid gray
			u = Open (Image (1, 2, "MONOCHROME2", Window ("500", "1000").Concat (common16).Append ((0x28, 0x103, "US", 1))
				.Append ((0x7FE0, 0x10, "OW", new short[] { -500, 300 })).ToArray ()));
			Assert.Equal (0, Gray (u, 0, 0));
			// 300×2−100 = 500 HU sits on the window center, so it shows as 127 or 128.
			Assert.InRange (Gray (u, 0, 1), 127, 128);

			// 12 bits signed in 16: 0x0E0C is -500 from its high bit 11, shown and auto windowed as such
			u = Open (Image (1, 2, "MONOCHROME2", Window ("0", "2000").Concat (new (int, int, string, object)[] { (0x28, 2, "US", 1), (0x28, 0x100, "US", 16),
				(0x28, 0x101, "US", 12), (0x28, 0x102, "US", 11), (0x28, 0x103, "US", 1), (0x7FE0, 0x10, "OW", new ushort[] { 0x0E0C, 500 }) }).ToArray ()));
			// Window 0/2000 spans −1000..1000, so −500 gives 63 and 500 gives 191.
			Assert.Equal (new[] { 63, 191 }, new[] { Gray (u, 0, 0), Gray (u, 0, 1) });
			u.AutoWindowLevelWidth ();
			// The level is the midpoint of minimum and maximum and the width is their difference,
			// so −500 and 500 give 0 and 1000.
			Assert.Equal ((0f, 1000f), (u.windowLevel, u.windowWidth));
		}

		[Fact]
		public void Monochrome1Inverts ()
		{
			DICOMUtils u = Open (Image (1, 2, "MONOCHROME1", Mono8.Append ((0x7FE0, 0x10, "OB", new byte[] { 0, 255 })).ToArray ()));
			// Under MONOCHROME1 a stored 0 shows white and 255 shows black.
			Assert.Equal (new[] { 255, 0 }, new[] { Gray (u, 0, 0), Gray (u, 0, 1) });
		}

		[Fact]
		public void PaletteColorMapsThroughItsLutOf8Or16Bits ()
		{
			// Red, green and blue descriptors, each the single value 4. Pixel values 1 and 3 pick
			// entries 1 and 3 of the tables below.
			var descriptor = new (int, int, string, object)[] { (0x28, 0x1101, "US", 4), (0x28, 0x1102, "US", 4), (0x28, 0x1103, "US", 4) };
			var pixels = (0x7FE0, 0x10, "OB", (object)new byte[] { 1, 3 });
			DICOMUtils u = Open (Image (1, 2, "PALETTE COLOR", Mono8.Concat (descriptor).Concat (new (int, int, string, object)[] {
				(0x28, 0x1201, "OB", new byte[] { 0, 10, 20, 30 }), (0x28, 0x1202, "OB", new byte[] { 0, 40, 50, 60 }),
				(0x28, 0x1203, "OB", new byte[] { 0, 70, 80, 90 }), pixels }).ToArray ()));
			// Value 1 maps to 10, 40 and 70 from the three tables, and alpha is always 255.
			Assert.Equal (new byte[] { 10, 40, 70, 255 }, Rgba (u, 0, 0));
			Assert.Equal (new byte[] { 30, 60, 90, 255 }, Rgba (u, 0, 1));

			u = Open (Image (1, 2, "PALETTE COLOR", Mono8.Concat (descriptor).Concat (new (int, int, string, object)[] {
				(0x28, 0x1201, "OW", new ushort[] { 0, 0x0A00, 0x1400, 0x1E00 }), (0x28, 0x1202, "OW", new ushort[] { 0, 0x2800, 0x3200, 0x3C00 }),
				(0x28, 0x1203, "OW", new ushort[] { 0, 0x4600, 0x5000, 0x5A00 }), pixels }).ToArray ()));
			// The 16-bit entries keep their high byte, 0x0A00 giving 10, so the colors match the
			// 8-bit tables.
			Assert.Equal (new byte[] { 10, 40, 70, 255 }, Rgba (u, 0, 0));
			Assert.Equal (new byte[] { 30, 60, 90, 255 }, Rgba (u, 0, 1));
		}

		static (int, int, string, object)[] Rgb (int planar, byte[] pixels, string frames = "1")
		{
			// Samples per pixel 3 and the planar configuration as given, with the frame count as
			// an IS string.
			return Image (1, 2, "RGB", (0x28, 2, "US", 3), (0x28, 6, "US", planar), (0x28, 8, "IS", frames), (0x28, 0x100, "US", 8),
				(0x28, 0x101, "US", 8), (0x28, 0x102, "US", 7), (0x7FE0, 0x10, "OB", pixels));
		}

		[Fact]
		public void RgbReadsInterleavedAndPlanarSamples ()
		{
			// Planar configuration 0 interleaves R, G and B for each pixel.
			DICOMUtils u = Open (Rgb (0, new byte[] { 1, 2, 3, 4, 5, 6 }));
			Assert.Equal (new byte[] { 1, 2, 3, 255 }, Rgba (u, 0, 0));
			Assert.Equal (new byte[] { 4, 5, 6, 255 }, Rgba (u, 0, 1));
			// Planar configuration 1 stores all reds, then all greens, then all blues: 1,4 | 2,5 |
			// 3,6.
			u = Open (Rgb (1, new byte[] { 1, 4, 2, 5, 3, 6 }));
			Assert.Equal (new byte[] { 1, 2, 3, 255 }, Rgba (u, 0, 0));
			Assert.Equal (new byte[] { 4, 5, 6, 255 }, Rgba (u, 0, 1));
		}

		[Fact]
		public void ARgbFrameIsFoundPastThreeSamplesAPixel ()
		{
			DICOMUtils u = Open (Rgb (0, new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 }, "2"));
			// Frame 1 starts after 2 pixels × 3 samples = 6 bytes, so it reads 7..12. UpdateImage
			// runs before rgba is read.
			u.UpdateFrameOrFilenameIndex (1);
			u.UpdateImage ();
			Assert.Equal (new byte[] { 7, 8, 9, 255 }, Rgba (u, 0, 0));
			Assert.Equal (new byte[] { 10, 11, 12, 255 }, Rgba (u, 0, 1));
		}

		[Fact]
		public void AutoWindowSpansTheFramesMinimumToMaximum ()
		{
			DICOMUtils u = Open (Image (1, 2, "MONOCHROME2", Window ("0", "10").Concat (new (int, int, string, object)[] {
				(0x28, 2, "US", 1), (0x28, 8, "IS", "2"), (0x28, 0x100, "US", 16), (0x28, 0x101, "US", 16), (0x28, 0x102, "US", 15),
				(0x28, 0x103, "US", 1), (0x28, 0x1052, "DS", "-1000"), (0x28, 0x1053, "DS", "1"),
				(0x7FE0, 0x10, "OW", new short[] { 100, 300, 1000, 1400 }) }).ToArray ()));
			u.AutoWindowLevelWidth ();
			// With intercept −1000, frame 0 stores 100 and 300, which are −900 and −700 HU, giving
			// level −800 and width 200.
			Assert.Equal ((-800f, 200f), (u.windowLevel, u.windowWidth));
			u.UpdateFrameOrFilenameIndex (1);
			u.AutoWindowLevelWidth ();
			// Frame 1 stores 1000 and 1400, which are 0 and 400 HU, giving 200/400.
			Assert.Equal ((200f, 400f), (u.windowLevel, u.windowWidth));
			// The new frame's minimum and maximum lie on the window's ends, so they show as 0 and
			// 255.
			Assert.Equal (new[] { 0, 255 }, new[] { Gray (u, 0, 0), Gray (u, 0, 1) });
		}

		[Fact]
		public void APresetIsFoundByNameAndAnUnknownNameChangesNothing ()
		{
			DICOMUtils u = Open (Image (1, 2, "MONOCHROME2", Mono8.Append ((0x7FE0, 0x10, "OB", new byte[] { 0, 255 })).ToArray ()));
			u.UseWindowPreset ("Lung");
			Assert.Equal ((-400f, 1500f), (u.windowLevel, u.windowWidth));
			u.UseWindowPreset ("Knee");
			// An unknown preset name leaves the Lung window in place.
			Assert.Equal ((-400f, 1500f), (u.windowLevel, u.windowWidth));
		}

		[Fact]
		public void PixelDataShorterThanTheImageIsRefused ()
		{
			string info;
			string file = Dicom.Write (Path.Combine (Dicom.TempFolder (), "short.dcm"),
				Image (4, 4, "MONOCHROME2", Mono8.Append ((0x7FE0, 0x10, "OB", new byte[10])).ToArray ()));
			DICOMUtils u = Open (file, out info);
			Assert.Equal ("Image size does not match pixel data!", info);
			// A refused file leaves data8 null.
			Assert.Null (u.data8);
		}
	}
}
