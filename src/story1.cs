/*
 * Menu entry: entering with the pointer enlarges df to 550 and sets klik, and leaving restores
 * 450. While klik holds, chapter1 is drawn full screen, scaled to fit. Escape clears klik until
 * the pointer enters again.
 */
using UnityEngine;

[System.Serializable]
public class story1 : UnityEngine.MonoBehaviour {
	private bool klik;
	public TextMesh df;
	public Texture chapter1;
	public story1() {
	}
	public virtual void OnMouseEnter() {
		df.fontSize = 550;
		klik = true;
	}
	public virtual void OnMouseExit() {
		df.fontSize = 450;
		klik = false;
	}
	public virtual void Update() {
		if (Input.GetKeyDown(KeyCode.Escape)) klik = false;
		// Kept white every frame, since this entry has no unlock condition.
		renderer.material.color = Color.white;
	}
	public virtual void OnGUI() {
		if (klik) {
			print("?????");
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), chapter1, ScaleMode.ScaleToFit, true, 0);
		}
	}
	public virtual void Main() {
	}
}
