// Stand-in for the Android OS that runs the app (the phone and its user): one UI thread with a queue,
// the activity stack and lifecycle, layouts inflated from the app's Resources/layout, the options
// menu, dialogs, touch, the fixed portrait screen, and the GL frame read back as pixels or a PNG.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using OpenTK.Graphics.ES20;
using OpenTK.Platform.Android;

namespace Android.App
{
	public static class Host
	{
		public const int ScreenWidth = 480, ScreenHeight = 800, StatusBarHeight = 38, ActionBarHeight = 72;
		public const int ContentHeight = ScreenHeight - StatusBarHeight - ActionBarHeight;
		const int FrameMilliseconds = 33;

		static readonly BlockingCollection<Action> queue = new BlockingCollection<Action> ();
		static readonly List<Activity> stack = new List<Activity> ();
		static readonly Thread ui;
		static long ticks;

		/// <summary>The app's private files (Context.GetFileStreamPath, OpenFileOutput).</summary>
		public static string FilesDir {
			get {
				string dir = System.IO.Path.Combine (System.IO.Path.GetTempPath (), "directview-files");
				Directory.CreateDirectory (dir);
				return dir;
			}
		}

		/// <summary>The last exception the app let escape on the UI thread, where a phone would close the app.</summary>
		public static Exception Crash { get; private set; }

		static Host ()
		{
			// Android gives Environment.SpecialFolder.Personal as the app's files folder
			Environment.SetEnvironmentVariable ("XDG_DOCUMENTS_DIR", FilesDir);
			ui = new Thread (Loop) { IsBackground = true, Name = "UI" };
			ui.Start ();
			// before the process exits, the UI thread stops between two frames for good: no GL call may run while Mesa shuts down
			var parked = new ManualResetEventSlim ();
			AppDomain.CurrentDomain.ProcessExit += (s, e) => { Post (() => { parked.Set (); Thread.Sleep (Timeout.Infinite); }); parked.Wait (2000); };
		}

		static void Loop ()
		{
			DateTime nextFrame = DateTime.UtcNow;
			while (true) {
				int wait = Math.Max (0, (int)(nextFrame - DateTime.UtcNow).TotalMilliseconds);
				Action action;
				if (queue.TryTake (out action, wait)) {
					Run (action);
					continue;
				}
				nextFrame = DateTime.UtcNow.AddMilliseconds (FrameMilliseconds);
				Run (Frame);
				Interlocked.Increment (ref ticks);
			}
		}

		static void Run (Action action)
		{
			try {
				action ();
			} catch (Exception e) {
				Crash = e;
				Console.Error.WriteLine ("E/AndroidRuntime: " + e);
			}
		}

		static void Frame ()
		{
			Activity top = Top;
			if (top == null || !top.resumed || top.content == null)
				return;
			foreach (AndroidGameView view in top.content.Tree ().OfType<AndroidGameView> ())
				if (view.running && !view.paused)
					view.Frame ();
		}

		public static void Post (Action action) { queue.Add (action); }

		/// <summary>Runs on the UI thread and waits; an exception comes back to the caller.</summary>
		public static T Call<T> (Func<T> func)
		{
			if (Thread.CurrentThread == ui)
				return func ();
			T result = default (T);
			Exception error = null;
			using (var done = new ManualResetEventSlim ()) {
				queue.Add (() => {
					try { result = func (); } catch (Exception e) { error = e; }
					done.Set ();
				});
				done.Wait ();
			}
			if (error != null)
				throw new TargetInvocationException (error);
			return result;
		}

		public static void Call (Action action) { Call (() => { action (); return 0; }); }

		public static Activity Top { get { lock (stack) return stack.LastOrDefault (); } }

		/// <summary>Lets the app run until its queue is empty, no progress dialog shows and two more frames have passed.</summary>
		public static void WaitIdle (int timeoutMilliseconds = 60000)
		{
			var end = DateTime.UtcNow.AddMilliseconds (timeoutMilliseconds);
			long mark = -1;
			while (DateTime.UtcNow < end) {
				bool busy = Call (() => queue.Count > 0 || (Top != null && Top.dialogs.Any (d => d is ProgressDialog)));
				long now = Interlocked.Read (ref ticks);
				if (busy)
					mark = -1;
				else if (mark < 0)
					mark = now;
				else if (now >= mark + 2)
					return;
				Thread.Sleep (5);
			}
			throw new TimeoutException ("the app did not become idle");
		}

		// activities

		/// <summary>Starts the app afresh as the launcher does: closes what runs, then starts the activity with the data URI, if any.</summary>
		public static Activity Launch (Type activity, string data = null)
		{
			Call (() => {
				foreach (Activity a in stack.AsEnumerable ().Reverse ().ToList ())
					Close (a);
			});
			var intent = new Intent (Application.Context, activity) { DataString = data };
			Start (null, intent, -1);
			WaitIdle ();
			return Top;
		}

		internal static void Start (Activity caller, Intent intent, int requestCode)
		{
			Post (() => {
				var a = (Activity)Activator.CreateInstance (intent.Component);
				a.Intent = intent;
				a.caller = caller;
				a.requestCode = requestCode;
				a.Title = intent.Component.GetCustomAttribute<ActivityAttribute> ()?.Label ?? intent.Component.Name;
				Activity top = Top;
				if (top != null && top.resumed) {
					top.resumed = false;
					top.OnPause ();
				}
				lock (stack)
					stack.Add (a);
				a.OnCreate (null);
				a.OnStart ();
				a.OnResume ();
				a.resumed = true;
				a.menu = new Android.Views.Menu ();
				a.OnCreateOptionsMenu (a.menu);
			});
		}

		internal static void Finish (Activity a)
		{
			Post (() => {
				if (a.finished)
					return;
				bool wasTop = a == Top;
				if (a.resumed) {
					a.resumed = false;
					a.OnPause ();
				}
				Close (a);
				Activity top = Top;
				if (wasTop && top != null) {
					if (a.requestCode >= 0 && a.caller == top)
						top.OnActivityResult (a.requestCode, a.resultCode, a.resultData);
					top.OnResume ();
					top.resumed = true;
				}
			});
		}

		static void Close (Activity a)
		{
			if (a.resumed) {
				a.resumed = false;
				a.OnPause ();
			}
			lock (stack)
				stack.Remove (a);
			a.finished = true;
			a.OnDestroy ();
		}

		// resources

		static Type ResourceClass (Activity a, string kind)
		{
			return a.GetType ().Assembly.GetTypes ().FirstOrDefault (t => t.Name == kind && t.DeclaringType != null && t.DeclaringType.Name == "Resource");
		}

		static int ResourceId (Activity a, string kind, string name)
		{
			FieldInfo f = ResourceClass (a, kind)?.GetField (name);
			if (f == null)
				throw new KeyNotFoundException ("no resource " + kind + "." + name);
			return (int)f.GetValue (null);
		}

		static string ResourceName (Activity a, string kind, int id)
		{
			return ResourceClass (a, kind)?.GetFields ().FirstOrDefault (f => f.IsLiteral && (int)f.GetValue (null) == id)?.Name;
		}

		/// <summary>Builds the views of Resources/layout/NAME.axml; android:id, android:text and android:hint are read.</summary>
		internal static View Inflate (Activity a, int layoutId)
		{
			string name = ResourceName (a, "Layout", layoutId);
			if (name == null)
				throw new Android.Content.Res.Resources.NotFoundException ("no layout 0x" + layoutId.ToString ("x"));
			XDocument doc = XDocument.Load (System.IO.Path.Combine (AppContext.BaseDirectory, "Resources", "layout", name + ".axml"));
			return Inflate (a, doc.Root);
		}

		static View Inflate (Activity a, XElement e)
		{
			XNamespace android = "http://schemas.android.com/apk/res/android";
			Type type = typeof (View).Assembly.GetTypes ().FirstOrDefault (t => t.Name == e.Name.LocalName && typeof (View).IsAssignableFrom (t));
			if (type == null)
				throw new InvalidOperationException ("no view class " + e.Name.LocalName);
			var view = (View)Activator.CreateInstance (type, a);
			string id = (string)e.Attribute (android + "id");
			if (id != null)
				view.Id = ResourceId (a, "Id", id.Substring (id.IndexOf ('/') + 1));
			if (view is TextView text)
				text.Text = (string)e.Attribute (android + "text") ?? "";
			foreach (XElement child in e.Elements ())
				((ViewGroup)view).AddView (Inflate (a, child));
			return view;
		}

		// the user's actions

		/// <summary>Opens the options menu and selects the item with this title.</summary>
		public static void Menu (string title)
		{
			Call (() => {
				IMenuItem item = Top.menu.All ().FirstOrDefault (i => i.Title == title);
				if (item == null)
					throw new KeyNotFoundException ("no menu item " + title);
				Top.OnOptionsItemSelected (item);
			});
		}

		/// <summary>Presses the positive button of the dialog on top.</summary>
		public static void Ok ()
		{
			Call (() => {
				Dialog d = Top.dialogs.LastOrDefault ();
				if (d == null)
					throw new InvalidOperationException ("no dialog");
				d.PressPositive ();
			});
		}

		public static void Back () { Call (() => Top.OnBackPressed ()); }

		static T ViewOf<T> (string id) where T : View
		{
			Activity a = Top;
			int n;
			int value = int.TryParse (id, out n) ? n : ResourceId (a, "Id", id);
			return a.FindViewById<T> (value) ?? throw new KeyNotFoundException ("no view " + id);
		}

		public static void Tap (string viewId) { Call (() => ViewOf<Button> (viewId).PerformClick ()); }
		public static void EnterText (string viewId, string text) { Call (() => { ViewOf<EditText> (viewId).Text = text; }); }

		/// <summary>Moves the visible slider to this position.</summary>
		public static void Seek (int position)
		{
			Call (() => Top.content.Tree ().OfType<SeekBar> ().First (s => s.Visibility == ViewStates.Visible).SetProgress (position, true));
		}

		/// <summary>Taps the list item at this position.</summary>
		public static void Item (int position)
		{
			Call (() => Top.content.Tree ().OfType<ListView> ().First ().PerformItemClick (position));
		}

		static void Touch (MotionEvent e)
		{
			Activity a = Top;
			foreach (View v in a.content.Tree ())
				if (v.touchListener != null && v.touchListener.OnTouch (v, e))
					return;
			a.OnTouchEvent (e);
		}

		const int Steps = 10;

		/// <summary>One finger from the middle of the screen, moved by (dx, dy) pixels.</summary>
		public static void Drag (float dx, float dy)
		{
			float x = ScreenWidth / 2f, y = ContentHeight / 2f;
			Call (() => {
				Touch (new MotionEvent (MotionEventActions.Down, new PointF (x, y)));
				for (int i = 1; i <= Steps; i++)
					Touch (new MotionEvent (MotionEventActions.Move, new PointF (x + dx * i / Steps, y + dy * i / Steps)));
				Touch (new MotionEvent (MotionEventActions.Up, new PointF (x + dx, y + dy)));
			});
		}

		/// <summary>Two fingers around the middle of the screen, their distance multiplied by factor.</summary>
		public static void Pinch (float factor)
		{
			float x = ScreenWidth / 2f, y = ContentHeight / 2f, d = 100f;
			Func<float, PointF[]> at = r => new[] { new PointF (x - r, y), new PointF (x + r, y) };
			Call (() => {
				Touch (new MotionEvent (MotionEventActions.Down, at (d) [0]));
				Touch (new MotionEvent (MotionEventActions.PointerDown, at (d)));
				for (int i = 1; i <= Steps; i++)
					Touch (new MotionEvent (MotionEventActions.Move, at (d + (d * factor - d) * i / Steps)));
				Touch (new MotionEvent (MotionEventActions.PointerUp, at (d * factor)));
				Touch (new MotionEvent (MotionEventActions.Up, at (d * factor) [0]));
			});
		}

		// what the screen shows

		/// <summary>The top activity's title, its texts, edit texts, visible slider, list items and open dialogs, a line each.</summary>
		public static string Screen ()
		{
			return Call (() => {
				Activity a = Top;
				if (a == null)
					return "(no activity)\n";
				var sb = new StringBuilder ("== " + a.Title + " ==\n");
				foreach (View v in a.content == null ? Enumerable.Empty<View> () : a.content.Tree ()) {
					if (v.Visibility != ViewStates.Visible)
						continue;
					string name = ResourceName (a, "Id", v.Id);
					if (v is EditText edit)
						sb.Append ("[edit " + name + "] " + edit.Text + "\n");
					else if (v is Button button)
						sb.Append ("[button " + name + "] " + button.Text + "\n");
					else if (v is TextView text && !string.IsNullOrEmpty (text.Text))
						sb.Append ((name == null ? "" : "[" + name + "] ") + text.Text + "\n");
					else if (v is SeekBar seek)
						sb.Append ("[slider] " + seek.Progress + "/" + seek.Max + "\n");
					else if (v is ListView list && list.Adapter != null)
						for (int i = 0; i < list.Adapter.Count; i++)
							sb.Append ("[" + i + "] " + list.Adapter.GetItem (i) + "\n");
				}
				foreach (Dialog d in a.dialogs)
					sb.Append (d.Describe () + "\n");
				return sb.ToString ();
			});
		}

		/// <summary>The last GL frame as RGBA rows from the top of the screen.</summary>
		public static byte[] ReadFrame (out int width, out int height)
		{
			int w = ScreenWidth, h = ContentHeight;
			width = w;
			height = h;
			return Call (() => {
				AndroidGameView view = Top?.content?.Tree ().OfType<AndroidGameView> ().FirstOrDefault (g => g.created);
				if (view == null)
					throw new InvalidOperationException ("no GL view on screen");
				view.MakeCurrent ();
				var raw = new byte [w * h * 4];
				GL.ReadPixels (0, 0, w, h, PixelFormat.Rgba, PixelType.UnsignedByte, raw);
				var rows = new byte [raw.Length];
				for (int y = 0; y < h; y++)
					Buffer.BlockCopy (raw, (h - 1 - y) * w * 4, rows, y * w * 4, w * 4);
				return rows;
			});
		}

		public static void SavePng (string path)
		{
			int w, h;
			byte[] rgba = ReadFrame (out w, out h);
			Png.Write (path, w, h, rgba);
		}
	}
}
