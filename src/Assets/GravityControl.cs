using UnityEngine;

public class GravityControl : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		if(PlayerPrefs.GetInt("StartBtn") == 0)
		{

			gameObject.GetComponent<Rigidbody2D>().isKinematic = false;
		}
	
	}
}
