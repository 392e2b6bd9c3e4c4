/*
 * Opens a fixed web page in the browser when Website is called.
 */
using UnityEngine;

//Advertise Script

public class Advertise : MonoBehaviour {

	public void Website() {
		Application.OpenURL ("http://www.gamestudio.example");
	}

}
