/*
 * Aims this object from the input axes. Horizontal adds up to 50 degrees per second to facing
 * (yaw), and Vertical up to 30 to spin (pitch). Spin stays within min..max and facing within
 * min2..max2, both -30..30 by default.
 */
using UnityEngine;

[System.Serializable]
public class steer : UnityEngine.MonoBehaviour {
	public float speed;
	public float max;
	public float min;
	public float max2;
	public float min2;
	public GUIText gui;
	public float facing;
	public float spin;
	public steer() {
		speed = 50f;
		max = 30;
		min = -30;
		max2 = 30;
		min2 = -30;
	}
	public virtual void Update() {
		facing += Input.GetAxis("Horizontal") * 50 * Time.deltaTime;
		spin += Input.GetAxis("Vertical") * 30 * Time.deltaTime;
		if (spin > max) spin = max;
		if (spin < min) spin = min;
		if (facing > max2) facing = max2;
		if (facing < min2) facing = min2;
		transform.rotation = Quaternion.Euler(spin, facing, 0);
	}
	public virtual void Main() {
	}
}
