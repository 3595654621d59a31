/*
 * Checks that compressed pixel data decodes like its uncompressed source, both on screen and in
 * the decoded arrays. Alone copies each file into a fresh temp folder, and Open decodes it with
 * the app's reader via PixelRulesTests.Open after loading the native library. On screen three
 * sample pixels must lie within 6 gray levels of the source's; in memory RLE and lossless JPEG
 * must match exactly, while baseline JPEG may differ by 8 at most and 2 on average.
 */
using System;
using System.IO;
using System.Linq;
using Android.App;
using Xunit;

namespace DirectView.Tests
{
	/// <summary>JPEG and RLE pixel data decoded through the binding (ComSoltenoDicom) and solteno_lib.</summary>
	public class CompressedTests
	{
		/// <summary>A copy in a folder of its own, so no series scan meets the other test files.</summary>
		static string Alone (string name)
		{
			string path = Path.Combine (Dicom.TempFolder (), name);
			File.Copy (Dicom.Data (name), path);
			return path;
		}

		static DICOMUtils Open (string name)
		{
			Java.Lang.JavaSystem.LoadLibrary ("solteno_lib");   // as MainActivity does
			string info;
			DICOMUtils u = PixelRulesTests.Open (Alone (name), out info);
			Assert.NotNull (u.rgba);
			return u;
		}

		[Fact]
		public void CompressedFilesShowInTheAppLikeTheirSources ()
		{
			// Each pair starts the app twice: first with the source to get the expected grays,
			// then with the compressed file.
			foreach (var (file, source) in new[] { ("rle16.dcm", "mono16.dcm"), ("jpegll16.dcm", "mono16.dcm"), ("jpegb8.dcm", "mono8.dcm") }) {
				App.Start (Alone (source));
				int[] expected = { App.ShownGray (32, 5, 5), App.ShownGray (32, 20, 9), App.ShownGray (32, 30, 28) };
				App.Start (Alone (file));
				string screen = Host.Screen ();
				Assert.DoesNotContain ("[dialog]", screen);
				Assert.Contains (source == "mono8.dcm" ? "EIGHT" : "SIXTEEN", screen);
				int[] shown = { App.ShownGray (32, 5, 5), App.ShownGray (32, 20, 9), App.ShownGray (32, 30, 28) };
				for (int i = 0; i < 3; i++)
					Assert.InRange (shown [i], expected [i] - 6, expected [i] + 6);
			}
		}

		[Fact]
		public void LosslessCodecsGiveExactlyTheSourcePixels ()
		{
			ushort[] source = Open ("mono16.dcm").data16;
			Assert.Equal (source, Open ("rle16.dcm").data16);
			Assert.Equal (source, Open ("jpegll16.dcm").data16);
		}

		[Fact]
		public void BaselineJpegStaysWithinItsLoss ()
		{
			byte[] source = Open ("mono8.dcm").data8, decoded = Open ("jpegb8.dcm").data8;
			Assert.Equal (source.Length, decoded.Length);
			Assert.True (source.Zip (decoded, (a, b) => Math.Abs (a - b)).Max () <= 8);
			Assert.True (source.Zip (decoded, (a, b) => Math.Abs (a - b)).Average () <= 2);
		}

		[Fact]
		public void MultiFrameCompressedFilesGiveEachFrame ()
		{
			ushort[] source = Open ("multi16.dcm").data16;
			// Three frames of 16x16 give 768 values, all frames in one array.
			Assert.Equal (3 * 16 * 16, source.Length);
			Assert.Equal (source, Open ("rlemulti16.dcm").data16);
			Assert.Equal (source, Open ("jpegllmulti16.dcm").data16);
		}
	}
}
