/*
 * Starts the object's sound once its y drops to 10 or lower, and stops it each frame once y
 * reaches -5.
 */
using UnityEngine;

public class ObjektSound : MonoBehaviour {



	void Update () {

		if(gameObject.transform.position.y <= 10){

			if(!gameObject.GetComponent<AudioSource> ().isPlaying){
				gameObject.GetComponent<AudioSource> ().Play ();
			} 
		}
	
		if(gameObject.transform.position.y <= -5){
			gameObject.GetComponent<AudioSource> ().Stop ();
		}
	}
}
