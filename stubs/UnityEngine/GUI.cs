// Stand-in for the Unity engine (not Unity's code): immediate-mode GUI. Nothing is rendered; every
// control drawn is recorded with its text, colour and visible on-screen rect, and a button
// answers a tap that lies in its visible part.
using System.Collections.Generic;

namespace UnityEngine
{
	public class GUISkin { }

	public static class GUI
	{
		public delegate void WindowFunction(int id);

		public class Control
		{
			public string kind, text;
			public Color color;
			// On screen, after window and scroll offsets, clipped to the scroll view and the screen.
			public Rect rect;
			public bool visible { get { return rect.width > 0 && rect.height > 0; } }
		}

		public static GUISkin skin;
		public static Color backgroundColor = Color.white;
		// This frame's tap in screen points; the first button that takes it uses it up.
		public static Vector2? click;
		// Every control drawn in the last frame, in drawing order.
		public static List<Control> drawn = new List<Control>();

		static Vector2 offset;
		static Rect clip;
		static Stack<KeyValuePair<Vector2, Rect>> views = new Stack<KeyValuePair<Vector2, Rect>>();

		internal static void BeginFrame()
		{
			drawn.Clear();
			Reset();
		}

		static void Reset()
		{
			offset = Vector2.zero;
			clip = new Rect(0, 0, Screen.width, Screen.height);
			views.Clear();
		}

		// Calls func at once, with its controls placed relative to clientRect.
		public static Rect Window(int id, Rect clientRect, WindowFunction func, string text)
		{
			offset = new Vector2(clientRect.x, clientRect.y);
			func(id);
			Reset();
			return clientRect;
		}

		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect)
		{
			scrollPosition.x = System.Math.Clamp(scrollPosition.x, 0, System.Math.Max(0, viewRect.width - position.width));
			scrollPosition.y = System.Math.Clamp(scrollPosition.y, 0, System.Math.Max(0, viewRect.height - position.height));
			views.Push(new KeyValuePair<Vector2, Rect>(offset, clip));
			Rect placed = Place(position);
			clip = clip.Intersect(placed);
			offset = new Vector2(placed.x - scrollPosition.x, placed.y - scrollPosition.y);
			return scrollPosition;
		}

		public static void EndScrollView()
		{
			KeyValuePair<Vector2, Rect> outer = views.Pop();
			offset = outer.Key;
			clip = outer.Value;
		}

		public static bool Button(Rect position, string text)
		{
			Rect visible = Draw("Button", position, text);
			if (click.HasValue && visible.Contains(click.Value))
			{
				click = null;
				return true;
			}
			return false;
		}

		public static void Label(Rect position, string text) { Draw("Label", position, text); }

		public static void Box(Rect position, string text) { Draw("Box", position, text); }

		static Rect Place(Rect position)
		{
			return new Rect(position.x + offset.x, position.y + offset.y, position.width, position.height);
		}

		static Rect Draw(string kind, Rect position, string text)
		{
			Rect visible = Place(position).Intersect(clip);
			drawn.Add(new Control { kind = kind, text = text, color = backgroundColor, rect = visible });
			return visible;
		}
	}
}
