using System;
using UnityEngine;
using System.Collections;

[System.Serializable]
public class bomba : MonoBehaviour
{
	public float radius = 5.0F;
	public float power = 10.0F;
	public float explosiveLift = 1.0F;
	public float explosiveDelay = 5.0F;
	
	public ParticleSystem wybuch;
	public AudioClip explosionSound;
	public Transform track;
	public float timerate = .02f;
	private float nextshot;

//.	wykrycie kolizji
	public float collision = 5f;
	public bool uderz = true;
	
	// Use this for initialization
	IEnumerator  Start () {
		// Start runs as a coroutine, so the blast waits explosiveDelay seconds after spawn.
		yield return new WaitForSeconds(explosiveDelay);
		
		
		Instantiate (wybuch, transform.position, transform.rotation);
		Vector3 grenadeOrigin = transform.position;
		Collider[] colliders = Physics.OverlapSphere(grenadeOrigin, radius);
		for (int i = 0; i < colliders.Length; i++)
		{
			// Colliders without a rigidbody are skipped; only bodies get pushed.
			if (colliders[i].rigidbody)//This is pretty neat, just feed it the collider array, and each object that is hit,
				//moves away from the center of the sphere.
			{
				colliders[i].rigidbody.AddExplosionForce(power, grenadeOrigin, radius, explosiveLift);
				// Destroy and the sound run once per rigidbody hit, so several hits queue several
				// destroys and sounds; with none hit the ball is never destroyed here.
				Destroy(gameObject, 0.1f);
				AudioSource.PlayClipAtPoint(explosionSound, transform.position, 1f);
			}
			
		}
		
		
		
	}

void Update(){


	transform.Rotate(Vector3.right * Time.deltaTime * 5);
	transform.Rotate(Vector3.up * Time.deltaTime, Space.World);

	// Trail pieces spawn at most every timerate seconds, and stop for good after the first
	// collision clears uderz.
	if(Time.time > nextshot && uderz){
	Transform SpawnTrack = (Transform)Instantiate (track, transform.position, transform.rotation);//wystrzeliwanie kombinacji z trackiem ognia
	nextshot=Time.time+timerate;
	Destroy(SpawnTrack.gameObject, 30);}
	
}
	void OnCollisionEnter(){
uderz = false;

 	}
}
