using UnityEngine;

public class ObjektSound : MonoBehaviour {



	void Update () {

		Vector3 y = gameObject.transform.position;

		if(y.y <= 10){

			if(!gameObject.GetComponent<AudioSource> ().isPlaying){
				gameObject.GetComponent<AudioSource> ().Play ();
			} 
		}
	
		if(gameObject.transform.position.y <= -5){
			gameObject.GetComponent<AudioSource> ().Stop ();
		}
	}
}
