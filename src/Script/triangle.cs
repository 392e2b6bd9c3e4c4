/*
 * Spins the object about z at 120 degrees per second once StartBtn is 0.
 */
using UnityEngine;

public class triangle : MonoBehaviour {
	
	private float zeit;
	private float speed;
	private float multiPli = 120f;
	private float angleX;
	private float angleY;
	private float angleZ;

	void Update () {
		if(PlayerPrefs.GetInt("StartBtn") == 0) {
			zeit = Time.deltaTime;
			speed = zeit * multiPli;
			angleZ += speed;
			// Wrapping from 359 to 1 skips about two degrees each turn.
			if(angleZ >= 359f) {
				angleZ = 1f;
			}
			gameObject.transform.localEulerAngles = new Vector3(angleX, angleY, angleZ);
		}
	}
}
