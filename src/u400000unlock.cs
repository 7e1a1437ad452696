/*
 * Entry for the levelextra05 scene, unlocked once menuskrypt.totalhigh reaches 410000. Below that,
 * this label and tounlock are drawn at 40% alpha. At or above it, both turn white, and releasing
 * the left button while hovering (klik) loads the scene.
 */
using UnityEngine;

[System.Serializable]
public class u400000unlock : UnityEngine.MonoBehaviour {
	public bool klik;
	public TextMesh unlock400000;
	public TextMesh tounlock;
	public u400000unlock() {
	}
	public virtual void OnMouseEnter() {
		unlock400000.fontSize = 550;
		klik = true;
	}
	public virtual void OnMouseExit() {
		unlock400000.fontSize = 450;
		klik = false;
	}
	public virtual void Update() {
		if (menuskrypt.totalhigh >= 410000) {
			tounlock.renderer.material.color = Color.white;
			renderer.material.color = Color.white;
		}
		else {
			renderer.material.color = new Color(1, 1, 1, .4f);
			tounlock.renderer.material.color = new Color(1, 1, 1, .4f);
		}
		if ((Input.GetMouseButtonUp(0)) && klik && (menuskrypt.totalhigh >= 410000)) {
			Application.LoadLevel("levelextra05");
		}
	}
	public virtual void Main() {
	}
}
