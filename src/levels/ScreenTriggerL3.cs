using UnityEngine;

public class ScreenTriggerL3 : MonoBehaviour {

	Vector3 Position;
	GameObject obj;
	
	 Vector3 Neu;
	float Nx;
	
	// Use this for initialization
	void Start () 
		{

		obj=GameObject.Find("TrackTrigger");
		// Twice the screen width lies one screen past the right edge, for example 3840 on a
		// 1920-pixel screen.
		Position = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width + Screen.width, Screen.height, 13));
		gameObject.transform.position =Position;

		// This is the bottom-edge point at the same screen x; only its world x is kept for
		// TrackTrigger.
		Neu = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width + Screen.width, 0, 13));
		Nx = Neu.x;

		//Level Mitte für höhere Geschwindigkeiten:
		obj.transform.position = new Vector3(Nx,73.68f,13);

	}
	
	// Update is called once per frame
	void Update () 
		{

	}


	void OnTriggerEnter2D(Collider2D col) 
		{

		if(col.gameObject.tag == "EndOfCousrse") 
			{
			//Level Sprung 0 > 0-30
			Application.LoadLevel("GameLev4");
			}


	}

}
