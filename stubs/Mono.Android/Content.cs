// Stand-in for the Android platform's content, OS and resource types as Xamarin.Android exposes them:
// contexts, intents with their data address and extras, assets read from the app's Assets folder in
// the output, the fixed portrait screen, and the app's private files.
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Util;

namespace Android.OS
{
	public class Bundle
	{
		internal readonly Dictionary<string, object> values = new Dictionary<string, object> ();
		public string GetString (string key) { object v; return values.TryGetValue (key, out v) ? v as string : null; }
		public IList<string> GetStringArrayList (string key) { object v; return values.TryGetValue (key, out v) ? v as IList<string> : null; }
	}
}

namespace Android.Content
{
	public enum FileCreationMode { Private = 0, Append = 32768 }

	public class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs (int which) { Which = which; }
		public int Which { get; private set; }
	}

	public partial class Context : Java.Lang.Object
	{
		static readonly Android.Content.Res.Resources resources = new Android.Content.Res.Resources ();
		static readonly Android.Content.Res.AssetManager assets = new Android.Content.Res.AssetManager ();

		public virtual Android.Content.Res.Resources Resources { get { return resources; } }
		public Android.Content.Res.AssetManager Assets { get { return assets; } }

		public Java.IO.File GetFileStreamPath (string name)
		{
			return new Java.IO.File (Path.Combine (Host.FilesDir, name));
		}

		public Stream OpenFileOutput (string name, FileCreationMode mode)
		{
			return new FileStream (Path.Combine (Host.FilesDir, name), mode == FileCreationMode.Append ? FileMode.Append : FileMode.Create);
		}
	}

	public class Intent : Java.Lang.Object
	{
		public Intent () { }
		public Intent (Context packageContext, Type type) { Component = type; }

		internal Type Component { get; private set; }
		public string DataString { get; internal set; }
		public Android.Net.Uri Data { get { return DataString == null ? null : new Android.Net.Uri (DataString); } }
		public Android.OS.Bundle Extras { get; } = new Android.OS.Bundle ();

		public Intent PutExtra (string name, string value) { Extras.values [name] = value; return this; }
		public Intent PutStringArrayListExtra (string name, IList<string> value) { Extras.values [name] = value == null ? null : new List<string> (value); return this; }
		public string GetStringExtra (string name) { return Extras.GetString (name); }
	}
}

namespace Android.Net
{
	public class Uri : Java.Lang.Object
	{
		readonly System.Uri uri;
		internal Uri (string uriString) { uri = new System.Uri (uriString); }

		/// <summary>The decoded path, without the scheme and the authority.</summary>
		public string Path { get { return System.Uri.UnescapeDataString (uri.AbsolutePath); } }
	}
}

namespace Android.Content.PM
{
	[Flags]
	public enum ConfigChanges { Orientation = 128, ScreenSize = 1024 }
	public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1 }
}

namespace Android.Content.Res
{
	public class Configuration : Java.Lang.Object { }

	/// <summary>Files of the app's Assets folder, copied beside the app's assembly.</summary>
	public class AssetManager
	{
		public Stream Open (string fileName)
		{
			return File.OpenRead (Path.Combine (AppContext.BaseDirectory, "Assets", fileName));
		}
	}

	public class TypedArray
	{
		readonly int[] attrs;
		internal TypedArray (int[] attrs) { this.attrs = attrs; }
		/// <summary>
		/// Only the action bar size attribute resolves here, and any other attribute gives
		/// defValue, unlike Android, which looks each attribute up in the theme.
		/// </summary>
		public float GetDimension (int index, float defValue)
		{
			return attrs [index] == Android.Resource.Attribute.ActionBarSize ? Host.ActionBarHeight : defValue;
		}
		public void Recycle () { }
	}

	public class Resources
	{
		public class Theme
		{
			public TypedArray ObtainStyledAttributes (int[] attrs) { return new TypedArray (attrs); }
		}

		/// <summary>
		/// The density is fixed at 1.5 in this stub, where Android reports the device's own
		/// density.
		/// </summary>
		public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics { WidthPixels = Host.ScreenWidth, HeightPixels = Host.ScreenHeight, Density = 1.5f };

		public Stream OpenRawResource (int id)
		{
			// Every id throws in this stub, unlike Android, which opens the raw resource the id
			// names.
			throw new Resources.NotFoundException ("no raw resource 0x" + id.ToString ("x"));
		}

		public class NotFoundException : Exception
		{
			public NotFoundException (string message) : base (message) { }
		}
	}
}

namespace Android
{
	public static class Resource
	{
		public static class Attribute { public const int ActionBarSize = 0x010102eb; }
		public static class Layout { public const int SimpleListItem1 = 0x01090003; }
	}
}

namespace Android.OS
{
	/// <summary>The external storage is a folder on this machine: the setting ANDROID_EXTERNAL_STORAGE, else a folder in the temp folder.</summary>
	public static class Environment
	{
		public static Java.IO.File ExternalStorageDirectory {
			get {
				string dir = System.Environment.GetEnvironmentVariable ("ANDROID_EXTERNAL_STORAGE");
				if (string.IsNullOrEmpty (dir))
					dir = Path.Combine (Path.GetTempPath (), "directview-sdcard");
				Directory.CreateDirectory (dir);
				return new Java.IO.File (dir);
			}
		}
	}
}

namespace Android.Content
{
	public interface ISharedPreferencesEditor
	{
		ISharedPreferencesEditor PutString (string key, string value);
		bool Commit ();
	}

	public interface ISharedPreferences
	{
		string GetString (string key, string defValue);
		ISharedPreferencesEditor Edit ();
	}

	/// <summary>Preferences kept as key=value lines in a file of the app's files folder.</summary>
	class SharedPreferences : ISharedPreferences, ISharedPreferencesEditor
	{
		readonly string path;
		readonly Dictionary<string, string> values = new Dictionary<string, string> ();

		public SharedPreferences (string name)
		{
			path = Path.Combine (Host.FilesDir, "shared_prefs", name + ".txt");
			if (File.Exists (path))
				foreach (string line in File.ReadAllLines (path)) {
					int eq = line.IndexOf ('=');
					if (eq > 0)
						values [line.Substring (0, eq)] = line.Substring (eq + 1);
				}
		}

		public string GetString (string key, string defValue) { string v; return values.TryGetValue (key, out v) ? v : defValue; }
		public ISharedPreferencesEditor Edit () { return this; }
		/// <summary>
		/// PutString changes the values GetString reads at once, before Commit, unlike Android,
		/// whose editor holds changes apart until commit or apply.
		/// </summary>
		public ISharedPreferencesEditor PutString (string key, string value) { values [key] = value; return this; }

		public bool Commit ()
		{
			Directory.CreateDirectory (Path.GetDirectoryName (path));
			File.WriteAllLines (path, System.Linq.Enumerable.Select (values, kv => kv.Key + "=" + kv.Value));
			return true;
		}
	}

	public partial class Context
	{
		public ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode) { return new SharedPreferences (name); }
	}
}
