/*
 * Spins the assigned obiekt szybkosc degrees about Y each frame, so its speed follows the frame
 * rate.
 */
using UnityEngine;

[System.Serializable]
public class rotacja : UnityEngine.MonoBehaviour {
	public Transform obiekt;
	public float szybkosc;
	public rotacja() {
		szybkosc = 5;
	}
	public virtual void Update() {
		obiekt.transform.Rotate(0, szybkosc, 0);
	}
	public virtual void Main() {
	}
}
