/*
 * Runs the game's shop screens with Unity's immediate-mode GUI. A toolbar of four buttons at the
 * bottom uses LeanTween to slide one of four full-screen panels up, and a smaller panel asks the
 * player to confirm a restart. The money balance, the value per click, the passive income and the
 * clicking range are all held as text in GUIText labels. Each panel parses that text, checks the
 * price, subtracts it, writes the new balance back and records the purchase in PlayerPrefs. The
 * flags up1 to up4 record which panel is raised. DoToolbar lowers the other raised panels before
 * it raises one, and Update uses the same flags to turn touch drags into scrolling.
 */
using UnityEngine;

public class GUITest : MonoBehaviour {

	/// <summary>
	/// Becomes true in Update once the balance reaches 1000 and is never set back to false here.
	/// From then on, Update counts time toward the rating prompt.
	/// </summary>
	bool rateable;
	/// <summary>
	/// Seconds counted toward the next rating prompt. Update adds Time.deltaTime each frame and
	/// resets it to 0 after each prompt at 300 seconds.
	/// </summary>
	float rateTimer;
	/// <summary>
	/// Class-level balance read by Update. Only upgradeLevelWindow assigns it. smallerAreaWindow
	/// and autoWindow declare a local variable with the same name, so their purchases do not change
	/// this field until upgradeLevelWindow parses the label again.
	/// </summary>
	double currentF;
	/// <summary>
	/// Label object whose GUIText holds the money balance as a plain number string. Every panel
	/// parses this text and writes its new balance back into it.
	/// </summary>
	public GameObject current;
	/// <summary>
	/// Applied at the start of every OnGUI pass, so all six windows and their buttons use this
	/// skin.
	/// </summary>
	public GUISkin MenuSkin;
	int costAuto;
	int costSmall;
	int costLevel;
	/// <summary>
	/// Click value decoded from the level label in upgradeLevelWindow. Each upgrade row compares it
	/// with its own tier to choose red or green.
	/// </summary>
	double currentValue;
	/// <summary>
	/// The panel starts with its top edge at Screen.height, just below the visible area, so it is
	/// hidden until LeanTween moves it. At 0.9 of the screen height, the raised panel leaves the
	/// bottom tenth free for the toolbar. The Screen values are read once, when the component is
	/// created, so later resolution changes do not resize these rects.
	/// </summary>
	LTRect window1Rect = new LTRect(0,Screen.height,Screen.width,Screen.height*0.9f);
	LTRect window2Rect = new LTRect(0,Screen.height,Screen.width,Screen.height*0.9f);
	LTRect window3Rect = new LTRect(0,Screen.height,Screen.width,Screen.height*0.9f);
	LTRect window4Rect = new LTRect(0,Screen.height,Screen.width,Screen.height*0.9f);
	/// <summary>
	/// The confirm dialog is 60% of the screen wide and starts at x = 0.2 of the width, so it is
	/// centred (0.2 + 0.6 + 0.2 = 1). It starts 0.3 of the height above the top edge, out of view.
	/// </summary>
	LTRect window5Rect = new LTRect(Screen.width*0.2f,Screen.height*-0.3f,Screen.width*0.6f,Screen.height*0.2f);
	/// <summary>
	/// The toolbar fills the bottom tenth of the screen, directly under the 0.9-high panels.
	/// </summary>
	Rect toolbarRect = new Rect(0,Screen.height*0.9f,Screen.width,Screen.height*0.1f);
	/// <summary>
	/// The four button rects are relative to the toolbar window. Each is a quarter of the screen
	/// wide, placed at x = 0, 0.25, 0.5 and 0.75 of the width, so together they cover the bar
	/// exactly.
	/// </summary>
	Rect button1 = new Rect(0,0,Screen.width*0.25f,Screen.height*0.1f);
	Rect button2 = new Rect(Screen.width*0.25f,0,Screen.width*0.25f,Screen.height*0.1f);
	Rect button3 = new Rect(Screen.width*0.5f,0,Screen.width*0.25f,Screen.height*0.1f);
	Rect button4 = new Rect(Screen.width*0.75f,0,Screen.width*0.25f,Screen.height*0.1f);
	/// <summary>
	/// Raised position for a panel: its top-left corner at the screen origin, covering the top 90%.
	/// </summary>
	Vector2 vectorUp = new Vector2(0f,0f);
	/// <summary>
	/// Parked position, just below the bottom edge, where every panel starts.
	/// </summary>
	Vector2 vectorDown = new Vector2(0f,Screen.height);
	/// <summary>
	/// vectorSide pushes a panel two screen widths to the right. vectorOther is the same point but
	/// also below the screen. DoToolbar uses both to move a panel out sideways and then drop it
	/// back to its parked spot.
	/// </summary>
	Vector2 vectorSide = new Vector2(Screen.width*2f,0f);
	Vector2 vectorOther = new Vector2(Screen.width*2f,Screen.height);
	/// <summary>
	/// Dialog positions: 0.3 of the height down from the top to show it, and 0.3 above the top to
	/// hide it. The x offset stays at 0.2 of the width, so the dialog moves only vertically.
	/// </summary>
	Vector2 vectorVerifyUp = new Vector2(Screen.width*0.2f,Screen.height*0.3f);
	Vector2 vectorVerifyDown = new Vector2(Screen.width*0.2f,Screen.height*-0.3f);
	/// <summary>
	/// These hold the Rects last returned by GUI.Window in OnGUI. Each panel passes its own Rect to
	/// BeginScrollView as the visible area.
	/// </summary>
	Rect window11Rect;
	Rect window22Rect;
	Rect window33Rect;
	Rect window44Rect;
	Rect window55Rect;
	bool faded;
	/// <summary>
	/// Redraws the toolbar and all five panels on every GUI event, including those parked off
	/// screen. Each window uses the position its LTRect currently holds, so LeanTween's moves show
	/// up as sliding. The window IDs 0 to 5 must stay distinct for GUI.Window to keep them apart.
	/// </summary>
	void OnGUI(){
		// The skin is set before any window call so that every control drawn below uses it.
		GUI.skin = MenuSkin;
			// The returned Rect is stored back so the toolbar keeps its position from one GUI pass
			// to the next.
			toolbarRect = GUI.Window(0,toolbarRect, DoToolbar, "");

		window11Rect = GUI.Window(1, window1Rect.rect, upgradeLevelWindow, ""); 
		window22Rect = GUI.Window(2, window2Rect.rect, smallerAreaWindow, ""); 
		window33Rect = GUI.Window(3, window3Rect.rect, autoWindow, ""); 
		window44Rect = GUI.Window(4, window4Rect.rect, settingsWindow, ""); 
		window55Rect = GUI.Window(5, window5Rect.rect, verifyWindow, ""); 
		}

	/// <summary>
	/// Each flag is true while its panel (1 upgrade, 2 clicking range, 3 passive income, 4
	/// settings) is raised. A toolbar click clears the other flags as it sets one, so after any
	/// toolbar action at most one flag is true.
	/// </summary>
	bool up1;
	bool up2;
	bool up3;
	bool up4;
	/// <summary>
	/// Window function for the bottom bar. A button raises its panel if that panel is down and
	/// lowers it if it is up. Before raising, it clears out whichever other panel is up.
	/// </summary>
	void DoToolbar(int windowID){
		// Example: panel 2 is up and this button is pressed. Panel 2 is sent off to the side and
		// parked below the screen, up2 becomes false, window1Rect slides to vectorUp over 0.2
		// seconds, and up1 becomes true.
		if (GUI.Button(button1, "Increase Value Per Click")){
			if (up1==false){
				if (up2 == true){
					// The order of these four calls matters. LeanTween.reset clears the tweens
					// started before it. The two 0.01-second moves are queued after the reset, so
					// they survive it: they carry the panel off to the lower right and then back
					// to the parked spot below the screen, ready to be raised again.
					LeanTween.move(window2Rect, vectorSide, 0.2f);
					LeanTween.reset();
					LeanTween.move(window2Rect, vectorOther, 0.01f);
					LeanTween.move(window2Rect, vectorDown, 0.01f);
					up2 = false;
				}
				if (up3 == true){
					LeanTween.move(window3Rect, vectorSide, 0.2f);
					LeanTween.reset();
					LeanTween.move(window3Rect, vectorOther, 0.01f);
					LeanTween.move(window3Rect, vectorDown, 0.01f);
					up3 = false;
				}
				if (up4 == true){
					LeanTween.move(window4Rect, vectorSide, 0.2f);
					LeanTween.reset();
					LeanTween.move(window4Rect, vectorOther, 0.01f);
					LeanTween.move(window4Rect, vectorDown, 0.01f);
					up4 = false;
				}
				// The raise is started only after every reset call above, so none of those resets
				// can cancel it.
				LeanTween.move(window1Rect, vectorUp, 0.2f);
				up1=true;
			}
			else if (up1==true){
				LeanTween.move(window1Rect, vectorDown, 0.2f);
				up1=false;
			}
		}
		// Same toggle as the first button, for the clicking-range panel in window2Rect. Panels 1,
		// 3 and 4 are cleared before window 2 rises.
		if (GUI.Button(button2, "Limit Clicking Range")){
			if (up2==false){
				if (up1 == true){
					LeanTween.move(window1Rect, vectorSide, 0.2f);
					LeanTween.reset();
					LeanTween.move(window1Rect, vectorOther, 0.01f);
					LeanTween.move(window1Rect, vectorDown, 0.01f);
					up1 = false;
				}
				if (up3 == true){
					LeanTween.move(window3Rect, vectorSide, 0.2f);
					LeanTween.reset();
					LeanTween.move(window3Rect, vectorOther, 0.01f);
					LeanTween.move(window3Rect, vectorDown, 0.01f);
					up3 = false;
				}
				if (up4 == true){
					LeanTween.move(window4Rect, vectorSide, 0.2f);
					LeanTween.reset();
					LeanTween.move(window4Rect, vectorOther, 0.01f);
					LeanTween.move(window4Rect, vectorDown, 0.01f);
					up4 = false;
				}
				// Starts after the resets above so that it is not cleared by them.
				LeanTween.move(window2Rect, vectorUp, 0.2f);
				up2=true;
			}
			else if (up2==true){

				LeanTween.move(window2Rect, vectorDown, 0.2f);
				up2=false;
			}
		}
		// Toggles the passive-income panel in window3Rect. Because up3 is set here, Update sends
		// touch drags to autoScrollPosition while this panel is up.
		if (GUI.Button(button3, "Research")){
			if (up3==false){
				if (up1 == true){
					LeanTween.move(window1Rect, vectorSide, 0.2f);
					LeanTween.reset();
					LeanTween.move(window1Rect, vectorOther, 0.01f);
					LeanTween.move(window1Rect, vectorDown, 0.01f);
					up1 = false;
				}
				if (up2 == true){
					LeanTween.move(window2Rect, vectorSide, 0.2f);
					LeanTween.reset();
					LeanTween.move(window2Rect, vectorOther, 0.01f);
					LeanTween.move(window2Rect, vectorDown, 0.01f);
					up2 = false;
				}
				if (up4 == true){
					LeanTween.move(window4Rect, vectorSide, 0.2f);
					LeanTween.reset();
					LeanTween.move(window4Rect, vectorOther, 0.01f);
					LeanTween.move(window4Rect, vectorDown, 0.01f);
					up4 = false;
				}
				// Raises the income panel after any other panel has been reset and parked.
				LeanTween.move(window3Rect, vectorUp, 0.2f);
				up3=true;
			}
			else if (up3==true){
				LeanTween.move(window3Rect, vectorDown, 0.2f);
				up3=false;
			}
		}
		// Toggles the settings panel in window4Rect. The confirm dialog in verifyWindow can also
		// set up4, so this button reads that state when deciding whether to raise or lower.
		if (GUI.Button(button4, "Settings")){
			if (up4==false){
				if (up1 == true){
					LeanTween.move(window1Rect, vectorSide, 0.2f);
					LeanTween.reset();
					LeanTween.move(window1Rect, vectorOther, 0.01f);
					LeanTween.move(window1Rect, vectorDown, 0.01f);
					up1 = false;
				}
				if (up2 == true){
					LeanTween.move(window2Rect, vectorSide, 0.2f);
					LeanTween.reset();
					LeanTween.move(window2Rect, vectorOther, 0.01f);
					LeanTween.move(window2Rect, vectorDown, 0.01f);
					up2 = false;
				}
				if (up3 == true){
					LeanTween.move(window3Rect, vectorSide, 0.2f);
					LeanTween.reset();
					LeanTween.move(window3Rect, vectorOther, 0.01f);
					LeanTween.move(window3Rect, vectorDown, 0.01f);
					up3 = false;
				}
				// Settings is raised last, after the other three panels are cleared.
				LeanTween.move(window4Rect, vectorUp, 0.2f);
				up4=true;
			}
			else if (up4==true){
				LeanTween.move(window4Rect, vectorDown, 0.2f);
				up4=false;
			}
		}

	}

	/// <summary>
	/// Confirm dialog for restarting the game. Its No and Yes buttons both hide the dialog and put
	/// the settings panel back up.
	/// </summary>
	void verifyWindow(int windowID){
		// On Android the back key is read as KeyCode.Escape. While it is held, the dialog slides
		// back above the screen and the method returns before drawing its label and buttons in
		// that pass.
		if (Application.platform == RuntimePlatform.Android)
		{
			if (Input.GetKey (KeyCode.Escape)){
				LeanTween.move(window5Rect, vectorVerifyDown, 0.2f);
				return;
			}
		}
		// The label and both buttons are placed using fractions of the full screen size, even
		// though the window itself is only 0.6 by 0.2 of the screen.
		GUI.Label(new Rect(Screen.width*0.1f,Screen.height*0.02f,Screen.width,Screen.height*0.1f),"Are you sure you want to delete\nthe current game and start over?");
		// Yes: clears the passive-income and money labels to "0.00", erases every PlayerPrefs key,
		// sends the dialog away and raises settings, then reloads scene 0. Because DeleteAll
		// removes every key, the rating flag and all purchase counts and ranges are erased along
		// with the progress.
		if (GUI.Button(new Rect(Screen.width*0.1f,Screen.height*0.1f,Screen.width*0.18f,Screen.height*0.08f),"Yes")){
			// GameObject.Find returns null when no object has this name, and reading guiText on
			// null throws.
			GameObject.Find("autoLevel").guiText.text = "0.00";
			PlayerPrefs.DeleteAll();
			current.guiText.text = "0.00";
			LeanTween.move(window5Rect, vectorVerifyDown, 0.2f);
			LeanTween.move(window4Rect, vectorUp, 0.2f);
			up4 = true;
			Application.LoadLevel(0);
		}
		// No: hides the dialog and raises settings again. up4 is set to match, so the next
		// Settings press lowers the panel.
		if (GUI.Button(new Rect(Screen.width*0.3f,Screen.height*0.1f,Screen.width*0.18f,Screen.height*0.08f),"No")){
			LeanTween.move(window5Rect, vectorVerifyDown, 0.2f);
			LeanTween.move(window4Rect, vectorUp, 0.2f);
			up4 = true;
		}
	}
	
	/// <summary>
	/// Scroll offset of the passive-income list. BeginScrollView in autoWindow updates it, and
	/// Update adds touch-drag movement to it.
	/// </summary>
	Vector2 autoScrollPosition = Vector2.zero;
	/// <summary>
	/// Settings panel: seven full-width rows, each one eighth of the screen tall, placed at y = 0,
	/// 0.125, 0.25 and so on up to 0.75 of the height.
	/// </summary>
	void settingsWindow(int windowID){
		// The Android back key lowers the panel, clears up4 and skips drawing this pass.
		if (Application.platform == RuntimePlatform.Android)
		{
			if (Input.GetKey (KeyCode.Escape)){
				LeanTween.move(window4Rect, vectorDown, 0.2f);
				up4=false;
				return;
			}
		}

		// Restart does not clear anything directly. It lowers settings, clears up4 and raises the
		// confirm dialog, and verifyWindow then carries out or cancels the restart.
		if (GUI.Button(new Rect(0,0,Screen.width,Screen.height/8f),"Restart Game")){
			LeanTween.move(window4Rect, vectorDown, 0.2f);
			up4=false;
			LeanTween.move(window5Rect, vectorVerifyUp, 0.2f);
		}

		if (GUI.Button(new Rect(0,Screen.height*0.125f,Screen.width,Screen.height/8f),"Share Score on Twitter")){

		}

		if (GUI.Button(new Rect(0,Screen.height*0.250f,Screen.width,Screen.height/8f),"Share Score on Facebook")){
		}

		if (GUI.Button(new Rect(0,Screen.height*0.375f,Screen.width,Screen.height/8f),"Rate Game")){
		}

		if (GUI.Button(new Rect(0,Screen.height*0.5f,Screen.width,Screen.height/8f),"Contact Developer")){
		}

		if (GUI.Button(new Rect(0,Screen.height*0.625f,Screen.width,Screen.height/8f),"More Games")){
		}

		if (GUI.Button(new Rect(0,Screen.height*0.75f,Screen.width,Screen.height/8f),"Sound Off")){
		}
	}

	/// <summary>
	/// Scroll offset of the upgrade list, shared between upgradeLevelWindow and Update.
	/// </summary>
	Vector2 upgradeLevelScrollPosition = Vector2.zero;
	/// <summary>
	/// Clicking-range panel. There are ten tiers, and each sets both the "xrange" and "yrange" keys
	/// and their labels to a smaller size for a price of 1, 2, 10, 20, 50, 100, 200, 1000, 5000 or
	/// 50000. A tier is green, and so can be bought, while either stored range is larger than that
	/// tier's values. The chosen colour is then tested again in the click handler.
	/// </summary>
	void smallerAreaWindow(int windowID){
		// The balance is parsed from the money label every time the window is drawn. A label that
		// is not a valid number makes double.Parse throw and stops this window from drawing.
		double currentF = double.Parse(current.guiText.text);
		// The Android back key lowers this panel and clears up2. The balance has already been
		// parsed above, so a bad label still throws before this check.
		if (Application.platform == RuntimePlatform.Android)
		{
			if (Input.GetKey (KeyCode.Escape)){
				LeanTween.move(window2Rect, vectorDown, 0.2f);
				up2=false;
				return;
			}
		}
		// The range labels show the same numbers that are stored under the "xrange" and "yrange"
		// keys. Each purchase updates the labels and the saved keys together.
		GameObject xArea = GameObject.Find("xrange");
		GameObject yArea = GameObject.Find("yrange");
		// The content area is 1.111 times the screen height, which fits ten rows of height/9 (10 /
		// 9 ≈ 1.111).
		smallerAreaScrollPosition = GUI.BeginScrollView(window22Rect, smallerAreaScrollPosition, new Rect(0f,0f,0.95f*Screen.width,1.111f*Screen.height));

		// The single | evaluates both reads. A key that was never saved reads as 0, so with
		// neither key stored every tier tests false and shows red. Example: with xrange 40 and
		// yrange 40, this tier is red (40 > 40 is false) and the next tier is green (40 > 35).
		if (PlayerPrefs.GetInt("xrange") >40|PlayerPrefs.GetInt("yrange") >40){
			GUI.backgroundColor = Color.green;
		}
		else { GUI.backgroundColor = Color.red;}

		// The & operator also evaluates both sides, so the button is drawn whatever the balance. A
		// click with less than 1 in the balance does nothing.
		if (GUI.Button(new Rect(0f,0f,Screen.width,Screen.height/9f),"Decrease clicking area by 10%\nCosts $1")&currentF>=1)
		{
			// The colour set just above is how the tier's availability reaches the click handler.
			// Drawing or setting the colour differently would change which tiers can be bought.
			if (GUI.backgroundColor == Color.green){
				currentF--;
				// The balance is written back with the default double formatting, and the next
				// pass reads it again with double.Parse.
				current.guiText.text = ""+currentF;
				xArea.guiText.text = "40";
				yArea.guiText.text = "40";
				PlayerPrefs.SetInt("xrange",40);
				PlayerPrefs.SetInt("yrange",40);
			}
		}

		if (PlayerPrefs.GetInt("xrange") >35|PlayerPrefs.GetInt("yrange") >35){
			GUI.backgroundColor = Color.green;		
		}
		else { GUI.backgroundColor = Color.red;}

		if (GUI.Button(new Rect(0,Screen.height*1f/9f,Screen.width,Screen.height/9f),"Decrease clicking area by 20%\nCosts $2")&currentF>=2)
		{
			if (GUI.backgroundColor == Color.green){
				currentF=currentF-2;
				current.guiText.text = ""+currentF;
				xArea.guiText.text = "35";
				yArea.guiText.text = "35";
				PlayerPrefs.SetInt("xrange",35);
				PlayerPrefs.SetInt("yrange",35);
			}
		}

		// This tier tests x > 35 or y > 30, so it stays green after the 20% tier. Example: at (35,
		// 35), 35 > 35 is false but 35 > 30 is true, so the player can still move to (35, 30).
		if (PlayerPrefs.GetInt("xrange") >35|PlayerPrefs.GetInt("yrange") >30){
			GUI.backgroundColor = Color.green;		
		}
		else { GUI.backgroundColor = Color.red;}

		if (GUI.Button(new Rect(0,Screen.height*2f/9f,Screen.width,Screen.height/9f),"Decrease clicking area by 30%\nCosts $10")&currentF>=10)
		{
			if (GUI.backgroundColor == Color.green){
				currentF=currentF-10;
				current.guiText.text = ""+currentF;
				xArea.guiText.text = "35";
				yArea.guiText.text = "30";
				PlayerPrefs.SetInt("xrange",35);
				PlayerPrefs.SetInt("yrange",30);
			}
		}
		// After the 30% tier sets (35, 30), x = 35 > 30 keeps this tier green, leading on to (30,
		// 30).
		if (PlayerPrefs.GetInt("xrange") >30|PlayerPrefs.GetInt("yrange") >30){
			GUI.backgroundColor = Color.green;		
		}
		else { GUI.backgroundColor = Color.red;}

		if (GUI.Button(new Rect(0,Screen.height*3f/9f,Screen.width,Screen.height/9f),"Decrease clicking area by 40%\nCosts $20")&currentF>=20)
		{
			if (GUI.backgroundColor == Color.green){
				currentF=currentF-20;
				current.guiText.text = ""+currentF;
				xArea.guiText.text = "30";
				yArea.guiText.text = "30";
				PlayerPrefs.SetInt("xrange",30);
				PlayerPrefs.SetInt("yrange",30);
			}
		}
		if (PlayerPrefs.GetInt("xrange") >25|PlayerPrefs.GetInt("yrange") >25){
			GUI.backgroundColor = Color.green;		
		}
		else { GUI.backgroundColor = Color.red;}

		if (GUI.Button(new Rect(0,Screen.height*4f/9f,Screen.width,Screen.height/9f),"Decrease clicking area by 50%\nCosts $50")&currentF>=50)
		{
			if (GUI.backgroundColor == Color.green){
				currentF=currentF-50;
				current.guiText.text = ""+currentF;
				xArea.guiText.text = "25";
				yArea.guiText.text = "25";
				PlayerPrefs.SetInt("xrange",25);
				PlayerPrefs.SetInt("yrange",25);
			}
		}

		// Each tier compares against its own target size, so once a tier's size is reached its row
		// and every larger-size row above it turn red.
		if (PlayerPrefs.GetInt("xrange") >20|PlayerPrefs.GetInt("yrange") >20){
			GUI.backgroundColor = Color.green;		
		}
		else { GUI.backgroundColor = Color.red;}

		if (GUI.Button(new Rect(0,Screen.height*5f/9f,Screen.width,Screen.height/9f),"Decrease clicking area by 60%\nCosts $100")&currentF>=100)
		{
			if (GUI.backgroundColor == Color.green){
				currentF=currentF-100;
				current.guiText.text = ""+currentF;
				xArea.guiText.text = "20";
				yArea.guiText.text = "20";
				PlayerPrefs.SetInt("xrange",20);
				PlayerPrefs.SetInt("yrange",20);
			}
		}

		if (PlayerPrefs.GetInt("xrange") >15|PlayerPrefs.GetInt("yrange") >15){
			GUI.backgroundColor = Color.green;		
		}
		else { GUI.backgroundColor = Color.red;}

		if (GUI.Button(new Rect(0,Screen.height*6f/9f,Screen.width,Screen.height/9f),"Decrease clicking area by 70%\nCosts $200")&currentF>=200)
		{
			if (GUI.backgroundColor == Color.green){
				currentF=currentF-200;
				current.guiText.text = ""+currentF;
				xArea.guiText.text = "15";
				yArea.guiText.text = "15";
				PlayerPrefs.SetInt("xrange",15);
				PlayerPrefs.SetInt("yrange",15);
			}
		}
		if (PlayerPrefs.GetInt("xrange") >10|PlayerPrefs.GetInt("yrange") >10){
			GUI.backgroundColor = Color.green;		
		}
		else { GUI.backgroundColor = Color.red;}

		if (GUI.Button(new Rect(0,Screen.height*7f/9f,Screen.width,Screen.height/9f),"Decrease clicking area by 80%\nCosts $1K")&currentF>=1000)
		{
			if (GUI.backgroundColor == Color.green){
				currentF=currentF-1000;
				current.guiText.text = ""+currentF;
				xArea.guiText.text = "10";
				yArea.guiText.text = "10";
				PlayerPrefs.SetInt("xrange",10);
				PlayerPrefs.SetInt("yrange",10);
			}
		}

		// The closing brace shares the line with the assignment, but the branch is the same as in
		// the other tiers.
		if (PlayerPrefs.GetInt("xrange") >5|PlayerPrefs.GetInt("yrange") >5){
			GUI.backgroundColor = Color.green;		}
		else { GUI.backgroundColor = Color.red;}

		if (GUI.Button(new Rect(0,Screen.height*8f/9f,Screen.width,Screen.height/9f),"Decrease clicking area by 90%\nCosts $5K")&currentF>=5000)
		{
			if (GUI.backgroundColor == Color.green){
				currentF=currentF-5000;
				current.guiText.text = ""+currentF;
				xArea.guiText.text = "5";
				yArea.guiText.text = "5";
				PlayerPrefs.SetInt("xrange",5);
				PlayerPrefs.SetInt("yrange",5);
			}
		}

		// The last tier stays green until both ranges are 0.
		if (PlayerPrefs.GetInt("xrange") > 0|PlayerPrefs.GetInt("yrange") >0){
			GUI.backgroundColor = Color.green;
		}
		else { GUI.backgroundColor = Color.red;}

		// The tenth row starts at 9/9 of the screen height, below the first screen of content.
		// This is why the scroll content is 1.111 screens tall.
		if (GUI.Button(new Rect(0,Screen.height*9f/9f,Screen.width,Screen.height/9f),"Decrease clicking area by 100%\nCosts $50K")&currentF>=50000)
		{
			if (GUI.backgroundColor == Color.green){
				currentF=currentF-50000;
				current.guiText.text = ""+currentF;
				xArea.guiText.text = "0";
				yArea.guiText.text = "0";
				PlayerPrefs.SetInt("xrange",0);
				PlayerPrefs.SetInt("yrange",0);
			}
		}
	// Closes the scroll view opened above. The early return on the back key happens before
	// BeginScrollView, so the Begin and End calls stay paired.
	GUI.EndScrollView();
	}


	/// <summary>
	/// Scroll offset of the clicking-range list. Update moves it while up2 is set.
	/// </summary>
	Vector2 smallerAreaScrollPosition = Vector2.zero;
	/// <summary>
	/// Passive-income panel with 33 investments. Each row's price is its base times (count owned +
	/// 1), so the nth purchase costs base × n. A purchase adds the row's fixed rate to the
	/// autoLevel label and raises the count saved under a key named after that rate. Unlike the
	/// other panels, every row here is always green.
	/// </summary>
	void autoWindow(int windowID){
			// This local variable hides the class field, so purchases made here do not change the
			// balance that Update reads.
			double currentF = double.Parse(current.guiText.text);
		if (Application.platform == RuntimePlatform.Android)
		{
			if (Input.GetKey (KeyCode.Escape)){
				LeanTween.move(window3Rect, vectorDown, 0.2f);
				up3=false;
				return;
			}
		}
		// Set once for the whole list. No row here is ever shown as unavailable.
		GUI.backgroundColor = Color.green;
		// The passive-income total is kept as text in this label and read back with float.Parse
		// before each addition.
		GameObject autoInc = GameObject.Find("autoLevel");


		// The content is 4.125 * height tall, which is 33 rows of height/8 (33 / 8 = 4.125). It
		// scrolls with autoScrollPosition, which is moved by touch drags while up3 is set.
		autoScrollPosition = GUI.BeginScrollView(window33Rect, autoScrollPosition, new Rect(0f,0f,0.95f*Screen.width,4.125f*Screen.height));

		// The price shown on the button and the price checked use the same expression. Example: if
		// "0.01" has been bought 2 times, numberChanger(1, 2, "") gives "3", and the click needs
		// currentF ≥ 1 × (2 + 1) = 3.
		if (GUI.Button(new Rect(0,0,Screen.width,Screen.height/8f),("Invest In Dot Com Company\nEarn 0.01 per second\n") + ("Costs $")+numberChanger(1,PlayerPrefs.GetInt("0.01",0),"")+("\nStatus:")+PlayerPrefs.GetInt("0.01")+" bought")&currentF>=1*(PlayerPrefs.GetInt("0.01",0)+1)){

			// The cost is worked out again from the count before the count is increased, so the
			// amount taken matches the price that was shown.
			currentF=currentF-1*(PlayerPrefs.GetInt("0.01",0)+1);
			current.guiText.text = ""+currentF;
			int multiplier = PlayerPrefs.GetInt("0.01");
			// The label's text is parsed as a float and this row's rate is added, so the label
			// holds the sum of the rates of everything bought so far.
			autoInc.guiText.text = ""+(float.Parse(autoInc.guiText.text) + 0.01);
			// The count is read before the increase and stored as count + 1. It drives the next
			// price and the "bought" text on the button.
			PlayerPrefs.SetInt ("0.01",multiplier + 1);
		}
		if (GUI.Button(new Rect(0f,Screen.height*1f/8f,Screen.width,Screen.height/8f),"Open Checking Account\nEarn 0.02 per second\n"+"Costs $"+numberChanger(5,PlayerPrefs.GetInt("0.02",0),"")+"\nStatus:"+PlayerPrefs.GetInt("0.02")+" bought")&currentF>=5*(PlayerPrefs.GetInt("0.02",0)+1)){
			
			currentF=currentF-5*(PlayerPrefs.GetInt("0.02",0)+1);
			current.guiText.text = ""+currentF;
			int multiplier = PlayerPrefs.GetInt("0.02");
			autoInc.guiText.text = ""+(float.Parse(autoInc.guiText.text) + 0.02);
			PlayerPrefs.SetInt ("0.02",multiplier + 1);
		}

		if (GUI.Button(new Rect(0f,Screen.height*2f/8f,Screen.width,Screen.height/8f),"Clean Out Local Fountain\nEarn 0.05 per second\n"+"Costs $"+numberChanger(20,PlayerPrefs.GetInt("0.05",0),"")+"\nStatus:"+PlayerPrefs.GetInt("0.05")+" bought")&currentF>=20*(PlayerPrefs.GetInt("0.05",0)+1)){
			
			currentF=currentF-20*(PlayerPrefs.GetInt("0.05",0)+1);
			current.guiText.text = ""+currentF;
			int multiplier = PlayerPrefs.GetInt("0.05");

			autoInc.guiText.text = ""+(float.Parse(autoInc.guiText.text) + 0.05);
			PlayerPrefs.SetInt ("0.05",multiplier + 1);
		}

		if (GUI.Button(new Rect(0f,Screen.height*3f/8f,Screen.width,Screen.height/8f),"Open Savings Account\nEarn 0.10 per second\n"+"Costs $"+numberChanger(50,PlayerPrefs.GetInt("0.10",0),"")+"\nStatus:"+PlayerPrefs.GetInt("0.10")+" bought")&currentF>=50*(PlayerPrefs.GetInt("0.10",0)+1)){
			
			currentF=currentF-50*(PlayerPrefs.GetInt("0.10",0)+1);
			current.guiText.text = ""+currentF;
			int multiplier = PlayerPrefs.GetInt("0.10");
			autoInc.guiText.text = ""+(float.Parse(autoInc.guiText.text)+0.1);
			PlayerPrefs.SetInt ("0.10",multiplier + 1);
		}

		if (GUI.Button(new Rect(0f,Screen.height*4f/8f,Screen.width,Screen.height/8f),"Invest In Certificates\nEarn 0.25 per second\n"+"Costs $"+numberChanger(200,PlayerPrefs.GetInt("0.25",0),"")+"\nStatus:"+PlayerPrefs.GetInt("0.25")+" bought")&currentF>=200*(PlayerPrefs.GetInt("0.25",0)+1)){
			
			currentF=currentF-200*(PlayerPrefs.GetInt("0.25",0)+1);
			current.guiText.text = ""+currentF;
			int multiplier = PlayerPrefs.GetInt("0.25");
			autoInc.guiText.text = ""+(float.Parse(autoInc.guiText.text) + 0.25);
			PlayerPrefs.SetInt ("0.25",multiplier + 1);
		}

		if (GUI.Button(new Rect(0f,Screen.height*5f/8f,Screen.width,Screen.height/8f),"Invest In IRA\nEarn 0.50 per second\n"+"Costs $"+numberChanger(500,PlayerPrefs.GetInt("0.50",0),"")+"\nStatus:"+PlayerPrefs.GetInt("0.50")+" bought")&currentF>=500*(PlayerPrefs.GetInt("0.50",0)+1)){
			
			currentF=currentF-500*(PlayerPrefs.GetInt("0.50",0)+1);
			current.guiText.text = ""+currentF;
			int multiplier = PlayerPrefs.GetInt("0.50");
			autoInc.guiText.text = ""+(float.Parse(autoInc.guiText.text) + 0.5);
			PlayerPrefs.SetInt ("0.50",multiplier + 1);
		}

		// From this row on, the base is given in thousands: numberChanger(1, n, "K") gives 1 × (n
		// + 1) × 1000, which matches the 1000f × (n + 1) check. Example: with none bought, the
		// label reads "1K" and the cost is 1000.
		if (GUI.Button(new Rect(0f,Screen.height*6f/8f,Screen.width,Screen.height/8f),"Invest In Stock Market\nEarn 1.00 per second\n"+"Costs $"+numberChanger(1,PlayerPrefs.GetInt("1.00",0),"K")+"\nStatus:"+PlayerPrefs.GetInt("1.00")+" bought")&currentF>=1000f*(PlayerPrefs.GetInt("1.00",0)+1)){
			
			currentF=currentF-1000f*(PlayerPrefs.GetInt("1.00",0)+1);
			current.guiText.text = ""+currentF;
			int multiplier = PlayerPrefs.GetInt("1.00");
			autoInc.guiText.text = ""+(float.Parse(autoInc.guiText.text) + 1f);
			PlayerPrefs.SetInt ("1.00",multiplier + 1);
		}

		if (GUI.Button(new Rect(0f,Screen.height*7f/8f,Screen.width,Screen.height/8f),"Invest In Bonds\nEarn 2.00 per second\n"+"Costs $"+numberChanger(5,PlayerPrefs.GetInt("2.00",0),"K")+"\nStatus:"+PlayerPrefs.GetInt("2.00")+" bought")&currentF>=5000f*(PlayerPrefs.GetInt("2.00",0)+1)){
			
			currentF=currentF-5000f*(PlayerPrefs.GetInt("2.00",0)+1);
			current.guiText.text = ""+currentF;
			int multiplier = PlayerPrefs.GetInt("2.00");
			autoInc.guiText.text = ""+(float.Parse(autoInc.guiText.text) + 2f);
			PlayerPrefs.SetInt ("2.00",multiplier + 1);
		}

		if (GUI.Button(new Rect(0f,Screen.height*8f/8f,Screen.width,Screen.height/8f),"Invest In Gold\nEarn 5.00 per second\n"+"Costs $"+numberChanger(10,PlayerPrefs.GetInt("5.00",0),"K")+"\nStatus:"+PlayerPrefs.GetInt("5.00")+" bought")&currentF>=10000f*(PlayerPrefs.GetInt("5.00",0)+1)){
			
			currentF=currentF-10000f*(PlayerPrefs.GetInt("5.00",0)+1);
			current.guiText.text = ""+currentF;
			int multiplier = PlayerPrefs.GetInt("5.00");
			autoInc.guiText.text = ""+(float.Parse(autoInc.guiText.text) + 5f);
			PlayerPrefs.SetInt ("5.00",multiplier + 1);
		}

		if (GUI.Button(new Rect(0f,Screen.height*9f/8f,Screen.width,Screen.height/8f),"Invest In Oil\nEarn 10.00 per second\n"+"Costs $"+numberChanger(20,PlayerPrefs.GetInt("10.00",0),"K")+"\nStatus:"+PlayerPrefs.GetInt("10.00")+" bought")&currentF>=20000f*(PlayerPrefs.GetInt("10.00",0)+1)){
			
			currentF=currentF-20000f*(PlayerPrefs.GetInt("10.00",0)+1);
			current.guiText.text = ""+currentF;
			int multiplier = PlayerPrefs.GetInt("10.00");
			autoInc.guiText.text = ""+(float.Parse(autoInc.guiText.text) + 10f);
			PlayerPrefs.SetInt ("10.00",multiplier + 1);
		}

		if (GUI.Button(new Rect(0f,Screen.height*10f/8f,Screen.width,Screen.height/8f),"Invest In Blue Chip Stocks\nEarn 20.00 per second\n"+"Costs $"+numberChanger(50,PlayerPrefs.GetInt("20.00",0),"K")+"\nStatus:"+PlayerPrefs.GetInt("20.00")+" bought")&currentF>=50000f*(PlayerPrefs.GetInt("20.00",0)+1)){
			
			currentF=currentF-50000f*(PlayerPrefs.GetInt("20.00",0)+1);
			current.guiText.text = ""+currentF;
			int multiplier = PlayerPrefs.GetInt("20.00");
			autoInc.guiText.text = ""+(float.Parse(autoInc.guiText.text) + 20f);
			PlayerPrefs.SetInt ("20.00",multiplier + 1);
		}

		if (GUI.Button(new Rect(0f,Screen.height*11f/8f,Screen.width,Screen.height/8f),"FOREX Trading\nEarn 50.00 per second\n"+"Costs $"+numberChanger(100,PlayerPrefs.GetInt("50.00",0),"K")+"\nStatus:"+PlayerPrefs.GetInt("50.00")+" bought")&currentF>=100000f*(PlayerPrefs.GetInt("50.00",0)+1)){
			
			currentF=currentF-100000f*(PlayerPrefs.GetInt("50.00",0)+1);
			current.guiText.text = ""+currentF;
			int multiplier = PlayerPrefs.GetInt("50.00");
			autoInc.guiText.text = ""+(float.Parse(autoInc.guiText.text) + 50f);
			PlayerPrefs.SetInt ("50.00",multiplier + 1);
		}

		if (GUI.Button(new Rect(0f,Screen.height*12f/8f,Screen.width,Screen.height/8f),"HYIP\nEarn 100.00 per second\n"+"Costs $"+numberChanger(200,PlayerPrefs.GetInt("100.00",0),"K")+"\nStatus:"+PlayerPrefs.GetInt("100.00")+" bought")&currentF>=200000f*(PlayerPrefs.GetInt("100.00",0)+1)){
			
			currentF=currentF-200000f*(PlayerPrefs.GetInt("100.00",0)+1);
			current.guiText.text = ""+currentF;
			int multiplier = PlayerPrefs.GetInt("100.00");
			autoInc.guiText.text = ""+(float.Parse(autoInc.guiText.text) + 100f);
			PlayerPrefs.SetInt ("100.00",multiplier + 1);
		}

		if (GUI.Button(new Rect(0f,Screen.height*13f/8f,Screen.width,Screen.height/8f),"Gamble\nEarn 200.00 per second\n"+"Costs $"+numberChanger(500,PlayerPrefs.GetInt("200.00",0),"K")+"\nStatus:"+PlayerPrefs.GetInt("200.00")+" bought")&currentF>=500000f*(PlayerPrefs.GetInt("200.00",0)+1)){
			
			currentF=currentF-500000f*(PlayerPrefs.GetInt("200.00",0)+1);
			current.guiText.text = ""+currentF;
			int multiplier = PlayerPrefs.GetInt("200.00");
			autoInc.guiText.text = ""+(float.Parse(autoInc.guiText.text) + 200f);
			PlayerPrefs.SetInt ("200.00",multiplier + 1);
		}

		// The "M" suffix scales the base by 1,000,000. Example: with one bought, numberChanger(1,
		// 1, "M") gives 2,000,000 and shows "2M", which matches the check against 1000000f × 2.
		if (GUI.Button(new Rect(0f,Screen.height*14f/8f,Screen.width,Screen.height/8f),"TQXZ\nEarn 500.00 per second\n"+"Costs $"+numberChanger(1,PlayerPrefs.GetInt("500.00",0),"M")+"\nStatus:"+PlayerPrefs.GetInt("500.00")+" bought")&currentF>=1000000f*(PlayerPrefs.GetInt("500.00",0)+1)){
			
			currentF=currentF-1000000f*(PlayerPrefs.GetInt("500.00",0)+1);
			current.guiText.text = ""+currentF;
			int multiplier = PlayerPrefs.GetInt("500.00");
			autoInc.guiText.text = ""+(float.Parse(autoInc.guiText.text) + 500f);
			PlayerPrefs.SetInt ("500.00",multiplier + 1);
		}

		// The keys switch here from numbers like "500.00" to short forms like "1k". Each row's
		// price, label and count all use its own key.
		if (GUI.Button(new Rect(0f,Screen.height*15f/8f,Screen.width,Screen.height/8f),"Invest In Cartel\nEarn 1K per second\n"+"Costs $"+numberChanger(2,PlayerPrefs.GetInt("1k",0),"M")+"\nStatus:"+PlayerPrefs.GetInt("1k")+" bought")&currentF>=2000000f*(PlayerPrefs.GetInt("1k",0)+1)){
			
			currentF=currentF-2000000f*(PlayerPrefs.GetInt("1k",0)+1);
			current.guiText.text = ""+currentF;
			int multiplier = PlayerPrefs.GetInt("1k");
			autoInc.guiText.text = ""+(float.Parse(autoInc.guiText.text) + 1000f);
			PlayerPrefs.SetInt ("1k",multiplier + 1);
		}

		if (GUI.Button(new Rect(0f,Screen.height*16f/8f,Screen.width,Screen.height/8f),"Invest In Nano-Tubes\nEarn 2K per second\n"+"Costs $"+numberChanger(10,PlayerPrefs.GetInt("2k",0),"M")+"\nStatus:"+PlayerPrefs.GetInt("2k")+" bought")&currentF>=10000000f*(PlayerPrefs.GetInt("2k",0)+1)){
			
			currentF=currentF-10000000f*(PlayerPrefs.GetInt("2k",0)+1);
			current.guiText.text = ""+currentF;
			int multiplier = PlayerPrefs.GetInt("2k");
			autoInc.guiText.text = ""+(float.Parse(autoInc.guiText.text) + 2000f);
			PlayerPrefs.SetInt ("2k",multiplier + 1);
		}

		if (GUI.Button(new Rect(0f,Screen.height*17f/8f,Screen.width,Screen.height/8f),"Invest In Graphene\nEarn 5K per second\n"+"Costs $"+numberChanger(20,PlayerPrefs.GetInt("5k",0),"M")+"\nStatus:"+PlayerPrefs.GetInt("5k")+" bought")&currentF>=20000000f*(PlayerPrefs.GetInt("5k",0)+1)){
			
			currentF=currentF-20000000f*(PlayerPrefs.GetInt("5k",0)+1);
			current.guiText.text = ""+currentF;
			int multiplier = PlayerPrefs.GetInt("5k");
			autoInc.guiText.text = ""+(float.Parse(autoInc.guiText.text) + 5000f);
			PlayerPrefs.SetInt ("5k",multiplier + 1);
		}

		if (GUI.Button(new Rect(0f,Screen.height*18f/8f,Screen.width,Screen.height/8f),"Invest In Renewable Energy\nEarn 10K per second\n"+"Costs $"+numberChanger(50,PlayerPrefs.GetInt("10k",0),"M")+"\nStatus:"+PlayerPrefs.GetInt("10k")+" bought")&currentF>=50000000f*(PlayerPrefs.GetInt("10k",0)+1)){
			
			currentF=currentF-50000000f*(PlayerPrefs.GetInt("10k",0)+1);
			current.guiText.text = ""+currentF;
			int multiplier = PlayerPrefs.GetInt("10k");
			autoInc.guiText.text = ""+(float.Parse(autoInc.guiText.text) + 10000f);
			PlayerPrefs.SetInt ("10k",multiplier + 1);
		}

		if (GUI.Button(new Rect(0f,Screen.height*19f/8f,Screen.width,Screen.height/8f),"Invest In Real Estate In Developed Country\nEarn 20K per second\n"+"Costs $"+numberChanger(100,PlayerPrefs.GetInt("20k",0),"M")+"\nStatus:"+PlayerPrefs.GetInt("20k")+" bought")&currentF>=100000000f*(PlayerPrefs.GetInt("20k",0)+1)){
			
			currentF=currentF-100000000f*(PlayerPrefs.GetInt("20k",0)+1);
			current.guiText.text = ""+currentF;
			int multiplier = PlayerPrefs.GetInt("20k");
			autoInc.guiText.text = ""+(float.Parse(autoInc.guiText.text) + 20000f);
			PlayerPrefs.SetInt ("20k",multiplier + 1);
		}

		if (GUI.Button(new Rect(0f,Screen.height*20f/8f,Screen.width,Screen.height/8f),"Buy Mutual Fund\nEarn 50K per second\n"+"Costs $"+numberChanger(200,PlayerPrefs.GetInt("50k",0),"M")+"\nStatus:"+PlayerPrefs.GetInt("50k")+" bought")&currentF>=200000000f*(PlayerPrefs.GetInt("50k",0)+1)){
			
			currentF=currentF-200000000f*(PlayerPrefs.GetInt("50k",0)+1);
			current.guiText.text = ""+currentF;
			int multiplier = PlayerPrefs.GetInt("50k");
			autoInc.guiText.text = ""+(float.Parse(autoInc.guiText.text) + 50000f);
			PlayerPrefs.SetInt ("50k",multiplier + 1);
		}

		if (GUI.Button(new Rect(0f,Screen.height*21f/8f,Screen.width,Screen.height/8f),"Swiss Bank Account\nEarn 100K per second\n"+"Costs $"+numberChanger(500,PlayerPrefs.GetInt("100k",0),"M")+"\nStatus:"+PlayerPrefs.GetInt("100k")+" bought")&currentF>=500000000f*(PlayerPrefs.GetInt("100k",0)+1)){
			
			currentF=currentF-500000000f*(PlayerPrefs.GetInt("100k",0)+1);
			current.guiText.text = ""+currentF;
			int multiplier = PlayerPrefs.GetInt("100k");
			autoInc.guiText.text = ""+(float.Parse(autoInc.guiText.text) + 100000f);
			PlayerPrefs.SetInt ("100k",multiplier + 1);
		}

		// The "B" suffix scales the base by one billion. The float literal price is multiplied by
		// the int count before it is compared with the double balance.
		if (GUI.Button(new Rect(0f,Screen.height*22f/8f,Screen.width,Screen.height/8f),"Offshore Fund\nEarn 200K per second\n"+"Costs $"+numberChanger(1,PlayerPrefs.GetInt("200k",0),"B")+"\nStatus:"+PlayerPrefs.GetInt("200k")+" bought")&currentF>=1000000000f*(PlayerPrefs.GetInt("200k",0)+1)){
			
			currentF=currentF-1000000000f*(PlayerPrefs.GetInt("200k",0)+1);
			current.guiText.text = ""+currentF;
			int multiplier = PlayerPrefs.GetInt("200k");
			autoInc.guiText.text = ""+(float.Parse(autoInc.guiText.text) + 200000f);
			PlayerPrefs.SetInt ("200k",multiplier + 1);
		}

		if (GUI.Button(new Rect(0f,Screen.height*23f/8f,Screen.width,Screen.height/8f),"Index Fund\nEarn 500K per second\n"+"Costs $"+numberChanger(2,PlayerPrefs.GetInt("500k",0),"B")+"\nStatus:"+PlayerPrefs.GetInt("500k")+" bought")&currentF>=2000000000f*(PlayerPrefs.GetInt("500k",0)+1)){
			
			currentF=currentF-2000000000f*(PlayerPrefs.GetInt("500k",0)+1);
			current.guiText.text = ""+currentF;
			int multiplier = PlayerPrefs.GetInt("500k");
			autoInc.guiText.text = ""+(float.Parse(autoInc.guiText.text) + 500000f);
			PlayerPrefs.SetInt ("500k",multiplier + 1);
		}

		if (GUI.Button(new Rect(0f,Screen.height*24f/8f,Screen.width,Screen.height/8f),"Umbrella Fund\nEarn 1M per second\n"+"Costs $"+numberChanger(5,PlayerPrefs.GetInt("1m",0),"B")+"\nStatus:"+PlayerPrefs.GetInt("1m")+" bought")&currentF>=5000000000f*(PlayerPrefs.GetInt("1m",0)+1)){
			
			currentF=currentF-5000000000f*(PlayerPrefs.GetInt("1m",0)+1);
			current.guiText.text = ""+currentF;
			int multiplier = PlayerPrefs.GetInt("1m");
			autoInc.guiText.text = ""+(float.Parse(autoInc.guiText.text) + 1000000f);
			PlayerPrefs.SetInt ("1m",multiplier + 1);
		}

		if (GUI.Button(new Rect(0f,Screen.height*25f/8f,Screen.width,Screen.height/8f),"Trust Fund\nEarn 2M per second\n"+"Costs $"+numberChanger(10,PlayerPrefs.GetInt("2m",0),"B")+"\nStatus:"+PlayerPrefs.GetInt("2m")+" bought")&currentF>=10000000000f*(PlayerPrefs.GetInt("2m",0)+1)){
			
			currentF=currentF-10000000000f*(PlayerPrefs.GetInt("2m",0)+1);
			current.guiText.text = ""+currentF;
			int multiplier = PlayerPrefs.GetInt("2m");
			autoInc.guiText.text = ""+(float.Parse(autoInc.guiText.text) + 2000000f);
			PlayerPrefs.SetInt ("2m",multiplier + 1);
		}

		if (GUI.Button(new Rect(0f,Screen.height*26f/8f,Screen.width,Screen.height/8f),"Buy Pharm Mutual Fund\nEarn 5M per second\n"+"Costs $"+numberChanger(20,PlayerPrefs.GetInt("5m",0),"B")+"\nStatus:"+PlayerPrefs.GetInt("5m")+" bought")&currentF>=20000000000f*(PlayerPrefs.GetInt("5m",0)+1)){
			
			currentF=currentF-20000000000f*(PlayerPrefs.GetInt("5m",0)+1);
			current.guiText.text = ""+currentF;
			int multiplier = PlayerPrefs.GetInt("5m");
			autoInc.guiText.text = ""+(float.Parse(autoInc.guiText.text) + 5000000f);
			PlayerPrefs.SetInt ("5m",multiplier + 1);
		}

		if (GUI.Button(new Rect(0f,Screen.height*27f/8f,Screen.width,Screen.height/8f),"Buy Tech Mutual Fund\nEarn 10M per second\n"+"Costs $"+numberChanger(50,PlayerPrefs.GetInt("10m",0),"B")+"\nStatus:"+PlayerPrefs.GetInt("10m")+" bought")&currentF>=50000000000f*(PlayerPrefs.GetInt("10m",0)+1)){
			
			currentF=currentF-50000000000f*(PlayerPrefs.GetInt("10m",0)+1);
			current.guiText.text = ""+currentF;
			int multiplier = PlayerPrefs.GetInt("10m");
			autoInc.guiText.text = ""+(float.Parse(autoInc.guiText.text) + 10000000f);
			PlayerPrefs.SetInt ("10m",multiplier + 1);
		}

		if (GUI.Button(new Rect(0f,Screen.height*28f/8f,Screen.width,Screen.height/8f),"Invest In Politicians\nEarn 20M per second\n"+"Costs $"+numberChanger(100,PlayerPrefs.GetInt("20m",0),"B")+"\nStatus:"+PlayerPrefs.GetInt("20m")+" bought")&currentF>=100000000000f*(PlayerPrefs.GetInt("20m",0)+1)){
			
			currentF=currentF-100000000000f*(PlayerPrefs.GetInt("20m",0)+1);
			current.guiText.text = ""+currentF;
			int multiplier = PlayerPrefs.GetInt("20m");
			autoInc.guiText.text = ""+(float.Parse(autoInc.guiText.text) + 20000000f);
			PlayerPrefs.SetInt ("20m",multiplier + 1);
		}

		if (GUI.Button(new Rect(0f,Screen.height*29f/8f,Screen.width,Screen.height/8f),"Invest In Real Estate In Developing Country\nEarn 50M per second\n"+"Costs $"+numberChanger(200,PlayerPrefs.GetInt("50m",0),"B")+"\nStatus:"+PlayerPrefs.GetInt("50m")+" bought")&currentF>=200000000000f*(PlayerPrefs.GetInt("50m",0)+1)){
			
			currentF=currentF-200000000000f*(PlayerPrefs.GetInt("50m",0)+1);
			current.guiText.text = ""+currentF;
			int multiplier = PlayerPrefs.GetInt("50m");
			autoInc.guiText.text = ""+(float.Parse(autoInc.guiText.text) + 50000000f);
			PlayerPrefs.SetInt ("50m",multiplier + 1);
		}

		if (GUI.Button(new Rect(0f,Screen.height*30f/8f,Screen.width,Screen.height/8f),"Angel Investment\nEarn 100M per second\n"+"Costs $"+numberChanger(500,PlayerPrefs.GetInt("100m",0),"B")+"\nStatus:"+PlayerPrefs.GetInt("100m")+" bought")&currentF>=500000000000f*(PlayerPrefs.GetInt("100m",0)+1)){
			
			currentF=currentF-500000000000f*(PlayerPrefs.GetInt("100m",0)+1);
			current.guiText.text = ""+currentF;
			int multiplier = PlayerPrefs.GetInt("100m");
			autoInc.guiText.text = ""+(float.Parse(autoInc.guiText.text) + 100000000f);
			PlayerPrefs.SetInt ("100m",multiplier + 1);
		}

		// The "T" suffix scales the base by one trillion: with none bought, "1T" matches
		// 1000000000000f × 1.
		if (GUI.Button(new Rect(0f,Screen.height*31f/8f,Screen.width,Screen.height/8f),"Invest In Hedge Funds\nEarn 200M per second\n"+"Costs $"+numberChanger(1,PlayerPrefs.GetInt("200m",0),"T")+"\nStatus:"+PlayerPrefs.GetInt("200m")+" bought")&currentF>=1000000000000f*(PlayerPrefs.GetInt("200m",0)+1)){
			
			currentF=currentF-1000000000000f*(PlayerPrefs.GetInt("200m",0)+1);
			current.guiText.text = ""+currentF;
			int multiplier = PlayerPrefs.GetInt("200m");
			autoInc.guiText.text = ""+(float.Parse(autoInc.guiText.text) + 200000000f);
			PlayerPrefs.SetInt ("200m",multiplier + 1);
		}

		// The label and the check agree: numberChanger(100, n, "T") is 100 trillion × (n + 1), the
		// same as 100000000000000f × (n + 1).
		if (GUI.Button(new Rect(0f,Screen.height*32f/8f,Screen.width,Screen.height/8f),"Invest In Tesla\nEarn 500M per second\n"+"Costs $"+numberChanger(100,PlayerPrefs.GetInt("500m",0),"T")+"\nStatus:"+PlayerPrefs.GetInt("500m")+" bought")&currentF>=100000000000000f*(PlayerPrefs.GetInt("500m",0)+1)){
			
			currentF=currentF-100000000000000f*(PlayerPrefs.GetInt("500m",0)+1);
			current.guiText.text = ""+currentF;
			int multiplier = PlayerPrefs.GetInt("500m");
			autoInc.guiText.text = ""+(float.Parse(autoInc.guiText.text) + 500000000f);
			PlayerPrefs.SetInt ("500m",multiplier + 1);
		}
	// Ends the scroll view begun above. The back-key return happens before BeginScrollView, so no
	// unmatched End is reached.
	GUI.EndScrollView();
	}





	/// <summary>
	/// Click-upgrade panel with 49 one-time tiers. A row is green only while the current click
	/// value is below its tier, so only higher tiers can be bought. Buying writes the tier to the
	/// level label (with a K, M, B or T suffix from 1000 up), takes its price from the balance and
	/// saves the plain number under "butt".
	/// </summary>
	void upgradeLevelWindow(int windowID){
		if (Application.platform == RuntimePlatform.Android)
		{
			if (Input.GetKey (KeyCode.Escape)){
				LeanTween.move(window1Rect, vectorDown, 0.2f);
				up1=false;
				return;
			}
		}
		// The click value is read back from the "level" label. Values of 1000 and above are stored
		// there with a K, M, B or T suffix, so the suffix is decoded before comparing. Example:
		// "2K" becomes 2 * 1000 = 2000.
		// Taking the last character assumes the label text is not empty. An empty string makes
		// Substring throw here.
		string sample = level.guiText.text.Substring(level.guiText.text.Length-1);
		// Example: "500K" ends in "K", so the rest, "500", is parsed and multiplied by 1000 to
		// give 500000. "0.25" ends in a digit, so the default case parses the whole text.
		switch (sample){
			case "K":
				currentValue = double.Parse(level.guiText.text.Substring(0,level.guiText.text.Length-1))*1000;
				break;
			case "M":
				currentValue = double.Parse(level.guiText.text.Substring(0,level.guiText.text.Length-1))*1000000;
			break;
			case "B":
				currentValue = double.Parse(level.guiText.text.Substring(0,level.guiText.text.Length-1))*1000000000;
			break;
			case "T":
				currentValue = double.Parse(level.guiText.text.Substring(0,level.guiText.text.Length-1))*1000000000000;
			break;
			default:
				currentValue = double.Parse(level.guiText.text);
			break;
		}
		// Example: with currentValue 0.10, this row and the 0.10 row are red, and the 0.25 row and
		// every higher row are green.
		if (currentValue >= 0.05)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}

		// This is the only place the class field is assigned, which is what Update's rating check
		// reads.
		currentF = double.Parse(current.guiText.text);
		
		// The content is 6.125 times the screen height, which is 49 rows of height/8 (49 / 8 =
		// 6.125), one per tier.
		upgradeLevelScrollPosition = GUI.BeginScrollView(window11Rect, upgradeLevelScrollPosition, new Rect(0f,0f,0.95f*Screen.width,6.125f*Screen.height));
		
		// GUI.Button is called first, so the row is drawn every pass. The balance and the colour
		// are checked only after a click.
		if (GUI.Button(new Rect(0,0,Screen.width,Screen.height/8f),"Collect Empty Bottles\nUpgrade to $0.05 per click \n Costs $0.50") && currentF>=0.5 && GUI.backgroundColor == Color.green)
		{
			// Labels below 1000 are written as plain decimals such as "0.05", so the switch above
			// reads them through its default case.
			level.guiText.text = "0.05";
			currentF = currentF - 0.5f;
			current.guiText.text = "" + currentF;
			// The saved value is the plain number: "1" for the label "1.00", and "1000" for the
			// label "1K" further down.
			PlayerPrefs.SetString("butt", "0.05");
		}
		if (currentValue >= 0.1)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*1f/8f,Screen.width,Screen.height/8f),"Become DJ\nUpgrade to $0.10 per click \n Costs $2") && currentF>=2 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "0.10";
			currentF = currentF - 2f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "0.10");
		}	
		if (currentValue >= 0.25)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*2f/8f,Screen.width,Screen.height/8f),"Collect Scrap Metal\nUpgrade to $0.25 per click \n Costs $10") && currentF>=10 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "0.25";
			currentF = currentF - 10f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "0.25");
		}
		if (currentValue >= 0.5)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*3f/8f,Screen.width,Screen.height/8f),"Open Newspaper Stand\nUpgrade to $0.50 per click \n Costs $25") && currentF>=25 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "0.50";
			currentF = currentF - 25f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "0.50");
		}
		if (currentValue >= 1)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*4f/8f,Screen.width,Screen.height/8f),"Develop Paid Apps\nUpgrade to $1.00 per click \n Costs $50") && currentF>=50 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "1.00";
			currentF = currentF - 50f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "1");
		}
		if (currentValue >= 2)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*5f/8f,Screen.width,Screen.height/8f),"Develop Free Apps\nUpgrade to $2.00 per click \n Costs $100") && currentF>=100 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "2.00";
			currentF = currentF - 100f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "2");
		}
		if (currentValue >= 5)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*6f/8f,Screen.width,Screen.height/8f),"Buy AskJeeves.com\nUpgrade to $5.00 per click \n Costs $200") && currentF>=200 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "5.00";
			currentF = currentF - 200f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "5");
		}
		if (currentValue >= 10)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*7f/8f,Screen.width,Screen.height/8f),"Get A Communications Degree\nUpgrade to $10.00 per click \n Costs $500") && currentF>=500 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "10.00";
			currentF = currentF - 500f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "10");
		}
		if (currentValue >= 20)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*8f/8f,Screen.width,Screen.height/8f),"Work At Fast Food\nUpgrade to $20.00 per click \n Costs $1K") && currentF>=1000 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "20.00";
			currentF = currentF - 1000f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "20");
		}
		if (currentValue >= 50)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*9f/8f,Screen.width,Screen.height/8f),"Work Construction\nUpgrade to $50.00 per click \n Costs $2K") && currentF>=2000 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "50.00";
			currentF = currentF - 2000f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "50");
		}
		if (currentValue >= 100)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*10f/8f,Screen.width,Screen.height/8f),"Get A Psychology Degree\nUpgrade to $100.00 per click \n Costs $5K") && currentF>=5000 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "100";
			currentF = currentF - 5000f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "100");
		}
		if (currentValue >= 200)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*11f/8f,Screen.width,Screen.height/8f),"Buy Iraq\nUpgrade to $200.00 per click \n Costs $10K") && currentF>=10000 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "200";
			currentF = currentF - 10000f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "200");
		}
		if (currentValue >= 500)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*12f/8f,Screen.width,Screen.height/8f),"Get A Science Degree\nUpgrade to $500.00 per click \n Costs $20K") && currentF>=20000 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "500";
			currentF = currentF - 20000f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "500");
		}
		if (currentValue >= 1000)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*13f/8f,Screen.width,Screen.height/8f),"Sell Your Organs\nUpgrade to $1K per click \n Costs $50K") && currentF>=50000 && GUI.backgroundColor == Color.green)
		{
			// From here on, labels use a suffix ("1K") while the saved "butt" value stays in full
			// digits ("1000"). The decoding switch expects exactly this K/M/B/T form.
			level.guiText.text = "1K";
			currentF = currentF - 50000f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "1000");
		}
		if (currentValue >= 2000)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*14f/8f,Screen.width,Screen.height/8f),"Buy Yahoo\nUpgrade to $2K per click \n Costs $100K") && currentF>=100000 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "2K";
			currentF = currentF - 100000f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "2000");
		}
		if (currentValue >= 5000)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*15f/8f,Screen.width,Screen.height/8f),"Get a Marketing Degree\nUpgrade to $5K per click \n Costs $200K") && currentF>=200000 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "5K";
			currentF = currentF - 200000f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "5000");
		}
		if (currentValue >= 10000)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*16f/8f,Screen.width,Screen.height/8f),"Get A Tech Degree\nUpgrade to $10K per click \n Costs $500K") && currentF>=500000 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "10K";
			currentF = currentF - 500000f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "10000");
		}
		if (currentValue >= 20000)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*17f/8f,Screen.width,Screen.height/8f),"Get A Finance Degree\nUpgrade to $20K per click \n Costs $1M") && currentF>=1000000 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "20K";
			currentF = currentF - 1000000f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "20000");
		}
		if (currentValue >= 50000)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*18f/8f,Screen.width,Screen.height/8f),"Rob Bill Gates\nUpgrade to $50K per click \n Costs $2M") && currentF>=2000000 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "50K";
			currentF = currentF - 2000000f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "50000");
		}
		if (currentValue >= 100000)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*19f/8f,Screen.width,Screen.height/8f),"Forge A Paternal Test From Gates\nUpgrade to $100K per click \n Costs $5M") && currentF>=5000000 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "100K";
			currentF = currentF - 5000000f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "100000");
		}
		if (currentValue >= 200000)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*20f/8f,Screen.width,Screen.height/8f),"Go To Medical School\nUpgrade to $200K per click \n Costs $10M") && currentF>=10000000 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "200K";
			currentF = currentF - 10000000f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "200000");
		}
		if (currentValue >= 500000)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*21f/8f,Screen.width,Screen.height/8f),"Go To Law School\nUpgrade to $500K per click \n Costs $20M") && currentF>=20000000 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "500K";
			currentF = currentF - 20000000f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "500000");
		}
		if (currentValue >= 1000000)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		// The price jumps here to 100 times the click value, from the 40-times ratio of the row
		// above.
		if (GUI.Button(new Rect(0,Screen.height*22f/8f,Screen.width,Screen.height/8f),"Buy A Quarry\nUpgrade to $1M per click \n Costs $100M") && currentF>=100000000 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "1M";
			currentF = currentF - 100000000f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "1000000");
		}
		if (currentValue >= 2000000)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*23f/8f,Screen.width,Screen.height/8f),"Buy A Copper Mine\nUpgrade to $2M per click \n Costs $200M") && currentF>=200000000 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "2M";
			currentF = currentF - 200000000f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "2000000");
		}
		if (currentValue >= 5000000)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*24f/8f,Screen.width,Screen.height/8f),"Buy An Oil Well\nUpgrade to $5M per click \n Costs $500M") && currentF>=500000000 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "5M";
			currentF = currentF - 500000000f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "5000000");
		}
		if (currentValue >= 10000000)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*25f/8f,Screen.width,Screen.height/8f),"Buy A Silver Mine\nUpgrade to $10M per click \n Costs $1B") && currentF>=1000000000 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "10M";
			currentF = currentF - 1000000000f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "10000000");
		}
		if (currentValue >= 20000000)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*26f/8f,Screen.width,Screen.height/8f),"Buy A Gold Mine\nUpgrade to $20M per click \n Costs $2B") && currentF>=2000000000 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "20M";
			currentF = currentF - 2000000000f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "20000000");
		}
		if (currentValue >= 50000000)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*27f/8f,Screen.width,Screen.height/8f),"Traffick Humans\nUpgrade to $50M per click \n Costs $5B") && currentF>=5000000000 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "50M";
			currentF = currentF - 5000000000f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "50000000");
		}
		if (currentValue >= 100000000)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*28f/8f,Screen.width,Screen.height/8f),"Buy Car Factory\nUpgrade to $100M per click \n Costs $20B") && currentF>=20000000000 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "100M";
			currentF = currentF - 20000000000f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "100000000");
		}
		if (currentValue >= 200000000)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*29f/8f,Screen.width,Screen.height/8f),"Buy Tech Factory\nUpgrade to $200M per click \n Costs $50B") && currentF>=50000000000 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "200M";
			currentF = currentF - 50000000000f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "200000000");
		}
		if (currentValue >= 500000000)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*30f/8f,Screen.width,Screen.height/8f),"Buy Defense Contract Company\nUpgrade to $500M per click \n Costs $100B") && currentF>=100000000000 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "500M";
			currentF = currentF - 100000000000f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "500000000");
		}
		if (currentValue >= 1000000000)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*31f/8f,Screen.width,Screen.height/8f),"Buy Brothel\nUpgrade to $1B per click \n Costs $200B") && currentF>=200000000000 && GUI.backgroundColor == Color.green)
		{
			// The label "1B" is decoded above as 1 × 1,000,000,000.
			level.guiText.text = "1B";
			currentF = currentF - 200000000000f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "1000000000");
		}
		if (currentValue >= 2000000000)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*32f/8f,Screen.width,Screen.height/8f),"Buy Clothing Company\nUpgrade to $2B per click \n Costs $500B") && currentF>=500000000000 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "2B";
			currentF = currentF - 500000000000f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "2000000000");
		}
		if (currentValue >= 5000000000)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*33f/8f,Screen.width,Screen.height/8f),"Buy Casino\nUpgrade to $5B per click \n Costs $1T") && currentF>=1000000000000 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "5B";
			currentF = currentF - 1000000000000f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "5000000000");
		}
		if (currentValue >= 10000000000)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*34f/8f,Screen.width,Screen.height/8f),"Buy A Startup Tech Company\nUpgrade to $10B per click \n Costs $2T") && currentF>=2000000000000 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "10B";
			currentF = currentF - 2000000000000f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "10000000000");
		}
		if (currentValue >= 20000000000)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*35f/8f,Screen.width,Screen.height/8f),"Buy Illegal Casino\nUpgrade to $20B per click \n Costs $5T") && currentF>=5000000000000 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "20B";
			currentF = currentF - 5000000000000f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "20000000000");
		}
		if (currentValue >= 50000000000)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*36f/8f,Screen.width,Screen.height/8f),"Buy Drug Cartel\nUpgrade to $50B per click \n Costs $20T") && currentF>=20000000000000 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "50B";
			currentF = currentF - 20000000000000f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "50000000000");
		}
		if (currentValue >= 100000000000)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*37f/8f,Screen.width,Screen.height/8f),"Buy Oil Company\nUpgrade to $100B per click \n Costs $50T") && currentF>=50000000000000 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "100B";
			currentF = currentF - 50000000000000f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "100000000000");
		}
		if (currentValue >= 200000000000)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*38f/8f,Screen.width,Screen.height/8f),"Buy Developed Tech Company\nUpgrade to $200B per click \n Costs $100T") && currentF>=100000000000000 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "200B";
			currentF = currentF - 100000000000000f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "200000000000");
		}
		if (currentValue >= 500000000000)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*39f/8f,Screen.width,Screen.height/8f),"Buy Pharmaceutical Company\nUpgrade to $500B per click \n Costs $200T") && currentF>=200000000000000 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "500B";
			currentF = currentF - 200000000000000f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "500000000000");
		}
		if (currentValue >= 1000000000000)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*40f/8f,Screen.width,Screen.height/8f),"Buy Dell\nUpgrade to $1T per click \n Costs $500T") && currentF>=500000000000000 && GUI.backgroundColor == Color.green)
		{
			// "1T" is the largest suffix the decoding switch knows, so every label from here on
			// must use T.
			level.guiText.text = "1T";
			currentF = currentF - 500000000000000f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "1000000000000");
		}
		if (currentValue >= 2000000000000)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		// The text shows "Quadrillion", but the check and the subtraction use the full number,
		// 2000000000000000.
		if (GUI.Button(new Rect(0,Screen.height*41f/8f,Screen.width,Screen.height/8f),"Buy A Phone Company\nUpgrade to $2T per click \n Costs $2 Quadrillion") && currentF>=2000000000000000 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "2T";
			currentF = currentF - 2000000000000000f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "2000000000000");
		}
		if (currentValue >= 5000000000000)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*42f/8f,Screen.width,Screen.height/8f),"Buy A Car Company\nUpgrade to $5T per click \n Costs $5 Quadrillion") && currentF>=5000000000000000 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "5T";
			currentF = currentF - 5000000000000000f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "5000000000000");
		}
		if (currentValue >= 10000000000000)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*43f/8f,Screen.width,Screen.height/8f),"Buy Apple\nUpgrade to $10T per click \n Costs $10 Quadrillion") && currentF>=10000000000000000 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "10T";
			currentF = currentF - 10000000000000000f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "10000000000000");
		}
		if (currentValue >= 20000000000000)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*44f/8f,Screen.width,Screen.height/8f),"Buy Microsoft\nUpgrade to $20T per click \n Costs $20 Quadrillion") && currentF>=20000000000000000 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "20T";
			currentF = currentF - 20000000000000000f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "20000000000000");
		}
		if (currentValue >= 50000000000000)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*45f/8f,Screen.width,Screen.height/8f),"Buy A Third World Country\nUpgrade to $50T per click \n Costs $50 Quadrillion") && currentF>=50000000000000000 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "50T";
			currentF = currentF - 50000000000000000f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "50000000000000");
		}
		if (currentValue >= 100000000000000)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*46f/8f,Screen.width,Screen.height/8f),"Buy Google\nUpgrade to $100T per click \n Costs $200 Quadrillion") && currentF>=200000000000000000 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "100T";
			currentF = currentF - 200000000000000000f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "100000000000000");
		}
		if (currentValue >= 200000000000000)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		if (GUI.Button(new Rect(0,Screen.height*47f/8f,Screen.width,Screen.height/8f),"Buy A Developing Country\nUpgrade to $200T per click \n Costs $500 Quadrillion") && currentF>=500000000000000000 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "200T";
			currentF = currentF - 500000000000000000f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "200000000000000");
		}
		if (currentValue >= 500000000000000)
		{GUI.backgroundColor = Color.red;}
		else {GUI.backgroundColor = Color.green;}
		// This is the last tier. Once currentValue reaches 500T, every row is red.
		if (GUI.Button(new Rect(0,Screen.height*48f/8f,Screen.width,Screen.height/8f),"Buy An Industrialized Country\nUpgrade to $500T per click \n Costs $1 Quintillion") && currentF>=1000000000000000000 && GUI.backgroundColor == Color.green)
		{
			level.guiText.text = "500T";
			currentF = currentF - 1000000000000000000f;
			current.guiText.text = "" + currentF;
			PlayerPrefs.SetString("butt", "500000000000000");
		}
		
		// Closes the scroll view, and the 49 rows end here.
		GUI.EndScrollView (); 
	}

	/// <summary>
	/// Runs every frame for two jobs: timing the rating prompt and turning touch drags into
	/// scrolling for whichever list panel is raised.
	/// </summary>
	void Update(){
		// This reads the class field, so it sees the balance only as of the last time
		// upgradeLevelWindow parsed the label.
		if (currentF >= 1000){
			rateable = true;
		}
		// "rated" reads as 0 while it has not been saved. Every 300 seconds of counted time, the
		// rateScript on the object named "Plane" is asked to show its prompt.
		if (rateable & PlayerPrefs.GetInt("rated",0)==0){
			rateTimer += Time.deltaTime;
			if (rateTimer >= 300f){
				GameObject.Find("Plane").GetComponent<rateScript>().callRate("com.example.money");
				rateTimer = 0;
			}
		}

		// Only the first touch is used, and extra fingers are ignored.
		if (Input.touchCount>0){
			touch = Input.touches[0];
			
			if (touch.phase == TouchPhase.Moved){
				// Each flag is paired with the scroll vector that its window passes to
				// BeginScrollView. up3 belongs to autoWindow (autoScrollPosition), up1 to
				// upgradeLevelWindow (upgradeLevelScrollPosition), and up2 to smallerAreaWindow
				// (smallerAreaScrollPosition).
				if (up3==true){
					// The drag is multiplied by 4 so a short swipe covers more of the list.
					// Example: a finger movement of 10 pixels on the y axis shifts the scroll
					// position by 40.
					autoScrollPosition.y += 4*touch.deltaPosition.y;
				}
				if (up1==true){
					upgradeLevelScrollPosition.y += 4*touch.deltaPosition.y;
				}
				if (up2==true){
					smallerAreaScrollPosition.y += 4*touch.deltaPosition.y;
				}
			}
		}
	}

	/// <summary>
	/// Holds the most recent first touch. Update is the only place it is read and written.
	/// </summary>
	Touch touch;
	/// <summary>
	/// Label that shows the value per click. upgradeLevelWindow decodes its K/M/B/T suffix and
	/// writes new values to it.
	/// </summary>
	public GameObject level;
	/// <summary>
	/// Works out a price as preNum × (multiplier + 1) scaled by the unit in symbol, then writes it
	/// again with the largest suffix whose threshold it reaches. Example: numberChanger(1, 2, "K")
	/// gives 3 × 1000 = 3000 and returns "3K". numberChanger(500, 1, "") gives 1000 and returns
	/// "1K", so the result's suffix can differ from the unit that was passed in.
	/// </summary>
	string numberChanger(double preNum, int multiplier, string symbol )
	{
		double number;
		// This local variable hides the class field current. It is only the string being built
		// here.
		string current = "";

			// multiplier is the count already bought, so + 1 makes it the price of the next
			// purchase.
			number = (preNum * (multiplier + 1));
		
		if (symbol == "")
		{
			// Multiplying by 1 leaves plain amounts unchanged, so an empty symbol means the base
			// is already in units.
			number = number * 1;
		}
		if (symbol == "K")
		{
			number = number * 1000;
		}
		if (symbol == "M")
		{
			number = number * 1000000;
		}
		if (symbol == "B")
	     {
			number = number * 1000000000;
		}
		if (symbol == "T")
		{
			number = number * 1000000000000;
		}
		// The leading space matches the " Quadrillion" text written below, so a value formatted
		// that way could be passed back in as a unit.
		if (symbol == " Quadrillion")
		{
			number = number * 1000000000000000.00;
		}
		// The checks run from largest to smallest and the else-if chain stops at the first match.
		// Example: 2,500,000 fails the quadrillion, trillion and billion checks and returns
		// "2.5M".
		if (number >= 1000000000000000.00)
		{
			// The scaled number uses default double formatting, so values that do not divide
			// evenly show decimals, such as "1.5K" for 1500.
			current = (number/1000000000000000.00) + " Quadrillion";
		}
		else if (number >= 1000000000000)
		{
			current = (number/1000000000000) + "T";
		}
		else if (number >= 1000000000) 
		{
			current = (number/1000000000) + "B";
		}
		else if (number >= 1000000) 
		{
			current = (number/1000000) + "M";
		}
		else if (number >= 1000)
		{
			current = (number/1000) + "K";
		}
		else { current = "" + number; }
		// Amounts below 1000 return their plain digits. Example: 5 × (0 + 1) returns "5".
		return current;
			
	}


}
