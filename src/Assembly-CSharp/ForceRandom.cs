/*
 * Each frame sets a random rightward force of 1 to 30 with a constant upward 2.
 */
using System;
using UnityEngine;

public class ForceRandom : MonoBehaviour {

	void Update () {
	
		gameObject.GetComponent<ConstantForce2D> ().force = new Vector2 (UnityEngine.Random.Range (1f, 30f), 2f);
	
	}

}
