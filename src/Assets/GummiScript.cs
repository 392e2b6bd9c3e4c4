/*
 * Every frame, the object spins about z at about 60 degrees per second and its scale jitters
 * randomly between 0.25 and 0.5 on each axis.
 */
using UnityEngine;

public class GummiScript : MonoBehaviour 
	{
	float multipli=60;
	float x,y,z;
	float xr,yr,zr;
    float zeit;
	float speed;

    void Update ()
    	{
        zeit = Time.deltaTime;
        speed = zeit * multipli;
		xr=xr+speed;
		yr=yr+speed;
		zr=zr+speed;
		// At 60 fps the speed is about 1, so 364.5 becomes 365.5 and resets to 1.
		if(xr>=365)
			{xr=1;}
		if(yr>=365)
			{yr=1;}
		if(zr>=365)
			{zr=1;}
			
		x=Random.Range(0.25f,0.5f);
		y=Random.Range(0.25f,0.5f);
		z=Random.Range(0.25f,0.5f);
		gameObject.transform.localScale = new Vector3(x,y,z);
		gameObject.transform.localEulerAngles =new Vector3(0,0,zr);
		}
	}
