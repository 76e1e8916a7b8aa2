// Does the Unity player's part: starts the game on the stand-in engine and turns typed commands
// into a player's taps, presses, drags, the back key and time (see README.md).
using System;
using System.Globalization;
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		// Progress is read from the file named by PLAYERPREFS_FILE, or from PlayerPrefs.txt; Load
		// clears memory first.
		string prefs = Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "PlayerPrefs.txt";
		PlayerPrefs.Load(prefs);
		Begin();
		string line;
		while ((line = Console.ReadLine()) != null && line.Trim() != "quit") Execute(line);
		PlayerPrefs.Save(prefs);
	}

	// Sets the phone's culture, loads scene 0 and runs one frame, so that there is a screen.
	public static void Begin()
	{
		// Fixing en-US makes money format as 2,600.00 and makes float.TryParse in Execute read a
		// dot as the decimal point, whatever the host culture.
		CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = new CultureInfo("en-US");
		Engine.levels[0] = Scene0.Build;
		Engine.LoadLevel(0);
		Engine.Frame();
	}

	public static void Execute(string line)
	{
		// Splits off the command word only: for "send autoLevel adButtonClicked" the argument is
		// "autoLevel adButtonClicked", send holds its two words and the object looked up is
		// autoLevel.
		string[] words = line.Trim().Split(' ', 2);
		string argument = words.Length > 1 ? words[1] : "";
		float number;
		bool numeric = float.TryParse(argument, out number);
		string[] send = argument.Split(' ');
		GameObject target = GameObject.Find(words[0] == "send" ? send[0] : argument);
		if (words[0] == "click" && target != null)
		{
			target.SendMessage("OnMouseDown");
			Engine.Frame();
		}
		else if (words[0] == "press")
		{
			GUI.Control button = GUI.drawn.Find(c => c.kind == "Button" && c.visible && c.text.StartsWith(argument));
			if (button == null)
			{
				Console.WriteLine("no button on screen starts with \"" + argument + "\"");
				return;
			}
			// Taps the centre of the button's visible rect; the next frame's OnGUI hands it to the
			// first button containing it, and Input.Clear drops it if none does.
			GUI.click = new Vector2(button.rect.x + button.rect.width / 2, button.rect.y + button.rect.height / 2);
			Engine.Frame();
		}
		else if (words[0] == "drag" && numeric)
		{
			Input.touches = new[] { new Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2(0, number) } };
			Engine.Frame();
		}
		else if (words[0] == "back")
		{
			Input.held.Add(KeyCode.Escape);
			Engine.Frame();
		}
		else if (words[0] == "wait" && numeric)
		{
			// Seconds become whole frames at 1/30 s each: wait 0.5 runs 15 frames, wait 2 runs 60.
			for (int frames = (int)Math.Round(number / Time.deltaTime); frames > 0; frames--) Engine.Frame();
		}
		else if (words[0] == "send" && send.Length == 2 && target != null && target.SendMessage(send[1]))
		{
		}
		else if (words[0] == "show")
		{
			Show();
		}
		else if (words[0] != "")
		{
			Console.WriteLine("cannot do \"" + line.Trim() + "\"");
		}
	}

	static void Show()
	{
		foreach (GameObject obj in Engine.scene)
			Console.WriteLine(obj.name + " at " + obj.transform.position + " scale " + obj.transform.localScale
				+ (obj.guiText != null ? " \"" + obj.guiText.text + "\"" : ""));
		foreach (GUI.Control control in GUI.drawn)
			if (control.visible) Console.WriteLine(control.kind + " " + control.color + " \"" + control.text.Replace("\n", " / ") + "\"");
	}
}
