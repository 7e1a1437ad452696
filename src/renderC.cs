/*
 * Turns off GUI controls once mianShooter.cannonBallsG reaches zero; nothing here turns them back
 * on.
 */
using UnityEngine;

[System.Serializable]
public class renderC : UnityEngine.MonoBehaviour {
	public renderC() {
	}
	public virtual void Update() {
		if (mianShooter.cannonBallsG == 0) GUI.enabled = false;
	}
	public virtual void Main() {
	}
}
