/*
 * Each second, the per-second amount in this object's own text is added to a saved running total,
 * and the change is shown as a rate per second. Awake loads the total, the x and y ranges and that
 * amount from PlayerPrefs. Update redraws the total text every frame. A separate timer prepares an
 * interstitial ad and later shows it. adFinished multiplies the total by 1.2.
 */
using UnityEngine;

public class autoLevel : MonoBehaviour {

	public GameObject totalText;
	
	public GameObject total;
	

	
	
	
	/// <summary>
	/// Seconds since the last credit. It is reset to 0 at one second, so any overshoot past 1 is
	/// dropped.
	/// </summary>
	float counter = 0;
	
	float adTimer = 0;
	
	double previousCash;
	double currentCash;
	
	double rate;
	
	
	
	
	// Use this for initialization
	void Awake () {
		
		
		
		total.guiText.text = PlayerPrefs.GetString("total", "0.00" );
		
		// Seeding previousCash with the stored total means the first rate shown is one second's
		// gain.
		previousCash = double.Parse( PlayerPrefs.GetString("total", "0.00" ));
		
		
		// 45 and 40 are the defaults when nothing is saved. popup's Start parses these texts back
		// to ints.
		GameObject.Find("xrange").guiText.text = "" + PlayerPrefs.GetInt("xrange", 45);
		
		GameObject.Find("yrange").guiText.text = "" + PlayerPrefs.GetInt("yrange", 40);
		
		
		
		// Set the prefs stuff here too
		PlayerPrefs.SetInt("xrange", int.Parse(GameObject.Find("xrange").guiText.text));
		
		PlayerPrefs.SetInt("yrange", int.Parse(GameObject.Find("yrange").guiText.text) );
		
		guiText.text = PlayerPrefs.GetString("autoLevel", "0.00" );
		
		
	}
	
	void Start () {
		

		
		
		
		totalText = GameObject.Find("TotalText");
	}
	
	// Update is called once per frame
	void Update () {
		
	
		
		
		counter = counter+ 1f * Time.deltaTime;
		
		
		adTimer = adTimer + 1f * Time.deltaTime;
		
		if( counter >= 1 ) {
			
			total.guiText.text = ( double.Parse( total.guiText.text ) + double.Parse( guiText.text ) ).ToString("n2");
			
			counter = 0;
			
			
			PlayerPrefs.SetString("total", total.guiText.text);
			
			currentCash = double.Parse( total.guiText.text );
			
			// Example: a total going from 10.00 to 12.50 gives a rate of 2.50, formatted as
			// currency with "c2".
			rate = currentCash - previousCash;
			
			
		
			GameObject.Find("RateText").guiText.text = "Rate: "+rate.ToString("c2") + "/second";
			
			previousCash = currentCash;
		}
		
		// load runs on every frame between 120 and 140 seconds, not just once.
		if( adTimer > 120  ){
		
		
			load();
		}
		
		if( adTimer > 140 ){
		
		
			show ();
			
			adTimer = 0;
		}
		
		
		
		totalText.guiText.text = "$" + double.Parse( total.guiText.text).ToString("n2");
		
		// Saves the text of the object named "autoLevel" each frame.
		PlayerPrefs.SetString("autoLevel",  GameObject.Find("autoLevel").guiText.text );
		
		
	}
	
	
	void show(){
		
		AdmobVNTIS_Interstitial ad = GameObject.Find("AdmobVNTISInterstitialObject").GetComponent<AdmobVNTIS_Interstitial>();
		ad.showInterstitialImmediately();
		
	}
	
	void load(){
		AdmobVNTIS_Interstitial ad = GameObject.Find("AdmobVNTISInterstitialObject").GetComponent<AdmobVNTIS_Interstitial>();
		ad.prepareInterstitial();
	
	}
	
	public void adButtonClicked() {
		UnityAdsHelper.ShowAd();
	
	}

	public void adFinished() {
	//Multiply the amount of earned cash by 120%...
		total.guiText.text = ( double.Parse(total.guiText.text) * 1.2 ).ToString() ;
	}
}
