/*
 * On hitting a Player, Prechts or Plinks tagged collider, sets PlayerPrefs Explosion to 1,
 * deactivates itself and plays the ExploSound object's audio.
 */
using UnityEngine;

//Game Over Script

public class CollisionAll : MonoBehaviour {

	GameObject ExpSound;

	void Start () {

		// Clears the flag from an earlier run, because PlayerPrefs keeps its values across scene
		// loads and Explo reacts to a 1.
		PlayerPrefs.SetInt("Explosion", 0);
		ExpSound = GameObject.Find ("ExploSound");

	}
	

	void Update () {
	
	}

	void OnCollisionEnter2D(Collision2D Col) 
	{
		if (Col.gameObject.tag == "Player") 
		{
			PlayerPrefs.SetInt ("Explosion", 1);
			gameObject.SetActive(false);
			ExpSound.GetComponent<AudioSource>().Play();
		}

		if (Col.gameObject.tag == "Prechts") 
		{
			PlayerPrefs.SetInt ("Explosion", 1);
			gameObject.SetActive(false);
			ExpSound.GetComponent<AudioSource>().Play();
		}

		if (Col.gameObject.tag == "Plinks") 
		{
			PlayerPrefs.SetInt ("Explosion", 1);
			gameObject.SetActive(false);
			ExpSound.GetComponent<AudioSource>().Play();
		}

	}

}
