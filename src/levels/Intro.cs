/*
 * The particle object is placed at the screen's left middle and the logo starts invisible, then
 * fades in from 1.5 seconds.
 */
using UnityEngine;

public class Intro : MonoBehaviour {

	float MultiPli=2;
	private float zeit;
	private float speed;
	float CurrentTime;
	float x,y,z;
	float alpha;
	
	GameObject obj;
	GameObject Logo;

	Vector3 LogoPos;
	Vector3 PartPos;

    void Start()
    {
			obj=GameObject.Find("PartSystem");
		// Screen.width - Screen.width is 0, the left edge.
		obj.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width - Screen.width, Screen.height / 2, 13));
		

		Logo=GameObject.Find("Logo");
		Logo.GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,0f);

    }
	
	void Update () 
		{
		zeit = Time.deltaTime;
		speed = zeit *MultiPli;
		
		CurrentTime+=zeit;
		
		if(CurrentTime>=1.5f)
			{
			// A quarter alpha per second means the logo is opaque at about 5.5 seconds.
			alpha+=zeit/4;
			}
		if(CurrentTime>=4.9f)
			{

			}

		Logo.GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,alpha);
		}
}
