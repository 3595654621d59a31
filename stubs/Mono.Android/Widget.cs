// Stand-in for the Android platform's widgets as Xamarin.Android exposes them (Android.Widget,
// Android.Text.Method): text views, edit texts, buttons, the seek bar, layouts and lists.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;

namespace Android.Text.Method
{
	public interface IMovementMethod { }
	public class ScrollingMovementMethod : IMovementMethod { }
}

namespace Android.Widget
{
	public class FrameLayout : ViewGroup
	{
		public FrameLayout (Context context) : base (context) { }
	}

	public class LinearLayout : ViewGroup
	{
		public LinearLayout (Context context) : base (context) { }
	}

	public class TextView : View
	{
		public TextView (Context context) : base (context) { }
		public virtual string Text { get; set; } = "";
		public GravityFlags Gravity { get; set; }
		public Android.Text.Method.IMovementMethod MovementMethod { get; set; }
		/// <summary>
		/// Ignores the color, unlike Android, which draws the text in it.
		/// </summary>
		public void SetTextColor (Android.Graphics.Color color) { }
		public void Append (string text) { Text += text; }
	}

	public class EditText : TextView
	{
		public EditText (Context context) : base (context) { }
	}

	public class Button : TextView
	{
		public Button (Context context) : base (context) { }
		public event EventHandler Click;
		/// <summary>
		/// Raises Click and returns nothing; Android's PerformClick is public and returns whether a
		/// click listener ran.
		/// </summary>
		internal void PerformClick () { if (Click != null) Click (this, EventArgs.Empty); }
	}

	public class SeekBar : View
	{
		public class ProgressChangedEventArgs : EventArgs
		{
			public ProgressChangedEventArgs (SeekBar seekBar, int progress, bool fromUser) { SeekBar = seekBar; Progress = progress; FromUser = fromUser; }
			public SeekBar SeekBar { get; private set; }
			public int Progress { get; private set; }
			public bool FromUser { get; private set; }
		}

		int progress, max = 100;
		public SeekBar (Context context) : base (context) { }
		public event EventHandler<ProgressChangedEventArgs> ProgressChanged;

		public int Max {
			get { return max; }
			set { max = Math.Max (0, value); if (progress > max) SetProgress (max, false); }
		}

		/// <summary>Setting a new value fires ProgressChanged, as Android does when the value changes.</summary>
		public int Progress { get { return progress; } set { SetProgress (value, false); } }

		internal void SetProgress (int value, bool fromUser)
		{
			value = Math.Max (0, Math.Min (max, value));
			if (value == progress)
				return;
			progress = value;
			if (ProgressChanged != null)
				ProgressChanged (this, new ProgressChangedEventArgs (this, value, fromUser));
		}
	}

	public interface IListAdapter
	{
		int Count { get; }
		Java.Lang.Object GetItem (int position);
	}

	public class ArrayAdapter<T> : Java.Lang.Object, IListAdapter
	{
		readonly List<T> items;
		public ArrayAdapter (Context context, int textViewResourceId, IList<T> objects) { items = new List<T> (objects); }
		public int Count { get { return items.Count; } }
		public Java.Lang.Object GetItem (int position) { return new Java.Lang.String (items [position].ToString ()); }
	}

	public class AdapterView
	{
		public class ItemClickEventArgs : EventArgs
		{
			public ItemClickEventArgs (View view, int position, long id) { View = view; Position = position; Id = id; }
			public View View { get; private set; }
			public int Position { get; private set; }
			public long Id { get; private set; }
		}
	}

	public class ListView : ViewGroup
	{
		public ListView (Context context) : base (context) { }
		public IListAdapter Adapter { get; set; }
		public event EventHandler<AdapterView.ItemClickEventArgs> ItemClick;
		/// <summary>
		/// Gives the list itself as the view and the position as the id; Android gives the clicked
		/// row's view and the adapter's item id.
		/// </summary>
		internal void PerformItemClick (int position)
		{
			if (ItemClick != null)
				ItemClick (this, new AdapterView.ItemClickEventArgs (this, position, position));
		}
	}
}
