using System;

using Android.App;

namespace com.xamarin.recipes.filepicker
{
	[Activity (Label = "Open DICOM file")]
	public class FilePickerActivity : ListActivity
	{
	}
}
