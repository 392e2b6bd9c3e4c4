/*
 * Sets the StartBtn preference to 1 on load; Startknopf resets it to 0 and hides the button.
 */
using UnityEngine;

public class StartButtonOhne : MonoBehaviour {

	private GameObject Btn;


	void Start () {
		PlayerPrefs.SetInt("StartBtn", 1);
		Btn = GameObject.Find("StartBtn");
	}
	
	void Update () {
	

	}
	
	public void Startknopf () {
		PlayerPrefs.SetInt("StartBtn", 0);
		
		Btn.SetActive(false);
		
		
	}
}
