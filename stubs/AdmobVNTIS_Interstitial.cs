// Stand-in for the AdMob interstitial ad plug-in: no network and no ad SDK; it prints what the
// phone would show.
using UnityEngine;

public class AdmobVNTIS_Interstitial : MonoBehaviour
{
	bool prepared;

	public void prepareInterstitial()
	{
		if (prepared) return;
		prepared = true;
		System.Console.WriteLine("interstitial ad prepared");
	}

	public void showInterstitialImmediately()
	{
		if (!prepared) return;
		prepared = false;
		System.Console.WriteLine("interstitial ad shown");
	}
}
