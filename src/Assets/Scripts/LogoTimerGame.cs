/*
 * Adds up frame time and loads the Menu scene once 6 seconds have passed.
 */
using UnityEngine;

public class LogoTimerGame : MonoBehaviour {

	private float zeit;

	private float currentTime;

	void Update(){
	
		zeit = Time.deltaTime;
		currentTime += zeit;

		if (currentTime >= 6.0f) {
			Application.LoadLevel ("Menu");
		}
	}
}
