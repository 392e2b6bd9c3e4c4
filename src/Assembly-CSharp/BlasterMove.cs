/*
 * Slides the object sideways between x -3.5 and 3.5 at a fixed height, starting leftward, while
 * PlayerPrefs StartBtn is 0.
 */
using UnityEngine;

public class BlasterMove : MonoBehaviour {

	float zeit, speed;
	Vector3 currentPos;
	float MultiPli = 2;
	float x, y;
	int ja;


	void Start () {

		// Start x is the right screen edge, and y is 380 pixels above screen center, both in world
		// units.
		currentPos = Camera.main.ScreenToWorldPoint (new Vector3 (Screen.width, Screen.height - Screen.height/2 + 380, 0));
		x = currentPos.x;
		y = currentPos.y;
	}
	
	
	void Update () {
	
		if (PlayerPrefs.GetInt ("StartBtn") == 0) {

			zeit = Time.deltaTime;
			speed = zeit * MultiPli;

			if (gameObject.transform.position.x >= 3.5f) ja =0;
			if (gameObject.transform.position.x <=-3.5f) ja =1;

			if (ja == 0) x -= speed; 
			if (ja == 1) x += speed;

			gameObject.transform.position = new Vector3(x, y,0);
		}
		
	}

}
