/*
 * Attaches no behaviour; the class has only an empty constructor and Main.
 */
using UnityEngine;

[System.Serializable]
public class strzelacz3 : UnityEngine.MonoBehaviour {
	public strzelacz3() {
	}
	public virtual void Main() {
	}
}
