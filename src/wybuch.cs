/*
 * On each left click, spawns a copy of the theBullets particle system here and destroys its object
 * after 0.5 seconds.
 */
using UnityEngine;

[System.Serializable]
public class wybuch : UnityEngine.MonoBehaviour {
	public ParticleSystem theBullets;
	public int Speed;
	public wybuch() {
		Speed = 10;
	}
	public virtual void Update() {
		if (Input.GetMouseButtonDown(0)) {
			ParticleSystem newBullet = (ParticleSystem)Instantiate(theBullets, transform.position, transform.rotation);
			Destroy(newBullet.gameObject, .5f);
		}
	}
	public virtual void Main() {
	}
}
