/*
 * Shows a DICOM file's header as a scrolling list. OnCreate reads two string lists from the
 * launching intent's extras and interleaves them so each tag row is followed by its value row. It
 * binds the result to the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace DirectView
{
	[Activity (Label = "DICOM Info", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class DICOMInfoActivity : ListActivity
	{
		private List<string> dicomInfo = new List<string>();

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

            IList<string> dicomTag = Intent.Extras.GetStringArrayList("dicomTag");
            IList<string> dicomInfo = Intent.Extras.GetStringArrayList("dicomInfo");

            List<string> tagInfo = new List<string>();
            // The lists are paired by position, so they are used only when both exist and have
            // equal length; otherwise the list stays empty rather than misaligned.
            if (dicomTag != null && dicomInfo != null && dicomTag.Count == dicomInfo.Count)
            {
                for (int i = 0; i < dicomTag.Count; i++)
                {
                    tagInfo.Add(dicomTag[i]);
                    tagInfo.Add(dicomInfo[i]);
                }
            }
            // SimpleListItem1 gives every string, tag or value, its own row.
            ListAdapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1, tagInfo);

        }
    }  
}
