using System;

using Android.App;

namespace DirectView
{
	[Activity (Label = "DICOM Push")]
	public class DICOMPushActivity : Activity
	{
	}
}
