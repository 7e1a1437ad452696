/*
 * Each frame, enables dg and unlock2 and sets znika while the static unlocked flag holds, and
 * enables goldmedal while gold holds. Nothing here disables them again.
 */
using UnityEngine;

[System.Serializable]
public class unlock : UnityEngine.MonoBehaviour {
	[System.NonSerialized]
	public static bool unlocked;
	[System.NonSerialized]
	public static bool gold;
	public GUIText dg;
	public GUIText unlock2;
	public GUITexture goldmedal;
	public bool znika;
	public unlock() {
	}
	public virtual void Update() {
		if (unlocked) {
			print("co jest grane?");
			dg.enabled = true;
			unlock2.enabled = true;
			znika = true;
		}
		if (gold) {
			print("co jest grane?");
			goldmedal.enabled = true;
		}
	}
	public virtual void Main() {
	}
}
