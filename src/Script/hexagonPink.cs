/*
 * Moves the object back and forth along x between about -3 and -1.2, keeping its y.
 */
using UnityEngine;

public class hexagonPink : MonoBehaviour {

	private float zeit;
	private float speed;
	private float MultiPli = 2f;
	private float x;
	private float y;
	private int ja;

	void Update () {
		zeit = Time.deltaTime;
		speed = zeit * MultiPli;

		y = gameObject.transform.position.y;
		if(ja == 0) {
			x += speed/4;
		}
		if(ja == 1) {
			x -= speed/4;
		}

		if(gameObject.transform.position.x >= -1.2f) {
			ja = 1;
		}
		if(gameObject.transform.position.x <= -3) {
			ja = 0;
		}

		// x starts at 0, so the first frame moves the object near x 0, z 0.
		gameObject.transform.position = new Vector3(x,y, 0);
	}
}
