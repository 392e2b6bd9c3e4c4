/*
 * GameExit turns the exit text and button, plays the click sound and starts a timer; Update then
 * counts frame time and quits the application once half a second has passed.
 */
using UnityEngine;

//Exit Game Script

public class ExitGame : MonoBehaviour {

	float zeit, CurrentTime;
	GameObject Button, Txt, click;
	int ButtonPressed = 0;

	void Start () {

		Button = GameObject.Find ("ButtonE");
		Txt = GameObject.Find ("TextExit");
		click = GameObject.Find ("Klick");

	}
	
	void Update () {

		zeit = Time.deltaTime;

		if (ButtonPressed == 1) CurrentTime += zeit;
		if (CurrentTime >= 0.5f) Application.Quit();
		
	}

	public void GameExit() {

		Txt.GetComponent<RectTransform>().Rotate(new Vector3(0,0,270));
		Button.GetComponent<RectTransform>().localEulerAngles = new Vector3(0, 0, 90);
		ButtonPressed = 1;

		click.GetComponent<AudioSource> ().Play ();

	}

}
