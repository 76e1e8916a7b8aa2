using System;
using System.IO;
using UnityEngine;
using Xunit;

// The stand-in engine keeps its state in statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts scene 0 through the start's own code, from cleared PlayerPrefs, and drives it with the
// start's typed commands.
public abstract class GameTest
{
	protected StringWriter output = new StringWriter();

	protected GameTest()
	{
		PlayerPrefs.DeleteAll();
		Console.SetOut(output);
	}

	// Saved progress as "key=value", then scene 0 and its first frame.
	protected void Start(params string[] prefs)
	{
		PlayerPrefs.DeleteAll();
		foreach (string pref in prefs) PlayerPrefs.SetString(pref.Split('=')[0], pref.Split('=')[1]);
		Program.Begin();
	}

	protected void Do(params string[] commands)
	{
		foreach (string command in commands) Program.Execute(command);
	}

	protected static string Text(string name) { return GameObject.Find(name).guiText.text; }

	protected static double Money(string name) { return double.Parse(Text(name).TrimStart('$')); }

	// The control drawn in the last frame whose text starts with text; null if there was none.
	protected static GUI.Control Drawn(string text) { return GUI.drawn.Find(c => c.text.StartsWith(text)); }

	protected static bool OnScreen(string text) { return Drawn(text) != null && Drawn(text).visible; }
}
