/*
 * Drives the running app through its menu, item picks, Ok and Back, and checks the screen text for
 * opening a file and for the Info listing. The first test builds a temp root, points the storage
 * variable at it, and puts a scans folder inside with one image and one text file. It then checks
 * that a failed first open leaves no window, that the picker reopens in the last opened file's
 * folder, and that Back picks nothing. The second test checks Info with nothing loaded, then after
 * Demo, where each tag line is followed by its value line.
 */
using System;
using System.IO;
using System.Linq;
using Android.App;
using Xunit;

namespace DirectView.Tests
{
	/// <summary>Open through the file picker, and the Info screen.</summary>
	public class OpenAndInfoTests
	{
		[Fact]
		public void OpenPicksAFileShowsItAndStartsNextInItsFolder ()
		{
			string root = Dicom.TempFolder ();
			// The first picker screen lists only the scans folder, which shows the picker starts
			// from this root.
			Environment.SetEnvironmentVariable ("ANDROID_EXTERNAL_STORAGE", root);
			string folder = Path.Combine (root, "scans");
			Directory.CreateDirectory (folder);
			// A zeroed 4×4 image whose patient name PICKED^ONE is looked for once it is shown.
			Dicom.Image16 (Path.Combine (folder, "head.dcm"), "PICKED^ONE", 4, 4, new short [16], false);
			// A file beside the image that is not DICOM, so opening it must fail.
			File.WriteAllText (Path.Combine (folder, "notes.txt"), "not an image");

			App.StartEmpty ();
			Host.Menu ("Open");
			Host.WaitIdle ();
			string screen = Host.Screen ();
			Assert.Contains ("== Open DICOM file ==", screen);
			// Entries are numbered from 0, with .. first and folders ending in a slash.
			Assert.Contains ("[0] ..\n[1] scans/\n", screen);
			Host.Item (1);
			Host.WaitIdle ();
			Assert.Contains ("[0] ..\n[1] head.dcm\n[2] notes.txt\n", Host.Screen ());
			// Item 2 is notes.txt, and its error dialog is closed with Ok before the screen is
			// read.
			Host.Item (2);
			Host.WaitIdle ();
			Host.Ok ();
			Host.WaitIdle ();
			Assert.DoesNotContain ("/", Host.Screen ());          // a failed first open shows no window
			Host.Menu ("Open");
			Host.WaitIdle ();
			Host.Item (1);
			Host.WaitIdle ();
			screen = Host.Screen ();
			Assert.Contains ("== Direct DICOM Viewer ==", screen);
			Assert.Contains ("PICKED^ONE", screen);
			Assert.DoesNotContain ("[dialog]", screen);

			Host.Menu ("Open");
			Host.WaitIdle ();
			Assert.Contains ("[1] head.dcm", Host.Screen ());    // the last file's folder
			Host.Item (2);
			Host.WaitIdle ();
			screen = Host.Screen ();
			Assert.Contains ("[dialog] Info: Not a supported DICOM file. [OK]", screen);
			// The failure shows as a dialog alone, with no progress indicator left on screen.
			Assert.DoesNotContain ("[progress]", screen);

			Host.Ok ();
			Host.Menu ("Open");
			Host.WaitIdle ();
			Host.Back ();
			Host.WaitIdle ();
			screen = Host.Screen ();
			Assert.Contains ("== Direct DICOM Viewer ==", screen);
			Assert.DoesNotContain ("[dialog]", screen);       // nothing picked, nothing loads
		}

		[Fact]
		public void InfoListsEachTagWithItsDescriptionThenItsValue ()
		{
			App.StartEmpty ();
			Host.Menu ("Info");
			Host.WaitIdle ();
			// With no file loaded, the Info screen is its heading line and nothing more.
			Assert.Equal ("== DICOM Info ==\n", Host.Screen ());
			Host.Back ();
			Host.WaitIdle ();

			Host.Menu ("Demo");
			Host.Menu ("Info");
			Host.WaitIdle ();
			string screen = Host.Screen ();
			Assert.Contains ("] (0010,0010)Patient's Name\n[", screen);
			// The tag line ends in its group,element and its description, and the next line holds
			// the value, so each value is read at the found index plus one.
			string[] lines = screen.Split ('\n');
			int name = Array.FindIndex (lines, l => l.EndsWith ("(0010,0010)Patient's Name"));
			Assert.EndsWith ("] DEMO^HEAD", lines [name + 1]);
			int rows = Array.FindIndex (lines, l => l.EndsWith ("(0028,0010)Rows"));
			Assert.EndsWith ("] 128", lines [rows + 1]);
			int pixels = Array.FindIndex (lines, l => l.EndsWith ("(7FE0,0010)Pixel Data"));
			Assert.EndsWith ("] [32768]", lines [pixels + 1]);
		}
	}
}
