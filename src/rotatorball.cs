/*
 * Tumbles this object about 2 degrees per second around its local X axis and 1 degree per second
 * around world Y.
 */
using UnityEngine;

[System.Serializable]
public class rotatorball : UnityEngine.MonoBehaviour {
	public rotatorball() {
	}
	public virtual void Start() {
	}
	public virtual void Update() {
		transform.Rotate((Vector3.right * Time.deltaTime) * 2);
		transform.Rotate(Vector3.up * Time.deltaTime, Space.World);
	}
	public virtual void Main() {
	}
}
