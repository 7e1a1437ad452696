/*
 * On start, stores 1 under the NewLevel12Save preferences key, which persists between runs.
 */
using UnityEngine;

[System.Serializable]
public class saveload : UnityEngine.MonoBehaviour {
	public saveload() {
	}
	public virtual void Start() {
		PlayerPrefs.SetInt("NewLevel12Save", 1);
	}
	public virtual void Main() {
	}
}
