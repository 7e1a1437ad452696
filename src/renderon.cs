/*
 * Sets ren on any impact faster than 1, and spins kobita about its Z axis at one degree a second.
 */
using UnityEngine;

[System.Serializable]
public class renderon : MonoBehaviour {

public Transform kobita;
public bool ren;

void Start () {
	
}

void OnCollisionEnter(Collision collision) {
	if(collision.relativeVelocity.magnitude > 1)
		ren = true;
}

void Update () {
kobita.transform.Rotate(0,0,Time.deltaTime);
}
}
