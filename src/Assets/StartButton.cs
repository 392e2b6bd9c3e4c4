/*
 * Sets the StartBtn preference to 1 on load; Startknopf sets it to 0 and hides both found objects.
 */
using UnityEngine;

public class StartButton : MonoBehaviour {

	private GameObject Btn;
	private GameObject Anim;

	void Start () {
		PlayerPrefs.SetInt("StartBtn", 1);
		Btn = GameObject.Find("StartBtn");
		Anim = GameObject.Find("inst_0");
	}
	
	void Update () {
	

	}

	public void Startknopf () {
		PlayerPrefs.SetInt("StartBtn", 0);
		Anim.SetActive(false);
		Btn.SetActive(false);
		

	}
}
