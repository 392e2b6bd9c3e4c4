/*
 * Adds up frame time and loads the GameLogo scene once 3.5 seconds have passed.
 */
using UnityEngine;

public class LogoTimer : MonoBehaviour {

	private float zeit;

	private float currentTime;

	void Update(){

		zeit = Time.deltaTime;
		currentTime += zeit;

		if (currentTime >= 3.5f) {
			Application.LoadLevel ("GameLogo");
		}
	}
}
