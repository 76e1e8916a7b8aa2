// Does the Unity player's part: builds scene 0 in code, as the editor's scene file would. Every
// object is made, its components added and its fields set; the engine then calls Awake on all.
using UnityEngine;

public static class Scene0
{
	public static void Build()
	{
		GameObject total = Text("total");
		Text("TotalText").AddComponent<totalscript>();
		Text("RateText");
		GameObject level = Text("level");
		Text("xrange");
		Text("yrange");
		Text("autoLevel").AddComponent<autoLevel>().total = total;
		GameObject circle = new GameObject("circle");
		circle.AddComponent<circleClick>();
		circle.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
		// The copy of "Num" that each click clones, kept out of the scene like a prefab.
		GameObject numButt = Num(total, circle, null);
		Engine.scene.Remove(numButt);
		Num(total, circle, numButt);
		new GameObject("Plane").AddComponent<rateScript>();
		new GameObject("AdmobVNTISInterstitialObject").AddComponent<AdmobVNTIS_Interstitial>();
		GUITest gui = new GameObject("GUI").AddComponent<GUITest>();
		gui.current = total;
		gui.level = level;
	}

	static GameObject Text(string name)
	{
		GameObject obj = new GameObject(name);
		obj.AddComponent<GUIText>();
		return obj;
	}

	static GameObject Num(GameObject total, GameObject circle, GameObject numButt)
	{
		GameObject num = Text("Num");
		popup script = num.AddComponent<popup>();
		script.total = total;
		script.circle = circle;
		script.numButt = numButt ?? num;
		return num;
	}
}
