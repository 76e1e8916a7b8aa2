/*
 * Awake turns the stored "butt" value into a short label with a K, M, B or T suffix on the "level"
 * text. Start parses that label back into currentValue and reads the x and y ranges. clicked
 * spawns a fresh copy named "Num", places it at random, and moves "circle" to the matching world
 * position. It then adds currentValue to the total, pops the circle, and destroys this instance.
 */
using UnityEngine;
using System.Collections.Generic;

public class popup : MonoBehaviour {

	
	public GameObject numButt;
	private GameObject button;
	
	public GameObject circle;
	
	
	private double currentValue;	
	private string displayValue;
	
	public GameObject total;
	
	public GameObject totalText;
	
	private int xrange;
	
	private int yrange;
	
	
	private static Dictionary<string, int> ab;
	
	
	
	// Use this for initialization
	void Awake () {
		
		GameObject level = GameObject.Find( "level" );
		
		string butt = PlayerPrefs.GetString("butt", "0.01");
		
		// Example: "2500000" divided by 1000000 is 2.5, giving "2.5M". Values below 1000 keep the
		// stored string unchanged.
		if( double.Parse(butt)/1000000000000d >= 1 ) {
    	
    	    butt = (double.Parse(butt)/1000000000000d) + "T";	
		}
		else if( double.Parse(butt)/1000000000 >= 1 ) {
    	
    	    butt = (double.Parse(butt)/1000000000d) + "B";	
		}
		else if( double.Parse(butt)/1000000 >= 1 ) {
    	
    	    butt = (double.Parse(butt)/1000000d) + "M";	
		}
		else if( double.Parse(butt)/1000 >= 1 ) {
    	
    	    butt = (double.Parse(butt)/1000d) + "K";	
		}
		else {
		
		}
		
		level.guiText.text = butt;
	}
	
	
	void Start () {
		
		GameObject level = GameObject.Find( "level" );
		
		xrange = int.Parse(GameObject.Find("xrange").guiText.text);
		
		yrange= int.Parse(GameObject.Find("yrange").guiText.text);
	
		displayValue = level.guiText.text;
		
		
		// The last character picks the multiplier, so "2.5M" becomes 2.5 × 1000000 = 2500000.
		// Other labels, such as "0.01", are parsed whole.
		string index = level.guiText.text.Substring( level.guiText.text.Length - 1 );
		
		switch (index){
		case "K":
			currentValue = double.Parse( level.guiText.text.Substring( 0, level.guiText.text.Length-1) )*1000.0;
			break;
			
		case "M":
			currentValue = double.Parse( level.guiText.text.Substring( 0, level.guiText.text.Length-1) ) * 1000000.0;
			break;		
				
		case "B":
			currentValue = double.Parse( level.guiText.text.Substring( 0, level.guiText.text.Length-1) )*1000000000.0;
			break;	
		
		case "T":
			currentValue = double.Parse( level.guiText.text.Substring( 0, level.guiText.text.Length-1) )*1000000000000.0;
			break;	
		default:
			currentValue = double.Parse( level.guiText.text );
			
			break;
		}
	
		guiText.text = displayValue;
	
		circle = GameObject.Find( "circle");
			
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	
	
	
	void OnMouseDown(){
	
	}
	
	
	public void clicked(){
		
		
		button = (GameObject)Instantiate(numButt);
		
		
		// The copy takes the name "Num" so the next lookup by that name can find it.
		button.name = "Num";
		
		// Shrinks the circle to zero almost instantly so it can regrow at its new spot.
		LeanTween.scale ( circle , new Vector2(0,0), 0.0000001f );
		
		// The integer Random.Range excludes its maximum, so xrange 45 gives 5..94, which is
		// 0.05..0.94 after dividing by 100.
		float randX = Random.Range( 50-xrange, 50+xrange )/100f;
		float randY = Random.Range( 55-yrange, 55+yrange )/100f;
		
		Vector3 rand = new Vector3( randX , randY , 0 );
		
		
		button.transform.position = rand;
		
		
		
		float camHeight = 2f * Camera.main.orthographicSize;
		float camWidth = camHeight * Camera.main.aspect;
		
		
		
		
		

		// Centres the 0..1 values on zero, then scales them by the camera size. Example: with
		// orthographicSize 5 and aspect 1.6, x 0.75 maps to 0.25 × 16 = 4.
		rand.x -= 0.5f;
		rand.y -= 0.5f;
		rand.x *= camWidth;
		rand.y *= camHeight;
		
		
		circle.transform.position = rand;
		
		
		double val = double.Parse( total.guiText.text) + currentValue;
		
		total.guiText.text = "" + val;
		
		
		LeanTween.scale ( circle , new Vector2(0.5f,0.5f), 0.2f );
		
		// Removes this instance; the copy made above takes its place.
		Destroy( gameObject);

	}
}
