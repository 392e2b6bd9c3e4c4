/*
 * Shows or hides the level labels Text2 to Text30 and gates level loading on one saved integer,
 * the PlayerPrefs key LevelMenu, which this class only reads. Start looks up each label and the
 * Klick object once. Update then re-reads the key every frame and shows label n exactly when the
 * value is at least n. The StartL methods apply the same threshold before playing Klick's sound
 * and loading the scene GameLevn, except level 1, which has no label and no check. With no saved
 * value GetInt returns 0, so every label is hidden and only level 1 can start.
 */
using UnityEngine;

public class LevelSelector : MonoBehaviour {

	/// <summary>
	/// Label objects for levels 2 to 30: field Ln holds the object named Textn. Level 1 has no
	/// field because nothing here ever hides it.
	/// </summary>
	private GameObject L2;
	private GameObject L3;
	private GameObject L4;
	private GameObject L5;
	private GameObject L6;
	private GameObject L7;
	private GameObject L8;
	private GameObject L9;

	private GameObject L10;
	private GameObject L11;
	private GameObject L12;
	private GameObject L13;
	private GameObject L14;
	private GameObject L15;
	private GameObject L16;
	private GameObject L17;
	private GameObject L18;
	private GameObject L19;

	private GameObject L20;
	private GameObject L21;
	private GameObject L22;
	private GameObject L23;
	private GameObject L24;
	private GameObject L25;
	private GameObject L26;
	private GameObject L27;
	private GameObject L28;
	private GameObject L29;
	private GameObject L30;

	/// <summary>
	/// Object named Klick whose AudioSource plays the click sound before each level load; it needs
	/// an AudioSource component for the StartL methods to play it.
	/// </summary>
	private GameObject klick;

	/// <summary>
	/// Caches every reference once, before the first Update. GameObject.Find only returns active
	/// objects, so the labels must be active in the scene when this runs. Once Update hides them
	/// they could not be found again, which is why they are kept in fields.
	/// </summary>
	void Start(){

		// Names must match the scene objects exactly; a name that is not found leaves the field
		// null, and its SetActive call in Update then throws.
		L2 = GameObject.Find ("Text2");
		L3 = GameObject.Find ("Text3");
		L4 = GameObject.Find ("Text4");
		L5 = GameObject.Find ("Text5");
		L6 = GameObject.Find ("Text6");
		L7 = GameObject.Find ("Text7");
		L8 = GameObject.Find ("Text8");
		L9 = GameObject.Find ("Text9");

		L10 = GameObject.Find ("Text10");
		L11 = GameObject.Find ("Text11");
		L12 = GameObject.Find ("Text12");
		L13 = GameObject.Find ("Text13");
		L14 = GameObject.Find ("Text14");
		L15 = GameObject.Find ("Text15");
		L16 = GameObject.Find ("Text16");
		L17 = GameObject.Find ("Text17");
		L18 = GameObject.Find ("Text18");
		L19 = GameObject.Find ("Text19");

		L20 = GameObject.Find ("Text20");
		L21 = GameObject.Find ("Text21");
		L22 = GameObject.Find ("Text22");
		L23 = GameObject.Find ("Text23");
		L24 = GameObject.Find ("Text24");
		L25 = GameObject.Find ("Text25");
		L26 = GameObject.Find ("Text26");
		L27 = GameObject.Find ("Text27");
		L28 = GameObject.Find ("Text28");
		L29 = GameObject.Find ("Text29");
		L30 = GameObject.Find ("Text30");

		// Found in the same pass as the labels, so Klick must also be active when Start runs.
		klick = GameObject.Find ("Klick");
	}

	/// <summary>
	/// Runs each frame, so a change to LevelMenu made elsewhere shows up on the next frame. Each
	/// label gets one pair of checks against its own number n. The value is either at least n or
	/// below it, so exactly one of SetActive(true) or SetActive(false) runs per label per frame.
	/// </summary>
	void Update () {

		// Writes the current LevelMenu value to the console on every frame.
		print (PlayerPrefs.GetInt ("LevelMenu"));

		// Example: with LevelMenu at 5, the checks for 2 to 5 activate Text2 to Text5, and those
		// for 6 to 30 deactivate Text6 to Text30.
		if (PlayerPrefs.GetInt ("LevelMenu") >= 2) {
			L2.SetActive (true);
		}

		// The hide branch matters when the value drops, for instance after the key is reset to 0,
		// so labels shown earlier are turned off again.
		if (PlayerPrefs.GetInt ("LevelMenu") < 2) {
			L2.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") >= 3) {
			L3.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") < 3) {
			L3.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") >= 4) {
			L4.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") < 4) {
			L4.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") >= 5) {
			L5.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") < 5) {
			L5.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") >= 6) {
			L6.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") < 6) {
			L6.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") >= 7) {
			L7.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") < 7) {
			L7.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") >= 8) {
			L8.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") < 8) {
			L8.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") >= 9) {
			L9.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") < 9) {
			L9.SetActive (false);
		}

		// Thresholds above 9 follow the same rule; a value of 12 leaves Text10 to Text12 shown and
		// Text13 onward hidden.
		if (PlayerPrefs.GetInt ("LevelMenu") >= 10) {
			L10.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") < 10) {
			L10.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") >= 11) {
			L11.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") < 11) {
			L11.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") >= 12) {
			L12.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") < 12) {
			L12.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") >= 13) {
			L13.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") < 13) {
			L13.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") >= 14) {
			L14.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") < 14) {
			L14.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") >= 15) {
			L15.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") < 15) {
			L15.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") >= 16) {
			L16.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") < 16) {
			L16.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") >= 17) {
			L17.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") < 17) {
			L17.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") >= 18) {
			L18.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") < 18) {
			L18.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") >= 19) {
			L19.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") < 19) {
			L19.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") >= 20) {
			L20.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") < 20) {
			L20.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") >= 21) {
			L21.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") < 21) {
			L21.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") >= 22) {
			L22.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") < 22) {
			L22.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") >= 23) {
			L23.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") < 23) {
			L23.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") >= 24) {
			L24.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") < 24) {
			L24.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") >= 25) {
			L25.SetActive (true);
		}

		// Nothing is remembered between frames: visibility depends only on the current value, not
		// on what was shown last frame.
		if (PlayerPrefs.GetInt ("LevelMenu") < 25) {
			L25.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") >= 26) {
			L26.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") < 26) {
			L26.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") >= 27) {
			L27.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") < 27) {
			L27.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") >= 28) {
			L28.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") < 28) {
			L28.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") >= 29) {
			L29.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") < 29) {
			L29.SetActive (false);
		}	

		// 30 is the highest threshold. Any value above 30 shows every label, and values of 1 or
		// less, including negatives, hide them all.
		if (PlayerPrefs.GetInt ("LevelMenu") >= 30) {
			L30.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("LevelMenu") < 30) {
			L30.SetActive (false);
		}	
	}

	/// <summary>
	/// Level 1 has no threshold and loads whatever LevelMenu holds, even when it is 0 or absent.
	/// </summary>
	public void StartLone(){
		klick.GetComponent<AudioSource> ().Play ();
		Application.LoadLevel ("GameLev1");
	}

	/// <summary>
	/// Uses the same &gt;= 2 threshold as Text2's visibility in Update, so calling it while the
	/// label is hidden does nothing: no sound and no load. StartLthree to StartLthirty repeat this
	/// pattern with their own number n and scene GameLevn.
	/// </summary>
	public void StartLtwo(){

		if (PlayerPrefs.GetInt ("LevelMenu") >= 2) {
			klick.GetComponent<AudioSource> ().Play ();
			Application.LoadLevel ("GameLev2");
		}
	}

	public void StartLthree(){
		
		// A LevelMenu of 2 still leaves this method inert until the value reaches 3.
		if (PlayerPrefs.GetInt ("LevelMenu") >= 3) {
			klick.GetComponent<AudioSource> ().Play ();
			Application.LoadLevel ("GameLev3");
		}
	}

	public void StartLfour(){

		if (PlayerPrefs.GetInt ("LevelMenu") >= 4) {
			klick.GetComponent<AudioSource> ().Play ();
			Application.LoadLevel ("GameLev4");
		}
	}

	public void StartLfive(){

		if (PlayerPrefs.GetInt ("LevelMenu") >= 5) {
			klick.GetComponent<AudioSource> ().Play ();
			Application.LoadLevel ("GameLev5");
		}
	}

	public void StartLsix(){

		if (PlayerPrefs.GetInt ("LevelMenu") >= 6) {
			klick.GetComponent<AudioSource> ().Play ();
			Application.LoadLevel ("GameLev6");
		}
	}

	public void StartLseven(){

		if (PlayerPrefs.GetInt ("LevelMenu") >= 7) {
			klick.GetComponent<AudioSource> ().Play ();
			Application.LoadLevel ("GameLev7");
		}
	}

	public void StartLeight(){

		if (PlayerPrefs.GetInt ("LevelMenu") >= 8) {
			klick.GetComponent<AudioSource> ().Play ();
			Application.LoadLevel ("GameLev8");
		}
	}

	public void StartLnine(){

		if (PlayerPrefs.GetInt ("LevelMenu") >= 9) {
			klick.GetComponent<AudioSource> ().Play ();
			Application.LoadLevel ("GameLev9");
		}
	}

	public void StartLten(){

		if (PlayerPrefs.GetInt ("LevelMenu") >= 10) {
			klick.GetComponent<AudioSource> ().Play ();
			Application.LoadLevel ("GameLev10");
		}
	}

	public void StartLeleven(){

		if (PlayerPrefs.GetInt ("LevelMenu") >= 11) {
			klick.GetComponent<AudioSource> ().Play ();
			Application.LoadLevel ("GameLev11");
		}
	}

	public void StartLtwelve(){

		if (PlayerPrefs.GetInt ("LevelMenu") >= 12) {
			klick.GetComponent<AudioSource> ().Play ();
			Application.LoadLevel ("GameLev12");
		}
	}

	public void StartLthirteen(){

		if (PlayerPrefs.GetInt ("LevelMenu") >= 13) {
			klick.GetComponent<AudioSource> ().Play ();
			Application.LoadLevel ("GameLev13");
		}
	}

	public void StartLfourteen(){

		if (PlayerPrefs.GetInt ("LevelMenu") >= 14) {
			klick.GetComponent<AudioSource> ().Play ();
			Application.LoadLevel ("GameLev14");
		}
	}

	public void StartLfivteen(){

		if (PlayerPrefs.GetInt ("LevelMenu") >= 15) {
			klick.GetComponent<AudioSource> ().Play ();
			Application.LoadLevel ("GameLev15");
		}
	}

	public void StartLsixteen(){

		if (PlayerPrefs.GetInt ("LevelMenu") >= 16) {
			klick.GetComponent<AudioSource> ().Play ();
			Application.LoadLevel ("GameLev16");
		}
	}

	public void StartLseventeen(){

		if (PlayerPrefs.GetInt ("LevelMenu") >= 17) {
			klick.GetComponent<AudioSource> ().Play ();
			Application.LoadLevel ("GameLev17");
		}
	}

	public void StartLeightteen(){

		if (PlayerPrefs.GetInt ("LevelMenu") >= 18) {
			klick.GetComponent<AudioSource> ().Play ();
			Application.LoadLevel ("GameLev18");
		}
	}

	public void StartLnineteen(){

		if (PlayerPrefs.GetInt ("LevelMenu") >= 19) {
			klick.GetComponent<AudioSource> ().Play ();
			Application.LoadLevel ("GameLev19");
		}
	}

	public void StartLtwenty(){

		if (PlayerPrefs.GetInt ("LevelMenu") >= 20) {
			klick.GetComponent<AudioSource> ().Play ();
			Application.LoadLevel ("GameLev20");
		}
	}

	/// <summary>
	/// From here on only the number changes: a LevelMenu of 21 opens GameLev20 and GameLev21 but
	/// not GameLev22.
	/// </summary>
	public void StartLtwentyone(){

		if (PlayerPrefs.GetInt ("LevelMenu") >= 21) {
			klick.GetComponent<AudioSource> ().Play ();
			Application.LoadLevel ("GameLev21");
		}
	}

	public void StartLtwentytwo(){

		if (PlayerPrefs.GetInt ("LevelMenu") >= 22) {
			klick.GetComponent<AudioSource> ().Play ();
			Application.LoadLevel ("GameLev22");
		}
	}

	public void StartLtwentythree(){

		if (PlayerPrefs.GetInt ("LevelMenu") >= 23) {
			klick.GetComponent<AudioSource> ().Play ();
			Application.LoadLevel ("GameLev23");
		}
	}

	public void StartLtwentyfour(){

		if (PlayerPrefs.GetInt ("LevelMenu") >= 24) {
			klick.GetComponent<AudioSource> ().Play ();
			Application.LoadLevel ("GameLev24");
		}
	}

	public void StartLtwentyfive(){

		if (PlayerPrefs.GetInt ("LevelMenu") >= 25) {
			klick.GetComponent<AudioSource> ().Play ();
			Application.LoadLevel ("GameLev25");
		}
	}

	public void StartLtwentysix(){

		if (PlayerPrefs.GetInt ("LevelMenu") >= 26) {
			klick.GetComponent<AudioSource> ().Play ();
			Application.LoadLevel ("GameLev26");
		}
	}

	public void StartLtwentyseven(){

		if (PlayerPrefs.GetInt ("LevelMenu") >= 27) {
			klick.GetComponent<AudioSource> ().Play ();
			Application.LoadLevel ("GameLev27");
		}
	}

	public void StartLtwentyeight(){

		if (PlayerPrefs.GetInt ("LevelMenu") >= 28) {
			klick.GetComponent<AudioSource> ().Play ();
			Application.LoadLevel ("GameLev28");
		}
	}

	public void StartLtwentynine(){

		if (PlayerPrefs.GetInt ("LevelMenu") >= 29) {
			klick.GetComponent<AudioSource> ().Play ();
			Application.LoadLevel ("GameLev29");
		}
	}

	/// <summary>
	/// Last gate: only a stored value of 30 or more opens GameLev30, matching the last check in
	/// Update.
	/// </summary>
	public void StartLthirty(){

		if (PlayerPrefs.GetInt ("LevelMenu") >= 30) {
			klick.GetComponent<AudioSource> ().Play ();
			Application.LoadLevel ("GameLev30");
		}
	}
	
}
