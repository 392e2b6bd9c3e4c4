/*
 * Each frame sets a random leftward force, from -4.09 to 0.
 */
using UnityEngine;

public class Platte1 : MonoBehaviour {
    private float r;
    
    void Update () {
        r =  Random.Range(-4.09f,0.0f);
        gameObject.GetComponent<ConstantForce2D>().force = new Vector2(r, 0);
    }
}
