/*
 * Hosts the main viewer. OnCreate builds a FrameLayout in code, with the SectionView at the back
 * and overlay text views and a slice SeekBar above it, and subscribes to SectionView events that
 * fill those overlays. The options menu gets sequential item IDs, some remembered in fields, and
 * OnOptionsItemSelected maps them back to picking a file, info, server, push, demo and window
 * presets. Touches pass through the scale and gesture detectors to pan and zoom the SectionView,
 * and a file chosen in the picker loads on a thread-pool thread behind a progress dialog.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Content.Res;

using OpenTK;
using OpenTK.Graphics;
using OpenTK.Graphics.ES20;

using Java.Lang;
using Java.IO;

using Android.Text;
using Android.Util;

using System.Collections.Generic;



using com.xamarin.recipes.filepicker;

namespace com.fendevex.directdicomviewer
{
	/// <summary>
	/// Orientation and screen-size changes are declared as handled, so rotation does not recreate
	/// the activity and the sizes computed in OnCreate stay valid; the screen is locked to portrait
	/// as well.
	/// </summary>
	[Activity(Label = "Direct DICOM Viewer", HardwareAccelerated = false, 
		ConfigurationChanges=(Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize), 
		ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, MainLauncher = true)]
	public class MainActivity : Activity, Android.Views.GestureDetector.IOnGestureListener, Android.Views.ScaleGestureDetector.IOnScaleGestureListener, 
	Android.Views.View.IOnTouchListener
	{

		/// <summary>
		/// Fixed entries that come before the named presets in the Preset submenu;
		/// OnOptionsItemSelected keys on their positions, so their order matters.
		/// </summary>
		private string[] windowPresets = new string[] {"Default","Auto",};
		
		private DirectView.SectionView sectionView;
		private GestureDetector _gestureDetector;
		private ScaleGestureDetector _scaleGestureDetector;
		
		/// <summary>
		/// Server and Push IDs are recorded while the menu is built, and _presetWindowItemID is the
		/// ID of the first preset entry.
		/// </summary>
		private int _dicomServerItemID;
		private int _dicomPushItemID;
		private int _presetWindowItemID;
		
		
		
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			
			global::Java.Lang.JavaSystem.LoadLibrary("solteno_lib");

			FrameLayout root = new FrameLayout(this);
			
			sectionView = new DirectView.SectionView(this);
			sectionView.SetOnTouchListener(this);
			
			DisplayMetrics dm = Resources.DisplayMetrics;

			Rect r = new Rect();
			Window.DecorView.GetWindowVisibleDisplayFrame(r);
			
			// room for action bar
			TypedArray actionBarSizeTypedArray = Theme.ObtainStyledAttributes(new int[] {
				Android.Resource.Attribute.ActionBarSize
			});			
			int actionBarHeight = (int) actionBarSizeTypedArray.GetDimension (0, 0);
			actionBarSizeTypedArray.Recycle();

			// Sizes are fractions of a 1726-pixel reference height, so the layout scales with the
			// screen. With a content height of 1726, text lines are about 50 px high and the
			// slider is about 100 px tall, starting about 1426 px down.
			float bottomMarginFactor = 0.026041666f;
			int referenceHeight = 1726;
			float textWidthFactor = 0.27272728f;
			float textLineHeightFactor = 100.0f / referenceHeight / 2.0f;
			float sliderTopFactor = (referenceHeight - 300.0f) / referenceHeight;
			float sliderHeightFactor = 100.0f / referenceHeight;
			
			
			// Content height is the visible frame minus the action bar and a small bottom margin;
			// text widths use the visible width, while the slider uses the DisplayMetrics width.
			int contentHeight = (int)(r.Height() - actionBarHeight - bottomMarginFactor * r.Height());
			int textWidth = (int)(textWidthFactor * r.Width());
			int textLineHeight = (int)(textLineHeightFactor * contentHeight);
			int displayWidth = r.Width();
			int sliderTop = (int)(sliderTopFactor * contentHeight);
			int sliderHeight = (int)(sliderHeightFactor * contentHeight);
			
			TextView textWindow = new TextView(this);
			textWindow.SetX(0);
			// Row 4, just below the four left-hand patient rows 0 to 3.
			textWindow.SetY(textLineHeight * 4);
			// A single LayoutParams instance is shared by every overlay text view, so each is
			// textWidth wide and one text line high.
			ViewGroup.LayoutParams floatParams = new ViewGroup.LayoutParams(textWidth, textLineHeight);
			textWindow.LayoutParameters = floatParams;
			textWindow.SetTextColor(Android.Graphics.Color.Red);
			
			sectionView.evtUpdateWindowLevelWidth += ((float level, float width, int bits) => {
				// F0 rounds to whole numbers, so a level of 40.4 and a width of 80.6 show as
				// "40/81".
				textWindow.Text = level.ToString("F0") + "/" + width.ToString("F0");
			});
			
			// title
			TextView textPatientName = new TextView(this);
			textPatientName.SetX(0);
			textPatientName.SetY(0);
			textPatientName.LayoutParameters = floatParams;
			textPatientName.SetTextColor(Android.Graphics.Color.Blue);
			
			TextView textPatientID = new TextView(this);
			textPatientID.SetX(0);
			textPatientID.SetY(textLineHeight);
			textPatientID.LayoutParameters = floatParams;
			textPatientID.SetTextColor(Android.Graphics.Color.Blue);
			
			TextView textPatientBirth = new TextView(this);
			textPatientBirth.SetX(0);
			textPatientBirth.SetY(textLineHeight * 2);
			textPatientBirth.LayoutParameters = floatParams;
			textPatientBirth.SetTextColor(Android.Graphics.Color.Blue);
			
			TextView textPatientSex = new TextView(this);
			textPatientSex.SetX(0);
			textPatientSex.SetY(textLineHeight * 3);
			textPatientSex.LayoutParameters = floatParams;
			textPatientSex.SetTextColor(Android.Graphics.Color.Blue);
			
			TextView textModality = new TextView(this);
			// Right-hand column: the view's left edge sits textWidth in from the right of the
			// screen, and right gravity aligns the text to that edge.
			textModality.SetX(displayWidth - textWidth);
			textModality.SetY(0);
			textModality.LayoutParameters = floatParams;
			textModality.SetTextColor(Android.Graphics.Color.Blue);
			textModality.Gravity = GravityFlags.Right;
			
			TextView textManufacturer = new TextView(this);
			textManufacturer.SetX(displayWidth - textWidth);
			textManufacturer.SetY(textLineHeight);
			textManufacturer.LayoutParameters = floatParams;
			textManufacturer.SetTextColor(Android.Graphics.Color.Blue);
			textManufacturer.Gravity = GravityFlags.Right;
			
			TextView textInstitution = new TextView(this);
			textInstitution.SetX(displayWidth - textWidth);
			textInstitution.SetY(textLineHeight * 2);
			textInstitution.LayoutParameters = floatParams;
			textInstitution.SetTextColor(Android.Graphics.Color.Blue);
			textInstitution.Gravity = GravityFlags.Right;
			
			sectionView.evtUpdateAnnotationInfo += ((string strName, string strID, string strBirth, string strSex, string strModality, string strManufacturer, string strInstitution) => {
				textPatientName.Text = strName;
				textPatientID.Text = strID;
				textPatientBirth.Text = strBirth;
				textPatientSex.Text = strSex;
				textModality.Text = strModality;
				textManufacturer.Text = strManufacturer;
				textInstitution.Text = strInstitution;				
			});
			
			// scrollbar
			SeekBar seekSlice = new SeekBar(this);
			seekSlice.SetX(0);
			seekSlice.SetY(sliderTop);
			// Stays hidden until evtFinishLoading reports more than one frame or file.
			seekSlice.Visibility = ViewStates.Invisible;
			
			ViewGroup.LayoutParams seekParams = new ViewGroup.LayoutParams(dm.WidthPixels, sliderHeight);
			seekSlice.LayoutParameters = seekParams;
			// Every progress change, whether from the user or from code setting Progress, asks
			// SectionView for that index.
			seekSlice.ProgressChanged += ((sender, e) => {
				sectionView.UpdateImageFrame(e.Progress);
			});
			
			sectionView.evtFinishLoading += ((int numberOfFrames, int nFrame, List<DirectView.DICOMUtils.FilenameWithSliceLocation> filenamesWithSliceLocation, int nFileIndex) => {
				// Frames take precedence: a multi-frame file drives the slider by frame index,
				// otherwise a series of several files drives it by file index. Max is set before
				// Progress so the index is not clamped to an old maximum; 30 frames give Max 29.
				if (numberOfFrames <= 1 && filenamesWithSliceLocation.Count <= 1) {
					seekSlice.Visibility = ViewStates.Invisible;
					return;
				}
				
				if (numberOfFrames > 1) {
					seekSlice.Visibility = ViewStates.Visible;
					seekSlice.Max = numberOfFrames - 1;
					seekSlice.Progress = nFrame;
				}
				else if (filenamesWithSliceLocation.Count > 1) {
					seekSlice.Visibility = ViewStates.Visible;
					seekSlice.Max = filenamesWithSliceLocation.Count - 1;
					seekSlice.Progress = nFileIndex;
				}
			});
			
			
			
			// Views are added in drawing order, so the SectionView sits at the back and the
			// overlays and slider draw over it.
			root.AddView(sectionView);
			root.AddView(textWindow);
			root.AddView(textPatientName);
			root.AddView(textPatientID);
			root.AddView(textPatientBirth);
			root.AddView(textPatientSex);
			root.AddView(textModality);
			root.AddView(textManufacturer);
			root.AddView(textInstitution);
			root.AddView(seekSlice);
			SetContentView(root);
			
			_gestureDetector = new GestureDetector(this);
			_scaleGestureDetector = new ScaleGestureDetector(this, this);
			
			sectionView.Run();
			
			bool openingDicomFile = false;
			try
			{
				// Only a launch intent whose data string contains "://" counts as a file to open,
				// and its path rather than the full URI goes to SectionView. Any error here is
				// swallowed, so a malformed intent falls through to the info dialog.
				string filename = Intent.DataString;
				if (!string.IsNullOrEmpty(filename))
				{
					int pos = filename.IndexOf("://");
					if (pos >= 0)
					{        
						string openFilename = Intent.Data.Path;
						sectionView.FirstTimeFilename = openFilename;
						openingDicomFile = true;
						Android.Util.Log.Info ("DirectView", "Open file:" + openFilename);
					}
				}
			}
			catch
			{
			}
			
			if (!openingDicomFile)
			{
				new AlertDialog.Builder(this)
				.SetTitle("Info")
					.SetMessage("Click Options->Demo to load demo image.")
					.SetPositiveButton("OK", delegate (object d, DialogClickEventArgs e) {})
					.Show();
			}
		}
		
		public override bool OnCreateOptionsMenu(IMenu menu)
		{
			// IDs are assigned in order: Open 0, Info 1, Preset submenu 2, Server 3, Push 4, Demo
			// 5, then presets from 6 (Default 6, Auto 7, then each name from
			// GetWindowPresetsNames). OnOptionsItemSelected hardcodes 0, 1, 2 and 5, so any
			// reordering here must be matched there.
			int itemId = 0;
			IMenuItem itemOpen = menu.Add(0, itemId++, 0, "Open");
			itemOpen.SetShowAsAction(ShowAsAction.IfRoom);
			
			IMenuItem itemInfo = menu.Add(0, itemId++, 1, "Info");
			itemInfo.SetShowAsAction(ShowAsAction.IfRoom);
			
			
			ISubMenu submenu = menu.AddSubMenu(0, itemId++, 2, "Preset");
			_dicomServerItemID = itemId;
			menu.Add(0, itemId++, 3, "Server");
			_dicomPushItemID = itemId;
			menu.Add(0, itemId++, 4, "Push");
			menu.Add(0, itemId++, 5, "Demo");
			
			_presetWindowItemID = itemId;
			List<string> presetWindowNames = DirectView.DICOMUtils.GetWindowPresetsNames();
			List<string> windowPresetList = new List<string>();
			windowPresetList.AddRange(windowPresets);
			windowPresetList.AddRange(presetWindowNames);
			
			for (int i = 0; i < windowPresetList.Count; i++)
			{
				submenu.Add(1, itemId++, i, windowPresetList[i]);
			}
				
			
			return true;			
		}
		
		public override bool OnOptionsItemSelected(IMenuItem item)
		{            
			if (item.ItemId == 0) {
				OpenDICOMFile();
			}
			else if (item.ItemId == 1) {
				OpenDICOMInfo();
			}
			else if (item.ItemId == 2) {
			}
			else if (item.ItemId == _dicomServerItemID) {
				OpenDICOMServer();
			}
			else if (item.ItemId == _dicomPushItemID) {
				OpenDICOMPush();
			}
			else if (item.ItemId == 5) { // demo
				sectionView.OpenDicomFile("CT-MONO2-16-brain.dcm", true, true);
			}
			else if (item.ItemId == _presetWindowItemID) { // window level preset
				sectionView.DefaultWindowLevelWidth();
			}
			else if (item.ItemId == _presetWindowItemID + 1) { // window level auto
				sectionView.AutoWindowLevelWidth();
			}
			else
			{
				// Every other ID, that is a named preset, is applied by looking up its menu title
				// rather than its ID.
				sectionView.UseWindowPreset(item.TitleFormatted.ToString());
			}
			
			return true;					
		}
		
		
		void OpenDICOMFile() {
			Intent it = new Intent(this, typeof(FilePickerActivity));
			// LastFilename is null until a file has been picked; the result returns through
			// OnActivityResult, which does not check the request code.
			it.PutExtra("LastFilename", LastFilename);
			StartActivityForResult(it, 0);
		}
		
		void OpenDICOMInfo() {
			List<string> dicomTagList;
			List<string> dicomInfoList;
			// The two lists are passed as separate extras under keys that DICOMInfoActivity must
			// read.
			sectionView.GetDICOMInfo(out dicomTagList, out dicomInfoList);
			
			Intent it = new Intent(this, typeof(DirectView.DICOMInfoActivity));
			it.PutStringArrayListExtra("dicomTag", dicomTagList);
			it.PutStringArrayListExtra("dicomInfo", dicomInfoList);
			StartActivity(it);									
		}
		
		void OpenDICOMServer() {
			Intent it = new Intent(this, typeof(DirectView.DICOMServerActivity));
			StartActivity(it);				
		}
		
		void OpenDICOMPush() {
			Intent it = new Intent(this, typeof(DirectView.DICOMPushActivity));
			StartActivity(it);
		}
		
		public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
		{
			base.OnConfigurationChanged(newConfig);
		}
		
		protected override void OnStart ()
		{
			base.OnStart ();
		}
		
		protected override void OnPause ()
		{
			base.OnPause ();
			
			sectionView.Pause();
		}
		
		protected override void OnResume ()
		{
			base.OnResume ();
			
			sectionView.Resume();
		}
		
		#region onTouch
		
		public bool OnTouch(View v, MotionEvent e) 
		{
			// Returning false leaves the touch unconsumed here; gestures are read in OnTouchEvent.
			return false;
		}
		
		public override bool OnTouchEvent(MotionEvent e)
		{
			// The scale detector is fed first, so OnScaleBegin sets InScaleMode before the gesture
			// detector's OnScroll checks it on the same event.
			_scaleGestureDetector.OnTouchEvent(e);
			_gestureDetector.OnTouchEvent(e);
			return false;
		}
		
		public bool OnDown(MotionEvent e)
		{
			return false;
		}
		
		public bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
		{
			return false;
		}
		
		public void OnLongPress(MotionEvent e) {}
		
		public bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY)
		{
			// Panning is skipped during a pinch so that two-finger movement only zooms; the
			// distances are previous minus current position, as GestureDetector reports them.
			if (InScaleMode)
				return false;
					
			sectionView.UpdateScroll(distanceX, distanceY);			
			return true;
		}
		
		public void OnShowPress(MotionEvent e) {}
		
		public bool OnSingleTapUp(MotionEvent e) 
		{
			return false;
		}
		
		/// <summary>
		/// True from OnScaleBegin to OnScaleEnd and read by OnScale and OnScroll.
		/// </summary>
		bool InScaleMode;
		
		public bool OnScale(ScaleGestureDetector detector)
		{
			if (InScaleMode) {
				sectionView.Scale(detector.ScaleFactor, detector.FocusX, detector.FocusY);
			}
			// Returning true marks the step as used, so the next ScaleFactor is relative to this
			// event rather than to the start of the gesture.
			return true;
		}
		
		public bool OnScaleBegin(ScaleGestureDetector detector)
		{
			InScaleMode = true;
			
			sectionView.ScaleBegin(detector.FocusX, detector.FocusY);
			
			return true;
		}
		
		public void OnScaleEnd(ScaleGestureDetector detector)
		{
			InScaleMode = false;
		}
		
		#endregion
		
		/// <summary>
		/// The last picked file, handed back to the picker on the next Open.
		/// </summary>
		string LastFilename;
		protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
		{
			base.OnActivityResult (requestCode, resultCode, data);
			
			if (resultCode == Result.Ok) 
			{
				ProgressDialog progressDialog = ProgressDialog.Show(this, "Info", "Processing DICOM file...", true);
				LastFilename = data.GetStringExtra("Filename");
			
				// Loading runs on a thread-pool thread so the UI thread can show the spinner.
				// Dismissing it and showing any non-empty message from NeedUpdateDicomFile happen
				// back on the UI thread, because views may only be touched there.
				System.Threading.ThreadPool.QueueUserWorkItem(state => {
					string info = sectionView.NeedUpdateDicomFile(LastFilename, false);					
					
					RunOnUiThread(() => {
						progressDialog.Dismiss();
						
						if (!string.IsNullOrEmpty(info)) {
							new AlertDialog.Builder(this)
							.SetTitle("Info")
								.SetMessage(info)
								.SetPositiveButton("OK", delegate(object d, DialogClickEventArgs e) {})
								.Show();							
						}
					});
				});
			}
		}
	}
}
