/*
 * Opens the level menu: SubMenu() turns the button and its text, plays the click and sets a flag,
 * then Update sums frame time and loads MenuLevels after 0.5 s.
 */
using UnityEngine;

public class OpenSubMenu : MonoBehaviour {

	private float zeit;

	private float CurrentTime;

	private GameObject Button;

	private GameObject Txt;

	private GameObject click;

	private int ButtonPressed;

	void Start(){

		Button = GameObject.Find ("ButtonSubMenu");
		Txt = GameObject.Find ("Text");

		click = GameObject.Find ("Klick");
	}

	void Update(){

		zeit = Time.deltaTime;

		if(ButtonPressed == 1){

			CurrentTime += zeit;
		}

		// CurrentTime only grows after SubMenu() has run, so this needs no flag check.
		if (CurrentTime >= 0.5f) {

			Application.LoadLevel ("MenuLevels");
		}
	}

	public void SubMenu(){

		Txt.GetComponent<RectTransform> ().Rotate (new Vector3(0, 0, 270));

		Button.GetComponent<RectTransform> ().localEulerAngles = new Vector3 (0, 0, 90);

		ButtonPressed = 1;

		click.GetComponent<AudioSource> ().Play ();
	}
}
