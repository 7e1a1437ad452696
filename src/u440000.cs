/*
 * Entry for the levelextra01 scene. Hovering enlarges unlock4500000 and sets klik, and leaving
 * shrinks it and clears klik. A left-button release while klik holds loads the scene once
 * menuskrypt.totalhigh allows. It tints the unlock4500000 mesh rather than this object's own
 * renderer, dimming both labels to 40% alpha when locked.
 */
using UnityEngine;

[System.Serializable]
public class u440000 : UnityEngine.MonoBehaviour {
	public bool klik;
	public TextMesh unlock4500000;
	public TextMesh tounlock;
	public u440000() {
	}
	public virtual void OnMouseEnter() {
		unlock4500000.fontSize = 550;
		klik = true;
	}
	public virtual void OnMouseExit() {
		unlock4500000.fontSize = 450;
		klik = false;
	}
	public virtual void Update() {
		// The labels turn white at 450000, the total that loading needs.
		if (menuskrypt.totalhigh >= 450000) {
			tounlock.renderer.material.color = Color.white;
			unlock4500000.renderer.material.color = Color.white;
		}
		else {
			unlock4500000.renderer.material.color = new Color(1, 1, 1, .4f);
			tounlock.renderer.material.color = new Color(1, 1, 1, .4f);
		}
		if ((Input.GetMouseButtonUp(0)) && klik && (menuskrypt.totalhigh >= 450000)) {
			Application.LoadLevel("levelextra01");
		}
	}
	public virtual void Main() {
	}
}
