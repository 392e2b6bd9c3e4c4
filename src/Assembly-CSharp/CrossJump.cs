/*
 * Each frame sets a random force, equal on both axes, between 1 and 5.
 */
using System;
using UnityEngine;

public class CrossJump : MonoBehaviour {

	float r;

	void Update () {

		r = UnityEngine.Random.Range (1f, 5f);
		gameObject.GetComponent<ConstantForce2D> ().force = new Vector2 (r, r);
		
	}

}
