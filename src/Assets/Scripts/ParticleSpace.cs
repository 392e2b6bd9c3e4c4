/*
 * Pins the object every frame half a screen height above the top centre, 13 units from the camera.
 */
using UnityEngine;

public class ParticleSpace : MonoBehaviour {

	private Vector3 position;

	void Start(){

		position = Camera.main.ScreenToWorldPoint (new Vector3(Screen.width/2, Screen.height + Screen.height/2, 13));
	}


	void Update () {

		gameObject.transform.position = position;
	}
}
