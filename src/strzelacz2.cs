/*
 * On each left click, spawns a copy of theBullet here, launches it along this object's forward
 * axis at Speed units per second, and destroys it after 10 seconds.
 */
using UnityEngine;

[System.Serializable]
public class strzelacz2 : UnityEngine.MonoBehaviour {
	public Rigidbody theBullet;
	public int Speed;
	public strzelacz2() {
		Speed = 10;
	}
	public virtual void Update() {
		if (Input.GetMouseButtonDown(0)) {
			Rigidbody newBullet = (Rigidbody)Instantiate(theBullet, transform.position, transform.rotation);
			newBullet.velocity = transform.TransformDirection(new Vector3(0, 0, Speed));
			Destroy(newBullet.gameObject, 10);
		}
	}
	public virtual void Main() {
	}
}
