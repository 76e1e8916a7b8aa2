// Stand-in for the Unity Ads helper: no network and no ad SDK. The rewarded ad counts as watched
// at once and is handed to the game's handler, autoLevel.adFinished.
using UnityEngine;

public static class UnityAdsHelper
{
	public static void ShowAd()
	{
		System.Console.WriteLine("rewarded ad watched");
		GameObject.Find("autoLevel").SendMessage("adFinished");
	}
}
