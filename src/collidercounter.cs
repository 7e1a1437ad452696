/*
 * Adds score to the static counter.counter1 for hard impacts.
 */
using UnityEngine;

[System.Serializable]
public class collidercounter : MonoBehaviour {
	

public float magnituda;
public float magnitudaza10;

void OnCollisionEnter(Collision collision) {
if(collision.relativeVelocity.magnitude > magnituda)
		counter.counter1 +=100;
// The two checks are separate, so a hit above both thresholds adds 110.
if(collision.relativeVelocity.magnitude > magnitudaza10)
		counter.counter1 +=10;
	
}
}
