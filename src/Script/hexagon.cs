/*
 * Each frame applies diagonal force (i, i), cycling i from -89 to 89.
 */
using UnityEngine;

public class hexagon : MonoBehaviour {

	private float i = -90f;

	void Update () {
		i++;
		if(i >= 90) {
			i = -90f;
		}
		if(i == -90) {
			i ++;
		}

		gameObject.GetComponent<ConstantForce2D>().force = new Vector2(i, i);
	}
}
