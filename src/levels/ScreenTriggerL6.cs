/*
 * Places this object a full screen width past the right edge at the top, gives TrackTrigger that
 * x, and opens GameLev7 when a collider tagged "EndOfCousrse" enters.
 */
using UnityEngine;

public class ScreenTriggerL6 : MonoBehaviour {


	private Vector3 Position;

	private GameObject obj;

	private Vector3 Neu;

	private float Nx;

	void Start(){

		// Without an active TrackTrigger, Find returns null and Start cannot place it.
		obj = GameObject.Find ("TrackTrigger");

		Position = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width+Screen.width, Screen.height, 13));
		gameObject.transform.position = Position;

		Neu = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width+Screen.width, 0, 13));
		Nx = Neu.x;

		obj.transform.position = new Vector3 (Nx, 73.68f, 13);
	}

	void Update () 
	{

	}

	void OnTriggerEnter2D(Collider2D col)
	{

		if (col.gameObject.tag == "EndOfCousrse") {
			Application.LoadLevel ("GameLev7");
		}

	}
}
