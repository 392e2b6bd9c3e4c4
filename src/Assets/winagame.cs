/*
 * Picks three random digits at start; winmail opens a mail draft with them as subject.
 */
using UnityEngine;

public class winagame : MonoBehaviour {

	private float r1;
	private float r2;
	private float r3;
	private int newR1;
	private int newR2;
	private int newR3;


	// Use this for initialization
	void Start () {
		// Integer Range excludes the maximum, so each digit is 0 to 8.
		r1 = Random.Range(0, 9);
		r2 = Random.Range(0, 9);
		r3 = Random.Range(0, 9);
		newR1 = (int)r1;
		newR2 = (int)r2;
		newR3 = (int)r3;
	}



	public void winmail () {
		Application.OpenURL("mailto:info@gamestudio.example?Subject=Code:" + newR1 + newR2 + newR3);
	}
}
