/*
 * Yaw comes from this frame's input alone, not a running sum: full input over 0.02 s gives 50 ×
 * 0.02 = 1 degree, falling back to 0 on release.
 */
using UnityEngine;

[System.Serializable]
public class steer1 : UnityEngine.MonoBehaviour {
	public float rotationSpeed;
	public steer1() {
		rotationSpeed = 50f;
	}
	public virtual void Update() {
		float amt = Input.GetAxis("Horizontal") * rotationSpeed;
		amt *= Time.deltaTime;
		if (amt > 30) amt = 30;
		if (amt < -30) amt = -30;
		transform.rotation = Quaternion.Euler(0, amt, 0);
	}
	public virtual void Main() {
	}
}
