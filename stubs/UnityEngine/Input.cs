// Stand-in for the Unity engine (not Unity's code): input for one frame, set by the start from
// its typed commands and cleared after the frame.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum KeyCode { Escape }

	public enum TouchPhase { Moved }

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 deltaPosition;
	}

	public static class Input
	{
		public static HashSet<KeyCode> held = new HashSet<KeyCode>();
		public static Touch[] touches = new Touch[0];
		public static int touchCount { get { return touches.Length; } }
		public static bool GetKey(KeyCode key) { return held.Contains(key); }

		internal static void Clear()
		{
			held.Clear();
			touches = new Touch[0];
			GUI.click = null;
		}
	}
}
