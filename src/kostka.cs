using UnityEngine;
using System.Collections;

[System.Serializable]
public class kostka : MonoBehaviour {

public float radius = 5.0f;
public float power = 10.0f;
public float explosiveLift = 1.0f;
public float explosiveDelay = 5.0f;
public Transform wybuch;
public AudioClip explosionSound;



IEnumerator Start () {
// Start runs as a coroutine, delaying the blast by explosiveDelay seconds.
yield return new WaitForSeconds (explosiveDelay);
Instantiate (wybuch, transform.position, transform.rotation);
	
var grenadeOrigin = transform.position;
Collider[] colliders = Physics.OverlapSphere(grenadeOrigin, radius);
for (var i = 0; i < colliders.Length; i++)
{
    // Only colliders with a rigidbody receive force.
    if (colliders[i].rigidbody)//This is pretty neat, just feed it the collider array, and each object that is hit,
        //moves away from the center of the sphere.
    {
        colliders[i].rigidbody.AddExplosionForce(power, grenadeOrigin, radius, explosiveLift);
        // The object is destroyed only when at least one rigidbody lies within the radius.
        Destroy(gameObject);

        
    }
    
    
    
}
}
}
