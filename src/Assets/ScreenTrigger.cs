/*
 * At start, places this object and the TrackTrigger object one screen width past the right screen
 * edge, and loads scene GameLev2 when its 2D trigger meets an object tagged EndOfCousrse.
 */
using UnityEngine;

public class ScreenTrigger : MonoBehaviour {

	Vector3 Position;
	GameObject obj;
	Vector3 Neu;
	float Nx;

	void Start () {
		obj = GameObject.Find ("TrackTrigger");
		

		// Screen x of twice the width is one full width right of the visible area, at the top
		// edge, 13 units from the camera.
		Position = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width + Screen.width, Screen.height, 13f));
		gameObject.transform.position = Position;

		Neu = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width + Screen.width, 0f, 13f));
		Nx = Neu.x;
		// Only the converted x is used; y and z are fixed values.
		obj.transform.position = new Vector3(Nx, 73.68f, 13f);
	}
	
	void Update () {
	
	}

	void OnTriggerEnter2D(Collider2D col) {
		if (col.gameObject.tag == "EndOfCousrse") {
			Application.LoadLevel("GameLev2");
		}
	}
}
