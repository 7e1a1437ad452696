/*
 * Pressing Q moves this object to world position (0, 2, 0) and logs a message.
 */
using UnityEngine;

[System.Serializable]
public class teleport : UnityEngine.MonoBehaviour {
	public teleport() {
	}
	public virtual void Update() {
		if (Input.GetKeyDown(KeyCode.Q)) {
			print("space key was pressed");
			transform.position = new Vector3(0, 2, 0);
		}
	}
	public virtual void Main() {
	}
}
