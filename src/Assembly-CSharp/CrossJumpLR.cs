/*
 * Each frame sets a random sideways force between -5 and 5, with no vertical part.
 */
using System;
using UnityEngine;

public class CrossJumpLR : MonoBehaviour {
	
	float r;
	
	void Update () {
		
		r = UnityEngine.Random.Range (-5f, 5f);
		gameObject.GetComponent<ConstantForce2D> ().force = new Vector2 (r, 0f);
		
	}
	
}
