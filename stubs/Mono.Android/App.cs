// Stand-in for the Android platform's activities and dialogs as Xamarin.Android exposes them
// (Android.App). The lifecycle, results and the UI thread are driven by Android.App.Host.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	public enum Result { Canceled = 0, Ok = -1, FirstUser = 1 }

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public bool HardwareAccelerated { get; set; }
		public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
		public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
	}

	public class Application : Context
	{
		public static Context Context { get; } = new Application ();
	}

	public class Activity : Context
	{
		internal View content;
		internal readonly List<Dialog> dialogs = new List<Dialog> ();
		internal Activity caller;
		internal int requestCode = -1;
		internal Result resultCode = Result.Canceled;
		internal Intent resultData;
		internal bool finished, resumed;
		internal Menu menu;

		public Intent Intent { get; internal set; }
		public Window Window { get; }
		public Android.Content.Res.Resources.Theme Theme { get; } = new Android.Content.Res.Resources.Theme ();
		public virtual string Title { get; set; }

		public Activity () { Window = new Window (this); }

		protected internal virtual void OnCreate (Bundle savedInstanceState) { }
		protected internal virtual void OnStart () { }
		protected internal virtual void OnResume () { }
		protected internal virtual void OnPause () { }
		protected internal virtual void OnDestroy () { }
		protected internal virtual void OnActivityResult (int requestCode, Result resultCode, Intent data) { }

		public virtual void OnConfigurationChanged (Android.Content.Res.Configuration newConfig) { }
		public virtual bool OnCreateOptionsMenu (IMenu menu) { return false; }
		public virtual bool OnOptionsItemSelected (IMenuItem item) { return false; }
		public virtual bool OnTouchEvent (MotionEvent e) { return false; }

		public void SetContentView (View view) { content = view; }
		public void SetContentView (int layoutResID) { content = Host.Inflate (this, layoutResID); }
		public T FindViewById<T> (int id) where T : View { return content == null ? null : (T)content.Find (id); }

		public void RunOnUiThread (Action action) { Host.Post (action); }

		public void StartActivity (Intent intent) { Host.Start (this, intent, -1); }
		public void StartActivityForResult (Intent intent, int requestCode) { Host.Start (this, intent, requestCode); }
		public void SetResult (Result resultCode) { SetResult (resultCode, null); }
		public void SetResult (Result resultCode, Intent data) { this.resultCode = resultCode; resultData = data; }
		public void Finish () { Host.Finish (this); }
		public virtual void OnBackPressed () { Finish (); }
	}

	public class ListActivity : Activity
	{
		ListView list;
		public ListView ListView {
			get {
				if (list == null) {
					list = new ListView (this);
					list.ItemClick += (sender, e) => OnListItemClick (list, e.View, e.Position, e.Id);
					SetContentView (list);
				}
				return list;
			}
		}
		public IListAdapter ListAdapter { get { return ListView.Adapter; } set { ListView.Adapter = value; } }
		protected internal virtual void OnListItemClick (ListView l, View v, int position, long id) { }
	}

	public class Dialog : Java.Lang.Object
	{
		internal readonly Context owner;
		internal string title, message, positiveText;
		internal EventHandler<DialogClickEventArgs> positive;

		internal Dialog (Context owner) { this.owner = owner; }

		public bool IsShowing { get { return owner is Activity a && a.dialogs.Contains (this); } }

		public void Show ()
		{
			if (owner is Activity a && !a.dialogs.Contains (this))
				a.dialogs.Add (this);
		}

		public void Dismiss ()
		{
			if (owner is Activity a)
				a.dialogs.Remove (this);
		}

		internal void PressPositive ()
		{
			Dismiss ();
			if (positive != null)
				positive (this, new DialogClickEventArgs (-1));
		}

		internal string Describe ()
		{
			return "[" + (this is ProgressDialog ? "progress" : "dialog") + "] " + title + ": " + message + (positiveText == null ? "" : " [" + positiveText + "]");
		}
	}

	public class AlertDialog : Dialog
	{
		internal AlertDialog (Context owner) : base (owner) { }

		public class Builder
		{
			readonly AlertDialog dialog;
			public Builder (Context context) { dialog = new AlertDialog (context); }
			public Builder SetTitle (string title) { dialog.title = title; return this; }
			public Builder SetMessage (string message) { dialog.message = message; return this; }
			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler) { dialog.positiveText = text; dialog.positive = handler; return this; }
			/// <summary>
			/// Create gives back the one dialog the builder holds, so a second call returns the
			/// same object, unlike Android, which builds a new dialog on each call.
			/// </summary>
			public AlertDialog Create () { return dialog; }
			public AlertDialog Show () { dialog.Show (); return dialog; }
		}
	}

	public class ProgressDialog : AlertDialog
	{
		ProgressDialog (Context owner) : base (owner) { }

		/// <summary>
		/// The indeterminate argument is ignored in this stub, unlike Android, which makes the
		/// dialog's progress indeterminate when it is true.
		/// </summary>
		public static ProgressDialog Show (Context context, string title, string message, bool indeterminate)
		{
			var d = new ProgressDialog (context) { title = title, message = message };
			d.Show ();
			return d;
		}
	}
}
