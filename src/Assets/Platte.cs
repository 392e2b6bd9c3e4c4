/*
 * Each frame sets a random rightward force, from 0 to 4.
 */
using UnityEngine;

public class Platte : MonoBehaviour {
    private float r;
    
    void Update () {
        r =  Random.Range(0.0f,4.0f);
        gameObject.GetComponent<ConstantForce2D>().force = new Vector2(r, 0);
    }
}
