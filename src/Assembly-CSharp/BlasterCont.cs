/*
 * Each frame while the shared PlayerPrefs key StartBtn is 0, a random draw can release one of
 * three scene objects to fall under physics by turning off its kinematic mode. Once an object
 * drops below y = -5, it is made kinematic again and moved back to the Blaster object's current
 * position.
 */
using System;
using UnityEngine;

//Blaster Controll Script

public class BlasterCont : MonoBehaviour {

	float r;
	int newr;
	GameObject Blaster1;
	GameObject Blaster2;
	GameObject Blaster3;
	GameObject Blaster;
	Vector3 BlastNew;
	int grav1, grav2, grav3;
	int xTrue;
	float CurrentTime;
	float MultiPli=2;
	float moveY, moveX;
	float zeit, speed;
	Vector3 Blastpos;

	void Start () {
	
		Blaster1 = GameObject.Find ("Blaster1");
		Blaster2 = GameObject.Find ("Blaster2");
		Blaster3 = GameObject.Find ("Blaster3");
		Blaster = GameObject.Find ("Blaster");

	}


	void Update () {

		zeit = Time.deltaTime;
		speed = zeit * MultiPli;

		if (PlayerPrefs.GetInt ("StartBtn") == 0) {

			Blastpos =	Blaster.transform.position;

			// The int overload of Random.Range excludes its upper bound, so draws run from 1 to
			// 199 and each trigger value below has a 1 in 199 chance per frame.
			r = UnityEngine.Random.Range (1, 200);
			newr = ((int)r);
			if (newr == 199) {xTrue =1; grav1=1;}
			if (newr == 150) {xTrue =1; grav2=1;}
			if (newr == 69) {xTrue =1; grav3=1;}
	
			if (xTrue == 1) CurrentTime += zeit;
			if (CurrentTime <=1) moveX =  Blaster.transform.position.x;
			if (xTrue == 0) CurrentTime=0;

			// A grav flag stays set until its object falls below -5.
			if (grav1 == 1) Blaster1.GetComponent<Rigidbody2D> ().isKinematic = false;
			if (grav2 == 1) Blaster2.GetComponent<Rigidbody2D> ().isKinematic = false;
			if (grav3 == 1) Blaster3.GetComponent<Rigidbody2D> ().isKinematic = false;

	
			if (Blaster1.transform.position.y < -5f) 
			{
				xTrue=0;
				grav1=0;
				Blaster1.GetComponent<Rigidbody2D> ().isKinematic = true;
				Blaster1.transform.position = Blastpos;
			}

			if (Blaster2.transform.position.y <-5f) 
			{
				xTrue = 0;
				grav2 = 0;
				Blaster2.GetComponent<Rigidbody2D> ().isKinematic = true;
				Blaster2.transform.position = Blastpos;
			}

			if (Blaster3.transform.position.y <-5f) 
			{
				xTrue = 0;
				grav3 = 0;
				Blaster3.GetComponent<Rigidbody2D> ().isKinematic = true;
				Blaster3.transform.position = Blastpos;
			}

		}

	}

}
