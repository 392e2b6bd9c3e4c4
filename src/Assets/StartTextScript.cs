/*
 * Once StartBtn is 0, fades this sprite and deactivates it after two seconds.
 */
using UnityEngine;

public class StartTextScript : MonoBehaviour {

	private float zeit;
	private float CurrentTime;
	private float a = 1f;
	

	void Update () {
		zeit = Time.deltaTime;
		if(PlayerPrefs.GetInt("StartBtn") == 0) {
			CurrentTime += zeit;
			// Alpha falls by deltaTime after 1.7 s, so it is about 0.7 when hidden.
			if (CurrentTime >= 1.7f) {
				a -= zeit;
			}
			gameObject.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, a);
			if (CurrentTime >= 2f) {
				gameObject.SetActive(false);
			}
		}
	}
}
