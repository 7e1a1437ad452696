/*
 * Leaves a trail while uderz is set, spawning a track copy every timerate seconds that lives 20
 * seconds; any impact faster than 15 plays the sound and ends the trail.
 */
using System;
using UnityEngine;

[System.Serializable]
public class bouncing : MonoBehaviour{
	
	public Transform track;
	public float timerate = .02f;
	private float nextshot;

//.	wykrycie kolizji
	public float collision = 5f;
	public bool uderz = true;

	
	void Update(){


	
	if(Time.time > nextshot && uderz){
	// At the default 0.02 seconds this makes about 50 copies a second.
	Transform SpawnTrack = (Transform)Instantiate (track, transform.position, transform.rotation);//wystrzeliwanie kombinacji z trackiem ognia
	nextshot=Time.time+timerate;
	Destroy(SpawnTrack.gameObject, 20);}
	
}


void OnCollisionEnter(Collision collision){
if(collision.relativeVelocity.magnitude > 15){
audio.Play();
uderz = false;}

 	}

}
