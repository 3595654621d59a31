using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace com.xamarin.recipes.filepicker
{
	/// <summary>
	/// Lists the folders and files of the last file's folder, or of the storage root when there is
	/// none. A folder opens, ".." goes up, and a file goes back to the caller as the extra
	/// "Filename" with Result.Ok.
	/// </summary>
	[Activity (Label = "Open DICOM file", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class FilePickerActivity : ListActivity
	{
		private string directory;
		private List<string> entries = new List<string>();

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			string lastFilename = Intent.GetStringExtra("LastFilename");
			string lastDirectory = string.IsNullOrEmpty(lastFilename) ? null : Path.GetDirectoryName(lastFilename);
			if (lastDirectory != null && Directory.Exists(lastDirectory))
				ShowDirectory(lastDirectory);
			else
				ShowDirectory(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath);
		}

		void ShowDirectory (string path)
		{
			directory = path;
			entries = new List<string>();
			if (Directory.GetParent(path) != null)
				entries.Add("..");
			entries.AddRange(Directory.GetDirectories(path).Select(d => Path.GetFileName(d) + "/").OrderBy(n => n, StringComparer.Ordinal));
			entries.AddRange(Directory.GetFiles(path).Select(f => Path.GetFileName(f)).OrderBy(n => n, StringComparer.Ordinal));
			ListAdapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1, entries);
		}

		protected override void OnListItemClick (ListView l, View v, int position, long id)
		{
			string entry = entries[position];
			if (entry == "..") {
				ShowDirectory(Directory.GetParent(directory).FullName);
			}
			else if (entry.EndsWith("/")) {
				ShowDirectory(Path.Combine(directory, entry.TrimEnd('/')));
			}
			else {
				Intent result = new Intent();
				result.PutExtra("Filename", Path.Combine(directory, entry));
				SetResult(Result.Ok, result);
				Finish();
			}
		}
	}
}
