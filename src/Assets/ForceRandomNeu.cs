/*
 * Every frame, the 2D constant force gets a new random vector: x from -15 to 5, y from 1 to 30.
 */
using UnityEngine;

public class ForceRandomNeu : MonoBehaviour {

void Update () {
		gameObject.GetComponent<ConstantForce2D>().force = new Vector2 (Random.Range(-15f,5f), Random.Range(1f,30f));
		
		
	}




}
