// Stand-in for the LeanTween tweening library (not its code): a small working replacement of the
// calls the game makes. Each tween starts from where its target stands at its first step and
// slides there linearly over its time; the engine advances all tweens once a frame, in the order
// they were started, so a later tween on the same target wins.
using System;
using System.Collections.Generic;
using UnityEngine;

public class LTRect
{
	public float x, y, width, height;
	public LTRect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	public Rect rect { get { return new Rect(x, y, width, height); } }
}

public static class LeanTween
{
	class Tween
	{
		public Func<Vector3> get;
		public Action<Vector3> set;
		public Vector3 from, to;
		public float time, elapsed;
		public bool begun;
	}

	static List<Tween> tweens = new List<Tween>();

	public static void move(LTRect rect, Vector2 to, float time)
	{
		Add(() => new Vector3(rect.x, rect.y, 0), v => { rect.x = v.x; rect.y = v.y; }, to, time);
	}

	public static void scale(GameObject gameObject, Vector3 to, float time)
	{
		Add(() => gameObject.transform.localScale, v => gameObject.transform.localScale = v, to, time);
	}

	// Cancels every running tween where it stands.
	public static void reset() { tweens.Clear(); }

	public static void update()
	{
		foreach (Tween tween in tweens.ToArray())
		{
			if (!tween.begun) tween.from = tween.get();
			tween.begun = true;
			tween.elapsed += Time.deltaTime;
			float k = Math.Min(1f, tween.elapsed / tween.time);
			tween.set(new Vector3(tween.from.x + (tween.to.x - tween.from.x) * k, tween.from.y + (tween.to.y - tween.from.y) * k, tween.from.z + (tween.to.z - tween.from.z) * k));
			if (k >= 1) tweens.Remove(tween);
		}
	}

	static void Add(Func<Vector3> get, Action<Vector3> set, Vector3 to, float time)
	{
		tweens.Add(new Tween { get = get, set = set, to = to, time = time });
	}
}
