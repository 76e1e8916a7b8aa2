using UnityEngine;




public class circleClick : MonoBehaviour {
	
	
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	
	
	/// <summary>
	/// Needs a collider. "Num" is the name popup gives each spawned button.
	/// </summary>
	void OnMouseDown(){
		
		GameObject.Find("Num").GetComponent<popup>().clicked();
		
	}
}
