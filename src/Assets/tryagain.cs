/*
 * The retry and menu handlers each turn their button and text, play the click and set their own
 * flag; Update then waits 0.5 s of summed frame time, resets the Explosion preference to 0 and
 * loads either the level stored under AktuellesLevel or the Menu scene.
 */
using UnityEngine;

public class tryagain : MonoBehaviour {

	private int CurrentLevel;

	private float zeit;
	/// <summary>
	/// Shared by both buttons, so if both are pressed, time is added twice per frame.
	/// </summary>
	private float CurrentTime;
	private GameObject Button;
	private GameObject TxtTry;
	private GameObject ButtonMenu;
	private GameObject TxtMenu;
	private GameObject click;
	private int ButtonPressedTry;
	private int ButtonPressedMenu;


	void Start () {
		Button = GameObject.Find("TryAgain");
		TxtTry = GameObject.Find("TextAgain");
		ButtonMenu = GameObject.Find("Menu");
		TxtMenu = GameObject.Find("TextMenu");
		click = GameObject.Find("Klick");
	}
	
	
	void Update () {
		zeit = Time.deltaTime;
		
		if(ButtonPressedTry == 1) {
			CurrentTime += zeit;
		}
		if(ButtonPressedTry == 1 && CurrentTime >= 0.5f) {
			PlayerPrefs.SetInt("Explosion", 0);
			// Loads by build index; if the key is unset, GetInt returns 0, the first scene in the
			// build.
			Application.LoadLevel(PlayerPrefs.GetInt("AktuellesLevel"));
		}
		if(ButtonPressedMenu == 1) {
			CurrentTime += zeit;
		}
		if(ButtonPressedMenu == 1 && CurrentTime >= 0.5f) {
			PlayerPrefs.SetInt("Explosion", 0);
			Application.LoadLevel("Menu");
		}
	}
	
	public void tryAgain () {
		// Rotate adds 270 degrees to the text's current angle, while the button's angle is set
		// outright to 90, so repeated clicks keep turning the text only.
		TxtTry.GetComponent<RectTransform>().Rotate(new Vector3(0, 0, 270));		
		Button.GetComponent<RectTransform>().localEulerAngles = new Vector3(0, 0, 90);
		ButtonPressedTry = 1;
		click.GetComponent<AudioSource>().Play();
	}

	public void menu () {
		TxtMenu.GetComponent<RectTransform>().Rotate(new Vector3(0, 0, 270));
		
		ButtonMenu.GetComponent<RectTransform>().localEulerAngles = new Vector3(0, 0, 90);
		ButtonPressedMenu = 1;
		click.GetComponent<AudioSource>().Play();
	}
}
