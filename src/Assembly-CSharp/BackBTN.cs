/*
 * Saves level progress and handles the back key in a game level scene. On start it reads the
 * active scene name and, for GameLev2 to GameLev30, raises the saved PlayerPrefs value LevelMenu
 * to that level number unless the saved value is already higher. Each frame it watches Escape and
 * loads the Menu scene.
 */
using System;
using UnityEngine;

//Back Button for Game Script

public class BackBTN : MonoBehaviour {

	/// <summary>
	/// Name of the scene that was active when Start ran, compared against the level names below.
	/// </summary>
	String Level;

	void Start () {
		Level = Application.loadedLevelName;
		// GetInt returns 0 when LevelMenu was never saved, so the first listed level reached is
		// written. The value only grows: with LevelMenu at 5, loading GameLev3 fails 5 <= 3 and
		// keeps 5, while GameLev7 passes 5 <= 7 and stores 7. Any scene name not listed, including
		// GameLev1, leaves the key unchanged.
		if (Level == "GameLev2") if (PlayerPrefs.GetInt ("LevelMenu") <= 2) PlayerPrefs.SetInt ("LevelMenu", 2);
		if (Level == "GameLev3") if (PlayerPrefs.GetInt ("LevelMenu") <= 3) PlayerPrefs.SetInt ("LevelMenu", 3);
		if (Level == "GameLev4") if (PlayerPrefs.GetInt ("LevelMenu") <= 4) PlayerPrefs.SetInt ("LevelMenu", 4);
		if (Level == "GameLev5") if (PlayerPrefs.GetInt ("LevelMenu") <= 5) PlayerPrefs.SetInt ("LevelMenu", 5);
		if (Level == "GameLev6") if (PlayerPrefs.GetInt ("LevelMenu") <= 6) PlayerPrefs.SetInt ("LevelMenu", 6);
		if (Level == "GameLev7") if (PlayerPrefs.GetInt ("LevelMenu") <= 7) PlayerPrefs.SetInt ("LevelMenu", 7);
		if (Level == "GameLev8") if (PlayerPrefs.GetInt ("LevelMenu") <= 8) PlayerPrefs.SetInt ("LevelMenu", 8);
		if (Level == "GameLev9") if (PlayerPrefs.GetInt ("LevelMenu") <= 9) PlayerPrefs.SetInt ("LevelMenu", 9);
		if (Level == "GameLev10") if (PlayerPrefs.GetInt ("LevelMenu") <= 10) PlayerPrefs.SetInt ("LevelMenu", 10);
		if (Level == "GameLev11") if (PlayerPrefs.GetInt ("LevelMenu") <= 11) PlayerPrefs.SetInt ("LevelMenu", 11);
		if (Level == "GameLev12") if (PlayerPrefs.GetInt ("LevelMenu") <= 12) PlayerPrefs.SetInt ("LevelMenu", 12);
		if (Level == "GameLev13") if (PlayerPrefs.GetInt ("LevelMenu") <= 13) PlayerPrefs.SetInt ("LevelMenu", 13);
		if (Level == "GameLev14") if (PlayerPrefs.GetInt ("LevelMenu") <= 14) PlayerPrefs.SetInt ("LevelMenu", 14);
		if (Level == "GameLev15") if (PlayerPrefs.GetInt ("LevelMenu") <= 15) PlayerPrefs.SetInt ("LevelMenu", 15);
		if (Level == "GameLev16") if (PlayerPrefs.GetInt ("LevelMenu") <= 16) PlayerPrefs.SetInt ("LevelMenu", 16);
		if (Level == "GameLev17") if (PlayerPrefs.GetInt ("LevelMenu") <= 17) PlayerPrefs.SetInt ("LevelMenu", 17);
		if (Level == "GameLev18") if (PlayerPrefs.GetInt ("LevelMenu") <= 18) PlayerPrefs.SetInt ("LevelMenu", 18);
		if (Level == "GameLev19") if (PlayerPrefs.GetInt ("LevelMenu") <= 19) PlayerPrefs.SetInt ("LevelMenu", 19);
		if (Level == "GameLev20") if (PlayerPrefs.GetInt ("LevelMenu") <= 20) PlayerPrefs.SetInt ("LevelMenu", 20);
		if (Level == "GameLev21") if (PlayerPrefs.GetInt ("LevelMenu") <= 21) PlayerPrefs.SetInt ("LevelMenu", 21);
		if (Level == "GameLev22") if (PlayerPrefs.GetInt ("LevelMenu") <= 22) PlayerPrefs.SetInt ("LevelMenu", 22);
		if (Level == "GameLev23") if (PlayerPrefs.GetInt ("LevelMenu") <= 23) PlayerPrefs.SetInt ("LevelMenu", 23);
		if (Level == "GameLev24") if (PlayerPrefs.GetInt ("LevelMenu") <= 24) PlayerPrefs.SetInt ("LevelMenu", 24);
		if (Level == "GameLev25") if (PlayerPrefs.GetInt ("LevelMenu") <= 25) PlayerPrefs.SetInt ("LevelMenu", 25);
		if (Level == "GameLev26") if (PlayerPrefs.GetInt ("LevelMenu") <= 26) PlayerPrefs.SetInt ("LevelMenu", 26);
		if (Level == "GameLev27") if (PlayerPrefs.GetInt ("LevelMenu") <= 27) PlayerPrefs.SetInt ("LevelMenu", 27);
		if (Level == "GameLev28") if (PlayerPrefs.GetInt ("LevelMenu") <= 28) PlayerPrefs.SetInt ("LevelMenu", 28);
		if (Level == "GameLev29") if (PlayerPrefs.GetInt ("LevelMenu") <= 29) PlayerPrefs.SetInt ("LevelMenu", 29);
		// GameLev30 is the highest level number this check can store.
		if (Level == "GameLev30") if (PlayerPrefs.GetInt ("LevelMenu") <= 30) PlayerPrefs.SetInt ("LevelMenu", 30);
	}

	/// <summary>
	/// GetKey stays true on each frame Escape is held, not only on the frame it is pressed.
	/// </summary>
	void Update() {
		if (Input.GetKey(KeyCode.Escape)) Application.LoadLevel("Menu");
	}

}
