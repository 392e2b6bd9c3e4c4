/*
 * Starts the object at screen x = half the width, y = 0, 10 units from the camera. Each frame,
 * while StartBtn and Explosion are both 0, it moves down 190 screen pixels per second.
 */
using UnityEngine;

public class MoveCourse : MonoBehaviour {

	private float zeit;

	private float speed;


	private float x;
	private float y;

	private int Lev;

	float MultiPli = 190;

	private Vector3 StartPosition;

	private Vector3 MovePosition;

	void Start(){

		x = Screen.width/2;
		y = Screen.height - Screen.height;

		StartPosition = Camera.main.ScreenToWorldPoint(new Vector3(x,y,10));
		gameObject.transform.position = StartPosition;
	}

	void Update(){

		if (PlayerPrefs.GetInt ("StartBtn") == 0 && PlayerPrefs.GetInt ("Explosion") == 0) {
			zeit = Time.deltaTime;
			// At 60 frames per second deltaTime is about 0.0167, so y drops about 3.2 pixels a
			// frame.
			speed = zeit * MultiPli;

			y -= speed;

			MovePosition = Camera.main.ScreenToWorldPoint(new Vector3(x, y, 10));
			gameObject.transform.position = MovePosition;

		}
		
	}
}
