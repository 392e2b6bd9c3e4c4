/*
 * Destroys this object once it has fallen to a y of -12 or below.
 */
using UnityEngine;

public class DestroyObj : MonoBehaviour {

	float y;

	void Update () {

		y = gameObject.transform.position.y;
		if (y <=-12) Destroy (gameObject);

	}

}
