using UnityEngine;

public class rateScript : MonoBehaviour {
	
	private string idName;
	
	
	private bool showRate = false;
	
	//GUI Skin
	public GUISkin guiSkin;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	
	public void callRate( string input ){
		
		
		
		// input is appended to the store link as the app id.
		idName = input;
		
		showRate = true;
	}
	
	
	
	
	
	/// <summary>
	/// OnGUI can run several times per frame. The dialog is drawn only while showRate is set.
	/// </summary>
	void OnGUI(){
		
		//Use the GUI Skin
		GUI.skin = guiSkin;
		
		if( showRate ){
		
			
			//Shows a box that works for all ratios
			
			GUI.Box(new Rect(Screen.width * 0, Screen.height * 0, Screen.width * 1, Screen.height * 0.95f), "Like This App?\nHelp develop\nand rate!");
			
			//Yes Button
			if(GUI.Button( new Rect(Screen.width * .2f, Screen.height * .40f, Screen.width * .6f, Screen.height * .1f), "Yes, Please!")){
			
				Application.OpenURL( "http://play.google.com/store/apps/details?id=" + idName);
				showRate = false;
				
				// Yes and NEVER both store "rated". Not Now only closes the dialog.
				PlayerPrefs.SetInt("rated", 1);
				
			}
			
			
			//Not Now Button
			if(GUI.Button( new Rect(Screen.width * .2f, Screen.height * .6f, Screen.width * .6f, Screen.height * .1f), "Not Now" )){
			
				showRate = false;
			}
			
			
			//Never Button
			
			if(GUI.Button( new Rect(Screen.width * .2f, Screen.height * .8f, Screen.width * .6f, Screen.height * .1f), "NEVER!")){
				showRate = false;
				PlayerPrefs.SetInt("rated", 1);
				
			}
			
		}
	}
}
