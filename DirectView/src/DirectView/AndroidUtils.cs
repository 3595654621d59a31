/*
 * Static helpers that turn packaged app data into something usable, through the application-wide
 * Android context. A raw resource is copied into the app's private files area and returned as a
 * Java file. An asset is either read whole into a string, or copied into the personal folder with
 * its path returned. The two asset helpers log and return null on any failure, so callers must
 * check for null.
 */
using System;
using Android.Content;
using Android.App;
using Android.Util;
using System.IO;
using Java.IO;

namespace DirectView
{
	public class AndroidUtils
	{
		public AndroidUtils ()
		{
		}

		/*** Resource File to Normal Java File ***/
		public static Java.IO.File ResourceToFile (int resourceID, string filename)
		{
			//cache file is prepared using resourceID
			Java.IO.File file = Application.Context.GetFileStreamPath (filename);
			// The copy is made once per filename: an existing file is returned as is, so a later
			// change to the resource is not picked up under the same name.
			if (file.Exists ()) {
				return file;
			}

			//cache file is created 
			try {
				// A resource stream has no length, so it is copied as it is read.
				using (Stream inputStream = Application.Context.Resources.OpenRawResource (resourceID))
				using (Stream outputStream = Application.Context.OpenFileOutput (filename, FileCreationMode.Private)) {
					inputStream.CopyTo (outputStream);
				}
			} catch (Java.IO.IOException e) {
				e.PrintStackTrace ();
			}
		
			return file;
		}


		public static string ContentFromAssets (string filename)
		{
			try {
				using (Stream inputStream = Application.Context.Assets.Open (filename))
				using (StreamReader sr = new StreamReader (inputStream)) {
					return sr.ReadToEnd ();
				}
			} catch (Exception e) {
				Log.Error ("ContentFromAssets", e.Message);
				return null;
			}
		}

		public static string FileFromAssets (string filename)
		{
			try {
				string path = System.IO.Path.Combine (System.Environment.GetFolderPath (System.Environment.SpecialFolder.Personal), filename);
				using (System.IO.Stream source = Application.Context.Assets.Open (filename)) {
					// File.Create truncates an existing file, so each call rewrites the whole copy
					// rather than reusing it.
					using (System.IO.FileStream destination = System.IO.File.Create (path)) {
						source.CopyTo (destination);
					}
				}

				return path;
			} catch (Exception e) {
				Log.Error ("FileFromAssets", e.Message);
				return null;
			}
		}

	}
}
