/*
 * Drives the app's Server and Push screens against dcmtk command-line tools on the loopback. xUnit
 * builds and disposes an instance per test, so the server settings file is saved at construction
 * and restored or deleted in Dispose. FreePort asks the system for an unused port, Run starts a
 * tool and returns its exit code, and DataSetOf strips the meta group so sent and stored files
 * compare by data set bytes alone. The Server test starts the server, sends echo and store, then
 * checks the stored files, the log and the fields kept after reopening; the Push test sends to
 * storescp, then to a port with no listener.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Android.App;
using Xunit;

namespace DirectView.Tests
{
	/// <summary>The Server and Push screens, with dcmtk's tools as the peers on this machine.</summary>
	public class NetworkTests : IDisposable
	{
		static readonly string settings = Path.Combine (Host.FilesDir, "shared_prefs", "DICOMServer.txt");
		/// <summary>
		/// Read when the instance is constructed, before the test changes the file.
		/// </summary>
		readonly string earlier = File.Exists (settings) ? File.ReadAllText (settings) : null;

		/// <summary>Leaves the app's server settings as the test found them.</summary>
		public void Dispose ()
		{
			if (earlier != null)
				File.WriteAllText (settings, earlier);
			else if (File.Exists (settings))
				File.Delete (settings);
		}

		public static int FreePort ()
		{
			// Port 0 makes the system choose a free port, which is released as soon as it is read.
			var l = new TcpListener (IPAddress.Loopback, 0);
			l.Start ();
			int port = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop ();
			return port;
		}

		public static int Run (string tool, string arguments)
		{
			var p = Process.Start (new ProcessStartInfo (tool, arguments) { RedirectStandardOutput = true, RedirectStandardError = true });
			// Both streams are drained without waiting, so a tool writing much output cannot block
			// on a full pipe before it exits.
			p.StandardOutput.ReadToEndAsync ();
			p.StandardError.ReadToEndAsync ();
			// After 30000 ms a tool still running is killed and a TimeoutException fails the test.
			if (!p.WaitForExit (30000)) {
				p.Kill ();
				throw new TimeoutException (tool + " did not finish");
			}
			return p.ExitCode;
		}

		/// <summary>The data set of a Part 10 file: the bytes after its meta group.</summary>
		public static byte[] DataSetOf (string file)
		{
			byte[] bytes = File.ReadAllBytes (file);
			string c, i, ts;
			int start;
			// ReadPart10 gives where the data set starts, so files are compared without their meta
			// groups.
			DICOMNetwork.ReadPart10 (bytes, out c, out i, out ts, out start);
			return bytes.Skip (start).ToArray ();
		}

		static void OpenServerScreen ()
		{
			App.StartEmpty ();
			Host.Menu ("Server");
			Host.WaitIdle ();
		}

		[Fact]
		public void ServerAnswersEchoStoresFilesRejectsOtherTitlesAndKeepsItsFields ()
		{
			// With no settings file the screen shows its defaults, such as port 11112.
			if (File.Exists (settings))
				File.Delete (settings);
			OpenServerScreen ();
			string screen = Host.Screen ();
			Assert.Contains ("== DICOM Server ==", screen);
			Assert.Matches (@"\[textViewIP\] IP: \d+\.\d+\.\d+\.\d+", screen);
			Assert.Contains ("[edit editTextPort] 11112", screen);
			Assert.Contains ("[button buttonServer] Start", screen);

			string dir = Dicom.TempFolder (), storage = Path.Combine (dir, "received");
			string a = Dicom.Image16 (Path.Combine (dir, "a.dcm"), "SENT^A", 4, 4, new short [16], false);
			string b = Dicom.Image16 (Path.Combine (dir, "b.dcm"), "SENT^B", 4, 4, Enumerable.Range (0, 16).Select (i => (short)i).ToArray (), false);
			int port = FreePort ();
			Host.EnterText ("editTextPort", port.ToString ());
			Host.EnterText ("editTextAETitle", "VIEWERSCP");
			Host.EnterText ("editTextStoragePath", storage);
			Host.Tap ("buttonServer");
			Host.WaitIdle ();
			Assert.Contains ("[button buttonServer] Stop", Host.Screen ());

			Assert.Equal (0, Run ("echoscu", "-aec VIEWERSCP 127.0.0.1 " + port));
			Assert.Equal (0, Run ("storescu", "-aec VIEWERSCP 127.0.0.1 " + port + " " + a + " " + b));
			// An echo to another called AE title must fail, and the server logs the rejection.
			Assert.NotEqual (0, Run ("echoscu", "-aec OTHERSCP 127.0.0.1 " + port));
			Host.WaitIdle ();
			string[] stored = Directory.GetFiles (storage);
			Assert.Equal (2, stored.Length);
			Assert.Contains (stored, f => DataSetOf (f).SequenceEqual (DataSetOf (a)));
			Assert.Contains (stored, f => DataSetOf (f).SequenceEqual (DataSetOf (b)));
			screen = Host.Screen ();
			Assert.Contains ("C-ECHO from ECHOSCU", screen);
			foreach (string f in stored)
				Assert.Contains ("Stored " + f, screen);
			Assert.Contains ("Rejected association from ECHOSCU: called AE title OTHERSCP", screen);

			Host.Tap ("buttonServer");
			Host.WaitIdle ();
			Assert.Contains ("[button buttonServer] Start", Host.Screen ());
			// Start would throw if the server still held the port, so binding it again proves Stop
			// released it.
			var again = new TcpListener (IPAddress.Any, port);
			again.Start ();          // the port is free after Stop
			again.Stop ();

			// Leaving and reopening the screen shows the fields as read back from the settings.
			Host.Back ();
			Host.WaitIdle ();
			Host.Menu ("Server");
			Host.WaitIdle ();
			screen = Host.Screen ();
			Assert.Contains ("[edit editTextPort] " + port, screen);
			Assert.Contains ("[edit editTextAETitle] VIEWERSCP", screen);
			Assert.Contains ("[edit editTextStoragePath] " + storage, screen);
		}
	
		[Fact]
		public void PushSendsTheFileToAServerOrLogsTheConnectionError ()
		{
			string dir = Dicom.TempFolder (), received = Path.Combine (dir, "received");
			Directory.CreateDirectory (received);
			string file = Dicom.Image16 (Path.Combine (dir, "push.dcm"), "PUSHED", 4, 4, Enumerable.Range (0, 16).Select (i => (short)(i * 3)).ToArray (), true);
			int port = FreePort ();
			var scp = Process.Start (new ProcessStartInfo ("storescp", "-aet PUSHSCP -od " + received + " " + port) { RedirectStandardOutput = true, RedirectStandardError = true });
			try {
				App.StartEmpty ();
				Host.Menu ("Push");
				Host.WaitIdle ();
				Assert.Contains ("== DICOM Push ==", Host.Screen ());
				Host.EnterText ("editTextServerIP", "127.0.0.1");
				Host.EnterText ("editTextServerPort", port.ToString ());
				Host.EnterText ("editTextServerAETitle", "PUSHSCP");
				Host.EnterText ("editTextFilePath", file);
				// Echo is tried up to 50 times, 100 ms apart, about 5 s in all, until storescp
				// accepts.
				for (int i = 0; i < 50 && Run ("echoscu", "-aec PUSHSCP 127.0.0.1 " + port) != 0; i++)
					System.Threading.Thread.Sleep (100);   // until storescp listens
				Host.Tap ("buttonPush");
				// The result appears later, so the screen is polled up to 100 times, about 10 s,
				// for the log line.
				for (int i = 0; i < 100 && !Host.Screen ().Contains ("Pushed"); i++)
					System.Threading.Thread.Sleep (100);
				Assert.Contains ("Pushed " + file + ": status 0x0000 (success)", Host.Screen ());
				string[] stored = Directory.GetFiles (received);
				Assert.Single (stored);
				Assert.Equal (DataSetOf (file), DataSetOf (stored [0]));
			} finally {
				// storescp is killed even if an assertion fails.
				scp.Kill ();
			}

			// A fresh free port has no listener, so this push must log a refused connection.
			Host.EnterText ("editTextServerPort", FreePort ().ToString ());
			Host.Tap ("buttonPush");
			for (int i = 0; i < 100 && !Host.Screen ().Contains ("Error"); i++)
				System.Threading.Thread.Sleep (100);
			Assert.Contains ("Error: Connection refused", Host.Screen ());
		}
	}
}
