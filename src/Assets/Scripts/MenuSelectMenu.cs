/*
 * Drives a menu button: menu() turns the button and its text, plays the click and sets a flag,
 * after which Update sums frame time and loads the Menu scene.
 */
using UnityEngine;

public class MenuSelectMenu : MonoBehaviour {

	private float zeit;

	private float CurrentTime;

	private GameObject ButtonMenu;

	private GameObject TxtMenu;

	private GameObject click;

	private int ButtonPressedTry;
	private int ButtonPressedMenu;

	void Start(){

		ButtonMenu = GameObject.Find ("Menu");
		TxtMenu = GameObject.Find ("TextMenu");
		click = GameObject.Find ("Klick");

	}

	void Update(){

		zeit = Time.deltaTime;

		if(ButtonPressedTry == 1){

			CurrentTime += zeit;
		}

		if(ButtonPressedMenu == 1){

			CurrentTime += zeit;
		}

		// The scene loads only after the press and at least 0.5 s of summed frame time, so the
		// click starts first.
		if (ButtonPressedMenu == 1 && CurrentTime >= 0.5f) {

			Application.LoadLevel ("Menu");
		}
	}

	public void menu(){

		TxtMenu.GetComponent<RectTransform> ().Rotate (new Vector3(0, 0, 270));

		ButtonMenu.GetComponent<RectTransform> ().localEulerAngles = new Vector3 (0, 0, 90);

		ButtonPressedMenu = 1;

		click.GetComponent<AudioSource> ().Play ();
	}

}
