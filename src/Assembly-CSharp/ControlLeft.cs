/*
 * Shares the tunnel's shape with ControlRight through PlayerPrefs: SX/SY/SZ hold the scale of
 * mitte, RLX/RLZ and LLX/LLZ hold the positions of rechts and links, and angleR/angleL hold the y
 * rotation of the two particle objects. Start writes default values, and Update reads them back
 * each frame and applies them while StartBtn is 0, or hides the scene objects while it is 1.
 * Pressing or holding the mouse on this object narrows the tunnel one step per frame and stores
 * the result, and releasing it straightens the particles and stops the animators and sound.
 */
using UnityEngine;

//Control Left Script

public class ControlLeft : MonoBehaviour {

	float MultiPlil=2;
	float sxl=0.25f;
	float syl=0.25f;
	float szl=0.25f;
	float zeitl, speedl;
	float rx=0, rz=0;
	float ry = -2.38f;
	float lx = -0.02f, lz;
	float ly = -2.38f;
	float angleR, angleL;

	GameObject roehre, mitte, rechts, links, PartRight, PartLeft, StartSprite;
	GameObject SoundSteuer;
	
	// Use this for initialization
	void Start () {
		
		roehre = GameObject.Find ("röhre");
		mitte = GameObject.Find ("mitte");
		rechts = GameObject.Find ("rechts");
		links = GameObject.Find ("links");
		PartRight = GameObject.Find ("Particleright");
		PartLeft = GameObject.Find ("Particleleft");
		StartSprite = GameObject.Find ("StartText");
		SoundSteuer = GameObject.Find ("Steuerungssound");

		PlayerPrefs.SetFloat ("RLX", 0);
		PlayerPrefs.SetFloat ("LLX", -0.02f);
		PlayerPrefs.SetFloat ("SX", 0.25f);
		PlayerPrefs.SetFloat ("SY", 0.25f);
		PlayerPrefs.SetFloat ("SZ", 0.25f);
		PlayerPrefs.SetFloat ("angleR", 0);
		PlayerPrefs.SetFloat ("angleL", 0);
	}
	
	// Update is called once per frame
	void Update () {

		if (PlayerPrefs.GetInt ("StartBtn") == 1) {
			roehre.SetActive (false);
			mitte.SetActive (false);
			rechts.SetActive (false);
			links.SetActive (false);
			PartRight.SetActive (false);
			PartLeft.SetActive (false);
			StartSprite.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("StartBtn") == 0) {
			roehre.SetActive (true);
			mitte.SetActive (true);
			rechts.SetActive (true);
			links.SetActive (true);
			PartRight.SetActive (true);
			PartLeft.SetActive (true);
			StartSprite.SetActive (true);

			zeitl = Time.deltaTime;
			// This is only set while StartBtn is 0, so the mouse handlers step by the value from
			// the most recent Update.
			speedl = zeitl * MultiPlil;

			sxl = PlayerPrefs.GetFloat ("SX");
			syl = PlayerPrefs.GetFloat ("SY");
			szl = PlayerPrefs.GetFloat ("SZ");

			rx = PlayerPrefs.GetFloat ("RLX");
			rz = PlayerPrefs.GetFloat ("RLZ");
			lx = PlayerPrefs.GetFloat ("LLX");
			lz = PlayerPrefs.GetFloat ("LLZ");

			// The floors only correct the local fields, so the stored key can sit below them. With
			// deltaTime 0.02, speedl is 0.04: a press at SX 0.25 stores 0.21, and the next Update
			// reads 0.21 and clamps it back to 0.25 before the next step.
			if (sxl <= 0.25f) sxl = 0.25f;
			if (szl <= 0.25f) szl = 0.25f;
			if (rx <-2.6f) rx = -2.6f;
			if (lx >2.6f) lx = 2.6f;

			angleR = PlayerPrefs.GetFloat ("angleR");
			angleL = PlayerPrefs.GetFloat ("angleL");

			mitte.transform.localScale = new Vector3 (sxl, syl, szl);
			rechts.transform.position = new Vector3 (rx, ry, rz);
			links.transform.position = new Vector3 (lx, ly, lz);
			PartRight.transform.localEulerAngles = new Vector3(0, angleR, 0);
			PartLeft.transform.localEulerAngles = new Vector3(0, angleL, 0);
		}
	}

	/// <summary>
	/// Runs when a press starts on this object's collider; the new values reach the scene through
	/// the next Update.
	/// </summary>
	void OnMouseDown() {

		sxl -= speedl;
		angleR = 10;
		angleL = -10;
		rx -=speedl/2;
		lx +=speedl/2;

		PlayerPrefs.SetFloat ("angleR", angleR);
		PlayerPrefs.SetFloat ("angleL", angleL);

		PlayerPrefs.SetFloat ("SX", sxl);
		PlayerPrefs.SetFloat ("SY", syl);
		PlayerPrefs.SetFloat ("SZ", szl);

		PlayerPrefs.SetFloat ("LLX", lx);
		PlayerPrefs.SetFloat ("LLY", ly);
		PlayerPrefs.SetFloat ("LLZ", lz);
		
		PlayerPrefs.SetFloat ("RLX", rx);
		PlayerPrefs.SetFloat ("RLY", ry);
		PlayerPrefs.SetFloat ("RLZ", rz);

		rechts.GetComponent<Animator> ().enabled = true;
		links.GetComponent<Animator> ().enabled = true;

		// The isPlaying check keeps the clip from restarting on every frame of a held press.
		if (!SoundSteuer.GetComponent<AudioSource>().isPlaying)
			SoundSteuer.GetComponent<AudioSource> ().Play ();

		print ("left pressed");
	}

	/// <summary>
	/// Repeats the press step on every frame the button stays held, so the tunnel keeps narrowing
	/// until release.
	/// </summary>
	void OnMouseDrag() {

		sxl -= speedl;
		angleR = 10;
		angleL = -10;
		rx -=speedl/2;
		lx +=speedl/2;
		
		PlayerPrefs.SetFloat ("angleR", angleR);
		PlayerPrefs.SetFloat ("angleL", angleL);

		PlayerPrefs.SetFloat ("SX", sxl);
		PlayerPrefs.SetFloat ("SY", syl);
		PlayerPrefs.SetFloat ("SZ", szl);
		
		PlayerPrefs.SetFloat ("LLX", lx);
		PlayerPrefs.SetFloat ("LLY", ly);
		PlayerPrefs.SetFloat ("LLZ", lz);
		
		PlayerPrefs.SetFloat ("RLX", rx);
		PlayerPrefs.SetFloat ("RLY", ry);
		PlayerPrefs.SetFloat ("RLZ", rz);

		rechts.GetComponent<Animator> ().enabled = true;
		links.GetComponent<Animator> ().enabled = true;

		if (!SoundSteuer.GetComponent<AudioSource>().isPlaying)
			SoundSteuer.GetComponent<AudioSource> ().Play ();

		print ("left pressed");
	}

	/// <summary>
	/// Resets only the angles; scale and positions keep their narrowed values.
	/// </summary>
	void OnMouseUp() {

		angleR = 0;
		angleL = 0;
		PlayerPrefs.SetFloat ("angleR", angleR);
		PlayerPrefs.SetFloat ("angleL", angleL);

		rechts.GetComponent<Animator> ().enabled = false;
		links.GetComponent<Animator> ().enabled = false;
		SoundSteuer.GetComponent<AudioSource> ().Stop ();
		
	}

}
