// Stand-in for the Unity engine (not Unity's code): the value types the game's scripts use,
// Vector2, Vector3, Rect and Color, with only the members they call.
namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public static Vector2 zero { get { return new Vector2(0, 0); } }
		public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public override string ToString() { return "(" + x.ToString("F2") + ", " + y.ToString("F2") + ", " + z.ToString("F2") + ")"; }
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public bool Contains(Vector2 point) { return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height; }

		// The part of this rect that lies inside other; an empty rect when they do not overlap.
		public Rect Intersect(Rect other)
		{
			float left = System.Math.Max(x, other.x), top = System.Math.Max(y, other.y);
			float right = System.Math.Min(x + width, other.x + other.width), bottom = System.Math.Min(y + height, other.y + other.height);
			return right > left && bottom > top ? new Rect(left, top, right - left, bottom - top) : new Rect(left, top, 0, 0);
		}
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static Color red { get { return new Color(1, 0, 0, 1); } }
		public static Color green { get { return new Color(0, 1, 0, 1); } }
		public static Color white { get { return new Color(1, 1, 1, 1); } }
		public static bool operator ==(Color left, Color right) { return left.r == right.r && left.g == right.g && left.b == right.b && left.a == right.a; }
		public static bool operator !=(Color left, Color right) { return !(left == right); }
		public override bool Equals(object other) { return other is Color && this == (Color)other; }
		public override int GetHashCode() { return (r, g, b, a).GetHashCode(); }
		public override string ToString() { return this == red ? "red" : this == green ? "green" : "white"; }
	}
}
