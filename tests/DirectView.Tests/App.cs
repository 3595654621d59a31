using System;
using System.IO;
using Android.App;
using com.fendevex.directdicomviewer;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace DirectView.Tests
{
	/// <summary>The app as the phone starts it: MainActivity launched by the stand-in host.</summary>
	static class App
	{
		public static Activity Start (string file = null)
		{
			return Host.Launch (typeof (MainActivity), file == null ? null : new Uri (file).AbsoluteUri);
		}

		/// <summary>Starts the app with no file and closes its info dialog.</summary>
		public static void StartEmpty ()
		{
			Start ();
			Host.Ok ();
		}

		/// <summary>The frame's pixel (RGBA) at a screen position.</summary>
		public static byte[] Pixel (byte[] frame, int width, int x, int y)
		{
			int i = (y * width + x) * 4;
			return new[] { frame [i], frame [i + 1], frame [i + 2], frame [i + 3] };
		}

		/// <summary>The gray level the GL frame shows for pixel (column, row) of a square image that fills the view's width.</summary>
		public static int ShownGray (int imageSize, int column, int row)
		{
			int w, h;
			byte[] frame = Host.ReadFrame (out w, out h);
			float scale = (float)w / imageSize;
			int x = (int)((column + 0.5f) * scale), y = (int)(h / 2 - w / 2 + (row + 0.5f) * scale);
			return Pixel (frame, w, x, y) [0];
		}
	}

	public class StartAndDemoTests
	{
		[Fact]
		public void StartWithoutFileShowsTheInfoDialog ()
		{
			App.Start ();
			Assert.Contains ("[dialog] Info: Click Options->Demo to load demo image.", Host.Screen ());
		}

		[Fact]
		public void StartWithFileShowsItOnceTheViewLoads ()
		{
			var pixels = new short [16 * 16];
			for (int i = 0; i < pixels.Length; i++)
				pixels [i] = (short)(i % 16 < 8 ? 0 : 1000);
			string file = Dicom.Image16 (Path.Combine (Dicom.TempFolder (), "start file.dcm"), "START^FILE", 16, 16, pixels, true,
				(0x28, 0x1050, "DS", "500"), (0x28, 0x1051, "DS", "1000"));
			App.Start (file);
			string screen = Host.Screen ();
			Assert.Contains ("START^FILE", screen);
			Assert.Contains ("500/1000", screen);
			Assert.DoesNotContain ("[dialog]", screen);
			Assert.InRange (App.ShownGray (16, 3, 8), 0, 3);
			Assert.InRange (App.ShownGray (16, 12, 8), 252, 255);
		}

		[Fact]
		public void DemoShowsTheBundledCTWithItsTextsAndWindow ()
		{
			App.StartEmpty ();
			Host.Menu ("Demo");
			Host.WaitIdle ();
			string screen = Host.Screen ();
			foreach (string text in new[] { "40/80", "DEMO^HEAD", "DV-0001", "19700101", "\nO\n", "\nCT\n", "DirectView Phantom Works", "Demo General Hospital" })
				Assert.Contains (text, screen);

			int w, h;
			byte[] frame = Host.ReadFrame (out w, out h);
			Assert.Equal (new byte[] { 128, 128, 128, 255 }, App.Pixel (frame, w, w / 2, 20));  // the clear color above the quad
			Assert.InRange (App.ShownGray (128, 4, 4), 0, 2);          // air, -1000 HU
			Assert.InRange (App.ShownGray (128, 64, 8), 253, 255);     // skull, 1000 HU
			Assert.InRange (App.ShownGray (128, 64, 64), 108, 115);    // brain, 35 HU in window 40/80
			Assert.InRange (App.ShownGray (128, 50, 60), 12, 20);      // ventricle, 5 HU
		}
	}
}
