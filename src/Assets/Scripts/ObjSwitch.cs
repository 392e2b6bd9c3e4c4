/*
 * Hides seven GummiPart objects at start and shows them all once this object's world y is 15 or
 * lower. After that it re-activates them every frame.
 */
using UnityEngine;

public class ObjSwitch : MonoBehaviour {

	private float y;

	private GameObject Part1;
	private GameObject Part2;
	private GameObject Part3;
	private GameObject Part4;
	private GameObject Part5;
	private GameObject Part6;
	private GameObject Part7;

	/// <summary>
	/// Find must run while the parts are still active, since GameObject.Find skips inactive
	/// objects. The references are kept so Update can reach the parts after they are hidden.
	/// </summary>
	void Start(){

		Part1 = GameObject.Find ("GummiPart");
		Part2 = GameObject.Find ("GummiPart (1)");
		Part3 = GameObject.Find ("GummiPart (2)");
		Part4 = GameObject.Find ("GummiPart (3)");
		Part5 = GameObject.Find ("GummiPart (4)");
		Part6 = GameObject.Find ("GummiPart (5)");
		Part7 = GameObject.Find ("GummiPart (6)");

		Part1.SetActive (false);
		Part2.SetActive (false);
		Part3.SetActive (false);
		Part4.SetActive (false);
		Part5.SetActive (false);
		Part6.SetActive (false);
		Part7.SetActive (false);
	}

	void Update(){

		y = gameObject.transform.position.y;

		if(y <= 15.0f){

			Part1.SetActive (true);
			Part2.SetActive (true);
			Part3.SetActive (true);
			Part4.SetActive (true);
			Part5.SetActive (true);
			Part6.SetActive (true);
			Part7.SetActive (true);
		}
	}
	
}
