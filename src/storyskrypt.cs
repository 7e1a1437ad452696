/*
 * Attaches no behaviour; its constructor and Main are both empty.
 */
using UnityEngine;

[System.Serializable]
public class storyskrypt : UnityEngine.MonoBehaviour {
	public storyskrypt() {
	}
	public virtual void Main() {
	}
}
