/*
 * Plays the explosion once the PlayerPrefs flag Explosion turns 1. It hides the mitte, links and
 * rechts sprites and both particle objects, shows both explosions, and loads TryAgain after more
 * than 1.3 seconds with the flag set. While the flag is 0 the explosions stay hidden.
 */
using UnityEngine;

//Explosion Script

public class Explo : MonoBehaviour {

	float zeit, CurrentTime;
	GameObject mitte, links, rechts, Particleright, Particleleft, Explosionright, Explosion;

	/// <summary>
	/// GameObject.Find skips inactive objects, so all of these must start active, and Update hides
	/// the explosions afterward.
	/// </summary>
	void Start () {

		mitte = GameObject.Find ("mitte");
		links = GameObject.Find ("links");
		rechts = GameObject.Find ("rechts");
		Particleleft = GameObject.Find ("Particleleft");
		Particleright = GameObject.Find ("Particleright");
		Explosionright = GameObject.Find ("Explosionright");
		Explosion = GameObject.Find ("Explosion");

	}
	
	void Update () {
	
		zeit = Time.deltaTime;

		if (PlayerPrefs.GetInt ("Explosion") == 0) {
			Explosion.gameObject.SetActive (false);
			Explosionright.gameObject.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("Explosion") == 1)
		{
			CurrentTime += zeit;

			mitte.GetComponent<SpriteRenderer>().enabled = false;
			links.GetComponent<SpriteRenderer>().enabled = false;
			rechts.GetComponent<SpriteRenderer>().enabled = false;
			Particleleft.gameObject.SetActive (false);
			Particleright.gameObject.SetActive (false);
			Explosion.gameObject.SetActive (true);
			Explosionright.gameObject.SetActive (true);
		}
		// The timer counts only while the flag is 1, so at 60 frames per second it passes 1.3
		// after about 79 frames.
		if (PlayerPrefs.GetInt ("Explosion") == 1 && CurrentTime > 1.3f)
		{
			Application.LoadLevel("TryAgain");
		}

	}

}
