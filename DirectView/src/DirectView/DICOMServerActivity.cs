/*
 * Runs a settings screen for a DICOM receiving server. It shows the device's IPv4 address, fills
 * port, AE title and storage path from private preferences, and toggles a DICOMServer with one
 * button. The runServer flag records which action the next click takes. StartServer saves the
 * fields only once the server has been built and started, and StopServer, which OnDestroy also
 * calls, drops the server and resets the button.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.IO;
using Java.Lang;
using Java.Net;
using Android.Util;

namespace DirectView
{
    [Activity(Label = "DICOM Server", HardwareAccelerated = false)]			
    public class DICOMServerActivity : Activity
    {
		TextView textIP;
		EditText editTextPort;
		TextView textViewLog;
		Button buttonServer;
		
		TextView textAETitle;
		EditText editTextAETitle;
		
		TextView textStoragePath;
		EditText editTextStoragePath;
		
		
		
		/// <summary>
		/// True while no server runs, so the next click starts one; only a successful StartServer
		/// sets it to false.
		/// </summary>
		bool runServer = true;
		DICOMServer server;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
			
			SetContentView(Resource.Layout.DICOMServer);
			
			textIP = FindViewById<TextView>(Resource.Id.textViewIP);
			editTextPort = FindViewById<EditText>(Resource.Id.editTextPort);
			textViewLog = FindViewById<TextView>(Resource.Id.textViewLog);
			textViewLog.MovementMethod = new Android.Text.Method.ScrollingMovementMethod();
			buttonServer = FindViewById<Button>(Resource.Id.buttonServer);
			
			textAETitle = FindViewById<TextView>(Resource.Id.textViewAETitle);
			editTextAETitle = FindViewById<EditText>(Resource.Id.editTextAETitle);
			textStoragePath = FindViewById<TextView>(Resource.Id.textViewStoragePath);
			editTextStoragePath = FindViewById<EditText>(Resource.Id.editTextStoragePath);
			
            try {
                // Find first IPv4 address of this Android device
                foreach(NetworkInterface netint in NetworkInterface.NetworkInterfaces)
                {
                    foreach(InetAddress inetAddress in netint.InetAddresses)
                    {
                        if (inetAddress is Inet4Address) {
                            string ip = inetAddress.HostAddress;
                            textIP.Text = "IP: " + ip;
                            break;
                        }
                    }
                }
            }
            catch (System.Exception e) {
                // Any failure while enumerating interfaces is only logged; the IP label is left as
                // it was and the rest of the screen still works.
                Log.Info("DirectView", "DICOMServerActivity exception: " + e.Message);
            }
			
			buttonServer.Click += delegate {
				if (runServer) 
					StartServer();
				else
					StopServer();
				
			};
			LoadSettings();
        }
		
		protected override void OnDestroy ()
		{
			base.OnDestroy ();
			StopServer();
		}
		
		void LoadSettings() {
			ISharedPreferences settings = GetSharedPreferences("DICOMServer", FileCreationMode.Private);
			// Defaults apply whenever a key was never saved, for example port 11112 and a DICOM
			// folder under external storage.
			editTextPort.Text = settings.GetString("port", "11112");
			editTextAETitle.Text = settings.GetString("aeTitle", "DIRECTVIEW");
			editTextStoragePath.Text = settings.GetString("storage", System.IO.Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, "DICOM"));
		}
		
		void AppendLog(string line) {
			// Posts to the UI thread, so the callback handed to DICOMServer can be called from any
			// thread.
			RunOnUiThread(() => textViewLog.Append(line + "\n"));
		}
		
		void StartServer() {
			string port = editTextPort.Text;
			string aeTitle = editTextAETitle.Text;
			string storage = editTextStoragePath.Text;
			
			try {
				// int.Parse throws on an empty or non-numeric port such as "abc"; that, and any
				// constructor or Start failure, ends in the catch, which logs it and leaves the
				// button on Start.
				server = new DICOMServer(int.Parse(port), aeTitle, storage, AppendLog);
				server.Start();
			}
			catch (System.Exception e) {
				server = null;
				AppendLog("Error: " + e.Message);
				return;
			}
			// Settings are stored only after a successful start, so a port that fails to parse is
			// never saved; Commit writes synchronously.
			GetSharedPreferences("DICOMServer", FileCreationMode.Private).Edit()
				.PutString("port", port).PutString("aeTitle", aeTitle).PutString("storage", storage).Commit();
			
			buttonServer.Text = "Stop";
			runServer = false;
			
		}
		void StopServer() {
			// Works with no server running, as from OnDestroy; it then only resets the button and
			// the flag.
			if (server != null) {
				server.Stop();
				server = null;
			}
			buttonServer.Text = "Start";
			runServer = true;
			
		}
		
    }
}
