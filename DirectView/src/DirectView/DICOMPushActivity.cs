/*
 * Pushes the file named on screen to the given server, port and AE title with DICOMNetwork.Store,
 * calling as AE "DIRECTVIEW". The network work runs on a thread-pool thread, and the status or
 * error text is appended to a scrolling log through the UI thread.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;

namespace DirectView
{
	/// <summary>
	/// Sends a DICOM file to a DICOM server by C-STORE, off the UI thread, and logs the status of
	/// the answer or the error.
	/// </summary>
	[Activity(Label = "DICOM Push", HardwareAccelerated = false)]
	public class DICOMPushActivity : Activity
	{
		EditText editTextServerIP;
		EditText editTextServerPort;
		EditText editTextServerAETitle;
		EditText editTextFilePath;
		Button buttonPush;
		TextView textViewPushLog;
		
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			
			SetContentView(Resource.Layout.DICOMPush);
			
			editTextServerIP = FindViewById<EditText>(Resource.Id.editTextServerIP);
			editTextServerPort = FindViewById<EditText>(Resource.Id.editTextServerPort);
			editTextServerAETitle = FindViewById<EditText>(Resource.Id.editTextServerAETitle);
			editTextFilePath = FindViewById<EditText>(Resource.Id.editTextFilePath);
			buttonPush = FindViewById<Button>(Resource.Id.buttonPush);
			textViewPushLog = FindViewById<TextView>(Resource.Id.textViewPushLog);
			// Lets the log view scroll as lines build up.
			textViewPushLog.MovementMethod = new Android.Text.Method.ScrollingMovementMethod();
			
			buttonPush.Click += delegate {
				Push();
			};
		}
		
		void AppendLog(string line) {
			// Views may be changed only on the UI thread, and AppendLog is called from the worker.
			RunOnUiThread(() => textViewPushLog.Append(line + "\n"));
		}
		
		void Push() {
			// Field values are read on the UI thread before queuing, so the worker never touches
			// the views.
			string ip = editTextServerIP.Text;
			string port = editTextServerPort.Text;
			string aeTitle = editTextServerAETitle.Text;
			string filename = editTextFilePath.Text;
			
			System.Threading.ThreadPool.QueueUserWorkItem(state => {
				try {
					// int.Parse is inside the try, so a port that is not a number shows up as an
					// error line.
					int status = DICOMNetwork.Store(ip, int.Parse(port), aeTitle, "DIRECTVIEW", filename);
					// Only status 0 counts as success. A response without a status gives -1, which
					// shows as "FFFFFFFF" with "(failure)".
					AppendLog("Pushed " + filename + ": status 0x" + status.ToString("X4") + (status == 0 ? " (success)" : " (failure)"));
				}
				catch (Exception e) {
					AppendLog("Error: " + e.Message);
				}
			});
		}
	}
}
