using UnityEngine;

public class totalscript : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Needs a GUIText on this object and overwrites its text.
	/// </summary>
	public void updateTotal(){
		
		
		guiText.text = "yoo";
		
	}
}
