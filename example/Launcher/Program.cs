// The host's part, as the phone and its user would do it: starts the app's MainActivity (with the
// file's file:// address, escaped as a phone escapes it, as the Intent's data when a path is given),
// then takes one action a line from standard input and prints the screen after each.
using System;
using System.Globalization;
using System.IO;
using Android.App;

static class Launcher
{
	static int Main (string[] args)
	{
		string data = args.Length > 0 ? new Uri (Path.GetFullPath (args [0])).AbsoluteUri : null;
		Host.Launch (typeof (com.fendevex.directdicomviewer.MainActivity), data);
		Console.Write (Host.Screen ());
		string line;
		while ((line = Console.ReadLine ()) != null) {
			string[] words = line.Trim ().Split (' ', 3, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
				continue;
			string rest = line.Trim ().Substring (words [0].Length).Trim ();
			try {
				switch (words [0]) {
				case "menu": Host.Menu (rest); break;
				case "drag": Host.Drag (Number (words [1]), Number (words [2])); break;
				case "pinch": Host.Pinch (Number (words [1])); break;
				case "seek": Host.Seek (int.Parse (words [1])); break;
				case "item": Host.Item (int.Parse (words [1])); break;
				case "type": Host.EnterText (words [1], words.Length > 2 ? words [2] : ""); break;
				case "tap": Host.Tap (words [1]); break;
				case "ok": Host.Ok (); break;
				case "back": Host.Back (); break;
				case "wait": Host.WaitIdle (); break;
				case "shot": Host.WaitIdle (); Host.SavePng (rest); Console.WriteLine ("saved " + rest); break;
				default: Console.WriteLine ("unknown action: " + words [0]); continue;
				}
			} catch (Exception e) {
				Console.WriteLine ("error: " + (e.InnerException ?? e));
			}
			Console.WriteLine ("> " + line.Trim ());
			Console.Write (Host.Screen ());
		}
		return 0;
	}

	static float Number (string s) { return float.Parse (s, CultureInfo.InvariantCulture); }
}
