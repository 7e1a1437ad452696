/*
 * Hides this renderer if mianShooter.track was true when the component was constructed; later
 * changes to track are not seen.
 */
using UnityEngine;

[System.Serializable]
public class trackonoff : UnityEngine.MonoBehaviour {
	private bool trackon;
	public trackonoff() {
		trackon = mianShooter.track;
	}
	public virtual void Update() {
		renderer.enabled = !trackon;
	}
	public virtual void Main() {
	}
}
