using UnityEngine;

//Back to Menu Script

public class BackToMenu : MonoBehaviour {



	void Update() {
		if (Input.GetKey(KeyCode.Escape)) Application.LoadLevel("Menu");
	}

}
