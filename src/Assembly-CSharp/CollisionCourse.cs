/*
 * On hitting a Player tagged collider, logs a message, sets PlayerPrefs Explosion to 1 and plays
 * the ExploSound audio, but stays active itself.
 */
using UnityEngine;

//Game Over Script

public class CollisionCourse : MonoBehaviour {

	GameObject ExpSound;

	void Start () {

		ExpSound = GameObject.Find ("ExploSound");

	}
	

	void Update () {
	
	}

	void OnCollisionEnter2D(Collision2D ColC) 
	{
		if (ColC.gameObject.tag == "Player") 
		{
			print ("Course HIT!!!");
			PlayerPrefs.SetInt ("Explosion", 1);
			ExpSound.GetComponent<AudioSource>().Play();
		}

	}

}
