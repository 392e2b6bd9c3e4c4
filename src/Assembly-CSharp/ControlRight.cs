/*
 * Widens the tunnel that ControlLeft narrows, reading and writing the same PlayerPrefs keys for
 * the scale of mitte, the positions of rechts and links, and the particle angles. While StartBtn
 * is 0, Update records the loaded level index under AktuellesLevel, reloads the stored values,
 * clamps the side positions and applies them. Pressing or holding the mouse on this object moves
 * the sides apart one step per frame and tilts the particles the opposite way to ControlLeft;
 * releasing the button straightens them.
 */
using UnityEngine;

//Control Right Script

public class ControlRight : MonoBehaviour {

	float sx=0.25f;
	float sy=0.25f;
	float sz=0.25f;
	float MultiPli=2;
	float zeit, speed;
	float rlx = 0, rlz;
	float rly = -2.38f;
	float llx =- 0.02f, llz;
	float lly = -2.38f;
	float aR, aL;

	GameObject obj, mitte, rechtsL, linksL, PartR, PartL;
	GameObject SoundSteuer;

	// Use this for initialization
	void Start () {	

		mitte = GameObject.Find ("mitte");
		rechtsL = GameObject.Find ("rechts");
		linksL = GameObject.Find ("links");
		PartR = GameObject.Find ("Particleright");
		PartL = GameObject.Find ("Particleleft");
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

		if (PlayerPrefs.GetInt("StartBtn") == 0) 
		{

			PlayerPrefs.SetInt ("AktuellesLevel", Application.loadedLevel);
		
			zeit = Time.deltaTime;
			speed = zeit * MultiPli;

			sx = PlayerPrefs.GetFloat ("SX");
			sy = PlayerPrefs.GetFloat ("SY");
			sz = PlayerPrefs.GetFloat ("SZ");

			rlx = PlayerPrefs.GetFloat ("RLX");
			rlz = PlayerPrefs.GetFloat ("RLZ");

			llx = PlayerPrefs.GetFloat ("LLX");
			llz = PlayerPrefs.GetFloat ("LLZ");

			// Keeps links between -2.6 and -0.02 and rechts between 0 and 2.6. Only the local
			// fields are clamped, so the stored keys may lie outside these ranges until the next
			// write.
			if (llx <-2.6f) llx = -2.6f;
			if (llx >-0.02f) llx = -0.02f;
			if (rlx >2.6) rlx = 2.6f;
			if (rlx <0) rlx = 0;

			aR = PlayerPrefs.GetFloat ("angleR");
			aL = PlayerPrefs.GetFloat ("angleL");

			mitte.transform.localScale = new Vector3 (sx, sy, sz);
			linksL.transform.position = new Vector3 (llx, lly, llz);
			rechtsL.transform.position = new Vector3 (rlx, rly, rlz);
			PartR.transform.localEulerAngles = new Vector3(0, aR, 0);
			PartL.transform.localEulerAngles = new Vector3(0, aL, 0);

		}

	}

	void OnMouseDown() {

		// Scale grows only while rechts is short of 2.6. With deltaTime 0.02, speed is 0.04, so
		// each frame adds 0.04 to sx and moves each side 0.02 outward; starting from rlx 0, growth
		// stops after about 130 frames.
		if (rlx<2.6f) sx +=speed;

		llx-=(speed/2);
		rlx+=(speed/2);

		aR = -10;
		aL = 10;

		PlayerPrefs.SetFloat ("angleR", aR);
		PlayerPrefs.SetFloat ("angleL", aL);

		PlayerPrefs.SetFloat ("SX", sx);
		PlayerPrefs.SetFloat ("SY", sy);
		PlayerPrefs.SetFloat ("SZ", sz);

		PlayerPrefs.SetFloat ("LLX", llx);
		PlayerPrefs.SetFloat ("LLY", lly);
		PlayerPrefs.SetFloat ("LLZ", llz);
		
		PlayerPrefs.SetFloat ("RLX", rlx);
		PlayerPrefs.SetFloat ("RLY", rly);
		PlayerPrefs.SetFloat ("RLZ", rlz);

		rechtsL.GetComponent<Animator> ().enabled = true;
		linksL.GetComponent<Animator> ().enabled = true;

		if (!SoundSteuer.GetComponent<AudioSource>().isPlaying)
			SoundSteuer.GetComponent<AudioSource> ().Play ();

	}

	/// <summary>
	/// Repeats the press step on every frame the button is held.
	/// </summary>
	void OnMouseDrag() {

		if (rlx<2.6f) sx +=speed;
		
		llx-=(speed/2);
		rlx+=(speed/2);
		
		aR = -10;
		aL = 10;

		PlayerPrefs.SetFloat ("angleR", aR);
		PlayerPrefs.SetFloat ("angleL", aL);

		PlayerPrefs.SetFloat ("SX", sx);
		PlayerPrefs.SetFloat ("SY", sy);
		PlayerPrefs.SetFloat ("SZ", sz);

		PlayerPrefs.SetFloat ("LLX", llx);
		PlayerPrefs.SetFloat ("LLY", lly);
		PlayerPrefs.SetFloat ("LLZ", llz);
		
		PlayerPrefs.SetFloat ("RLX", rlx);
		PlayerPrefs.SetFloat ("RLY", rly);
		PlayerPrefs.SetFloat ("RLZ", rlz);

		rechtsL.GetComponent<Animator> ().enabled = true;
		linksL.GetComponent<Animator> ().enabled = true;

		if (!SoundSteuer.GetComponent<AudioSource>().isPlaying)
			SoundSteuer.GetComponent<AudioSource> ().Play ();
	
	}

	/// <summary>
	/// Leaves scale and positions as they are; only the angles, animators and sound are reset.
	/// </summary>
	void OnMouseUp() {

		aR = 0;
		aL = 0;

		PlayerPrefs.SetFloat ("angleR", aR);
		PlayerPrefs.SetFloat ("angleL", aL);

		rechtsL.GetComponent<Animator> ().enabled = false;
		linksL.GetComponent<Animator> ().enabled = false;
		SoundSteuer.GetComponent<AudioSource> ().Stop ();

	}

}
