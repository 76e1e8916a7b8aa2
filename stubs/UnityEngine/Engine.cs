// Stand-in for the Unity engine (not Unity's code): the scene and its frame loop, time, screen,
// camera, random numbers and the application, as the game's scripts and the start use them.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Engine
	{
		public static List<GameObject> scene = new List<GameObject>();
		internal static List<GameObject> destroyed = new List<GameObject>();
		// The builders of the levels, by build index; the start registers scene 0.
		public static Dictionary<int, Action> levels = new Dictionary<int, Action>();
		internal static int levelToLoad = -1;

		// Replaces every object of the scene with a fresh copy of the level; Awake is called on
		// all of them once they all exist and their fields are set.
		public static void LoadLevel(int index)
		{
			scene.Clear();
			levels[index]();
			foreach (GameObject obj in scene.ToArray()) obj.SendMessage("Awake");
		}

		// One frame: Start, Update, tweens, OnGUI, then objects destroyed and a level asked for.
		public static void Frame()
		{
			foreach (GameObject obj in scene.ToArray())
				foreach (Component component in obj.components.ToArray())
					if (!component.started)
					{
						component.started = true;
						component.Call("Start");
					}
			foreach (GameObject obj in scene.ToArray()) obj.SendMessage("Update");
			LeanTween.update();
			GUI.BeginFrame();
			foreach (GameObject obj in scene.ToArray()) obj.SendMessage("OnGUI");
			foreach (GameObject obj in destroyed) scene.Remove(obj);
			destroyed.Clear();
			if (levelToLoad >= 0) LoadLevel(levelToLoad);
			levelToLoad = -1;
			Input.Clear();
		}
	}

	public static class Time
	{
		public static float deltaTime = 1f / 30f;
	}

	public static class Screen
	{
		public static int width = 480;
		public static int height = 800;
	}

	public class Camera
	{
		public float orthographicSize = 5;
		public float aspect = (float)Screen.width / Screen.height;
		public static Camera main = new Camera();
	}

	public static class Random
	{
		static System.Random generator = new System.Random();
		// The maximum is excluded.
		public static int Range(int min, int max) { return generator.Next(min, max); }
	}

	public enum RuntimePlatform { Android }

	public static class Application
	{
		public static RuntimePlatform platform = RuntimePlatform.Android;
		public static void OpenURL(string url) { Console.WriteLine("open URL " + url); }
		public static void LoadLevel(int index) { Engine.levelToLoad = index; }
	}
}
