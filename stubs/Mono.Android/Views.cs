// Stand-in for the Android platform's views, menus and touch input as Xamarin.Android exposes them
// (Android.Views): a view tree, the options menu, MotionEvent, and the gesture and scale detectors
// that turn touches into scroll distances and scale factors around a focus.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;

namespace Android.Views
{
	public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

	[Flags]
	public enum GravityFlags { NoGravity = 0, Left = 3, Right = 5, Top = 48, Bottom = 80, Center = 17 }

	public enum ShowAsAction { Never = 0, IfRoom = 1, Always = 2 }

	public class View : Java.Lang.Object
	{
		public interface IOnTouchListener
		{
			bool OnTouch (View v, MotionEvent e);
		}

		internal IOnTouchListener touchListener;

		public View (Context context) { Context = context; }

		public Context Context { get; private set; }
		public int Id { get; set; }
		public ViewStates Visibility { get; set; }
		public ViewGroup.LayoutParams LayoutParameters { get; set; }
		public float X { get; private set; }
		public float Y { get; private set; }
		/// <summary>
		/// Size comes from the layout parameters or the host screen, with no measure or layout pass
		/// as on Android.
		/// </summary>
		public virtual int Width { get { return LayoutParameters != null && LayoutParameters.Width > 0 ? LayoutParameters.Width : Android.App.Host.ScreenWidth; } }
		public virtual int Height { get { return LayoutParameters != null && LayoutParameters.Height > 0 ? LayoutParameters.Height : Android.App.Host.ContentHeight; } }

		public void SetX (float x) { X = x; }
		public void SetY (float y) { Y = y; }
		public void SetOnTouchListener (IOnTouchListener listener) { touchListener = listener; }

		public void GetWindowVisibleDisplayFrame (Rect outRect)
		{
			outRect.Set (0, Android.App.Host.StatusBarHeight, Android.App.Host.ScreenWidth, Android.App.Host.ScreenHeight);
		}

		internal virtual IEnumerable<View> Children { get { return Enumerable.Empty<View> (); } }

		internal IEnumerable<View> Tree ()
		{
			yield return this;
			foreach (View c in Children)
				foreach (View v in c.Tree ())
					yield return v;
		}

		internal View Find (int id) { return Tree ().FirstOrDefault (v => v.Id == id); }
	}

	public class ViewGroup : View
	{
		public class LayoutParams
		{
			public const int MatchParent = -1, WrapContent = -2;
			public LayoutParams (int width, int height) { Width = width; Height = height; }
			public int Width { get; set; }
			public int Height { get; set; }
		}

		readonly List<View> children = new List<View> ();
		public ViewGroup (Context context) : base (context) { }
		public void AddView (View child) { children.Add (child); }
		internal override IEnumerable<View> Children { get { return children; } }
	}

	public class Window
	{
		internal Window (Context context) { DecorView = new View (context); }
		public View DecorView { get; private set; }
	}

	public interface IMenuItem
	{
		int ItemId { get; }
		Java.Lang.ICharSequence TitleFormatted { get; }
		void SetShowAsAction (ShowAsAction actionEnum);
	}

	public interface IMenu
	{
		IMenuItem Add (int groupId, int itemId, int order, string title);
		ISubMenu AddSubMenu (int groupId, int itemId, int order, string title);
	}

	public interface ISubMenu : IMenu { }

	/// <summary>The options menu as the app fills it; items keep their order of adding.</summary>
	public class Menu : ISubMenu
	{
		internal class Item : IMenuItem
		{
			public int ItemId { get; internal set; }
			public string Title;
			public Menu Sub;
			public Java.Lang.ICharSequence TitleFormatted { get { return new Java.Lang.String (Title); } }
			/// <summary>
			/// The body is empty, so the request has no effect; Android places the item in the
			/// action bar as asked.
			/// </summary>
			public void SetShowAsAction (ShowAsAction actionEnum) { }
		}

		internal readonly List<Item> items = new List<Item> ();

		/// <summary>
		/// The group and order arguments are ignored, so items stay in adding order; Android sorts
		/// them by order.
		/// </summary>
		public IMenuItem Add (int groupId, int itemId, int order, string title)
		{
			var item = new Item { ItemId = itemId, Title = title };
			items.Add (item);
			return item;
		}

		public ISubMenu AddSubMenu (int groupId, int itemId, int order, string title)
		{
			var item = (Item)Add (groupId, itemId, order, title);
			item.Sub = new Menu ();
			return item.Sub;
		}

		internal IEnumerable<Item> All ()
		{
			foreach (Item i in items) {
				yield return i;
				if (i.Sub != null)
					foreach (Item s in i.Sub.All ())
						yield return s;
			}
		}
	}

	public enum MotionEventActions { Down = 0, Up = 1, Move = 2, Cancel = 3, PointerDown = 5, PointerUp = 6 }

	public class MotionEvent : Java.Lang.Object
	{
		readonly PointF[] pointers;

		/// <summary>A touch with the positions of every pointer down; for PointerUp the last pointer is the one leaving.</summary>
		public MotionEvent (MotionEventActions action, params PointF[] pointers)
		{
			Action = action;
			this.pointers = pointers;
		}

		/// <summary>
		/// Only the plain action is held: Android also packs the pointer index into Action for
		/// PointerDown and PointerUp, while here the changing pointer is always the last.
		/// </summary>
		public MotionEventActions Action { get; private set; }
		public int PointerCount { get { return pointers.Length; } }
		public float GetX (int index) { return pointers [index].X; }
		public float GetY (int index) { return pointers [index].Y; }
		public float GetX () { return GetX (0); }
		public float GetY () { return GetY (0); }

		/// <summary>The mean position of the pointers that stay down after this event.</summary>
		internal PointF Focus ()
		{
			int n = Action == MotionEventActions.PointerUp ? PointerCount - 1 : PointerCount;
			return new PointF (pointers.Take (n).Average (p => p.X), pointers.Take (n).Average (p => p.Y));
		}
	}

	public class GestureDetector : Java.Lang.Object
	{
		public interface IOnGestureListener
		{
			bool OnDown (MotionEvent e);
			bool OnFling (MotionEvent e1, MotionEvent e2, float velocityX, float velocityY);
			void OnLongPress (MotionEvent e);
			bool OnScroll (MotionEvent e1, MotionEvent e2, float distanceX, float distanceY);
			void OnShowPress (MotionEvent e);
			bool OnSingleTapUp (MotionEvent e);
		}

		/// <summary>
		/// The slop is a fixed number of pixels; Android takes it from the device's
		/// ViewConfiguration.
		/// </summary>
		const float TouchSlop = 8f;
		readonly IOnGestureListener listener;
		MotionEvent down;
		PointF last;
		bool scrolling;

		public GestureDetector (IOnGestureListener listener) { this.listener = listener; }

		/// <summary>
		/// Only down, scroll and single tap are reported, and OnFling, OnLongPress and OnShowPress
		/// are never called, unlike Android's detector.
		/// </summary>
		public bool OnTouchEvent (MotionEvent e)
		{
			switch (e.Action) {
			case MotionEventActions.Down:
				down = e;
				last = e.Focus ();
				scrolling = false;
				return listener.OnDown (e);
			case MotionEventActions.PointerDown:
			case MotionEventActions.PointerUp:
				last = e.Focus ();
				return false;
			case MotionEventActions.Move:
				PointF focus = e.Focus ();
				float dx = last.X - focus.X, dy = last.Y - focus.Y;
				if (!scrolling && Math.Sqrt (dx * dx + dy * dy) < TouchSlop)
					return false;
				scrolling = true;
				last = focus;
				return listener.OnScroll (down, e, dx, dy);
			case MotionEventActions.Up:
				return !scrolling && listener.OnSingleTapUp (e);
			}
			return false;
		}
	}

	public class ScaleGestureDetector : Java.Lang.Object
	{
		public interface IOnScaleGestureListener
		{
			bool OnScale (ScaleGestureDetector detector);
			bool OnScaleBegin (ScaleGestureDetector detector);
			void OnScaleEnd (ScaleGestureDetector detector);
		}

		const float SpanSlop = 16f;
		readonly IOnScaleGestureListener listener;
		float initialSpan, previousSpan, currentSpan;
		bool inProgress;

		public ScaleGestureDetector (Context context, IOnScaleGestureListener listener) { this.listener = listener; }

		public float FocusX { get; private set; }
		public float FocusY { get; private set; }
		public float ScaleFactor { get { return previousSpan > 0 ? currentSpan / previousSpan : 1f; } }
		public bool IsInProgress { get { return inProgress; } }

		public bool OnTouchEvent (MotionEvent e)
		{
			bool ending = e.Action == MotionEventActions.Up || e.Action == MotionEventActions.Cancel
				|| (e.Action == MotionEventActions.PointerUp && e.PointerCount <= 2);
			if (ending) {
				if (inProgress)
					listener.OnScaleEnd (this);
				inProgress = false;
				initialSpan = 0;
				return true;
			}
			if (e.PointerCount < 2)
				return true;
			PointF focus = e.Focus ();
			FocusX = focus.X;
			FocusY = focus.Y;
			float span = 0;
			for (int i = 0; i < e.PointerCount; i++)
				span += (float)Math.Sqrt (Math.Pow (e.GetX (i) - focus.X, 2) + Math.Pow (e.GetY (i) - focus.Y, 2));
			span = span / e.PointerCount * 2;
			if (e.Action == MotionEventActions.PointerDown || initialSpan == 0) {
				initialSpan = previousSpan = currentSpan = span;
				return true;
			}
			currentSpan = span;
			if (!inProgress) {
				if (Math.Abs (span - initialSpan) <= SpanSlop)
					return true;
				previousSpan = span;
				inProgress = listener.OnScaleBegin (this);
				return true;
			}
			if (listener.OnScale (this))
				previousSpan = currentSpan;
			return true;
		}
	}
}
