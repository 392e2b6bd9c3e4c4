/*
 * Restarts the attached AudioSource whenever it stops, while the StartBtn pref is 0.
 */
using UnityEngine;

public class Music : MonoBehaviour {

	void Update(){
	
		if(PlayerPrefs.GetInt ("StartBtn") == 0){

			if(!gameObject.GetComponent<AudioSource> ().isPlaying){
				gameObject.GetComponent<AudioSource> ().Play ();
			} 
		}
	}
}
