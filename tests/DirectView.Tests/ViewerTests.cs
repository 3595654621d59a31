/*
 * Runs the app on the demo image or on generated 16-bit files, then checks the screen text and the
 * drawn pixels after presets, a drag, a pinch and slider seeks. Demo starts the app empty and
 * opens the demo image. Window gives each generated file 500/1000, so stored values 0, 500 and
 * 1000 show as black, mid gray and white. SeriesFile writes files that share one series UID and
 * may carry a slice location, so the slider steps across files by location or, without one, in
 * folder order.
 */
using System;
using System.IO;
using System.Linq;
using Android.App;
using Xunit;

namespace DirectView.Tests
{
	/// <summary>Window presets, drag, pinch and the slider, through the running app.</summary>
	public class ViewerTests
	{
		static void Demo ()
		{
			App.StartEmpty ();
			Host.Menu ("Demo");
			Host.WaitIdle ();
		}

		[Fact]
		public void PresetsDefaultAndAutoSetTheWindow ()
		{
			Demo ();
			// The gray shown under the opening window is kept to compare with after Default.
			int brain = App.ShownGray (128, 64, 64);
			Host.Menu ("Bone");
			Host.WaitIdle ();
			Assert.Contains ("300/1500", Host.Screen ());
			Assert.InRange (App.ShownGray (128, 64, 64), 80, 85);             // 35 HU in the bone window
			Host.Menu ("Auto");
			Host.WaitIdle ();
			Assert.Contains ("0/2000", Host.Screen ());                       // -1000 to 1000 HU
			Host.Menu ("Default");
			Host.WaitIdle ();
			Assert.Contains ("40/80", Host.Screen ());
			Assert.Equal (brain, App.ShownGray (128, 64, 64));
		}

		[Fact]
		public void DragMovesLevelAlongXAndWidthAlongY ()
		{
			Demo ();
			int brain = App.ShownGray (128, 64, 64);
			Host.Drag (100, 50);
			Host.WaitIdle ();
			// From the default 40/80, dragging 100 across and 50 down gives 30/75.
			Assert.Contains ("30/75", Host.Screen ());
			Assert.True (App.ShownGray (128, 64, 64) > brain);               // a lower level shows 35 HU brighter
		}

		[Fact]
		public void PinchZoomsAroundTheFocus ()
		{
			Demo ();
			int w, h;
			byte[] frame = Host.ReadFrame (out w, out h);
			Assert.Equal (128, App.Pixel (frame, w, w / 2, 60) [0]);        // above the quad
			Assert.Equal (0, App.Pixel (frame, w, 5, h / 2) [0]);           // air beside the head
			// Zooms by a factor of 2 and then reads the frame again.
			Host.Pinch (2);
			Host.WaitIdle ();
			frame = Host.ReadFrame (out w, out h);
			Assert.NotEqual (128, App.Pixel (frame, w, w / 2, 60) [0]);     // the image now reaches the top
			Assert.InRange (App.Pixel (frame, w, 5, h / 2) [0], 90, 120);   // and the brain the left edge
		}

		static short[] Flat (int n, short value) { return Enumerable.Repeat (value, n).ToArray (); }

		static readonly (int, int, string, object)[] Window = { (0x28, 0x1050, "DS", "500"), (0x28, 0x1051, "DS", "1000") };

		[Fact]
		public void SliderStepsThroughTheFramesOfAFile ()
		{
			// Three 8×8 frames of 64 values each, set to 0, 500 and 1000.
			short[] pixels = Flat (64, 0).Concat (Flat (64, 500)).Concat (Flat (64, 1000)).ToArray ();
			string file = Dicom.Image16 (Path.Combine (Dicom.TempFolder (), "frames.dcm"), "FRAMES", 8, 8, pixels, false,
				Window.Append ((0x28, 0x0008, "IS", "3")).ToArray ());
			App.Start (file);
			// The slider shows the current index over the last index.
			Assert.Contains ("[slider] 0/2", Host.Screen ());
			Assert.InRange (App.ShownGray (8, 4, 4), 0, 1);
			Host.Seek (2);
			Host.WaitIdle ();
			Assert.InRange (App.ShownGray (8, 4, 4), 254, 255);
			Host.Seek (1);
			Host.WaitIdle ();
			// 500 sits on the window center, so it shows near mid gray.
			Assert.InRange (App.ShownGray (8, 4, 4), 126, 129);
		}

		static string SeriesFile (string dir, string name, short value, string location)
		{
			// Every file gets the same series UID and may also get a slice location (0020,1041).
			var more = Window.Append ((0x20, 0x000E, "UI", "1.2.826.0.1.3680043.10.1001.77"));
			if (location != null)
				more = more.Append ((0x20, 0x1041, "DS", location));
			return Dicom.Image16 (Path.Combine (dir, name), "SERIES", 8, 8, Flat (64, value), false, more.ToArray ());
		}

		[Fact]
		public void SliderStepsThroughASeriesBySliceLocationOrFolderOrder ()
		{
			string dir = Dicom.TempFolder ();
			string a = SeriesFile (dir, "a.dcm", 1000, "30");
			SeriesFile (dir, "b.dcm", 0, "10");
			SeriesFile (dir, "c.dcm", 500, "20");
			App.Start (a);
			// Locations 10, 20 and 30 order the files b, c, a.
			Assert.Contains ("[slider] 2/2", Host.Screen ());                // a lies last by slice location
			Host.Seek (0);
			Host.WaitIdle ();
			Assert.InRange (App.ShownGray (8, 4, 4), 0, 1);                  // b
			Host.Seek (1);
			Host.WaitIdle ();
			Assert.InRange (App.ShownGray (8, 4, 4), 126, 129);              // c

			dir = Dicom.TempFolder ();
			short[] values = { 0, 500, 1000 };
			for (int i = 0; i < 3; i++)
				SeriesFile (dir, "s" + i + ".dcm", values [i], null);
			// The order comes from Directory.GetFiles rather than from the names, so the expected
			// gray is worked out from the digit in the third file's name.
			string[] order = Directory.GetFiles (dir);
			App.Start (order [0]);
			Assert.Contains ("[slider] 0/2", Host.Screen ());
			Host.Seek (2);
			Host.WaitIdle ();
			// A name such as s2 gives index 2 and an expected gray of 255.
			int expected = new[] { 0, 127, 255 } [int.Parse (Path.GetFileNameWithoutExtension (order [2]).Substring (1))];
			Assert.InRange (App.ShownGray (8, 4, 4), expected - 1, expected + 2);      // the third file in folder order
		}
	}
}
