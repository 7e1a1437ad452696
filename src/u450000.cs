/*
 * Entry for the levelextra04 scene, gated at menuskrypt.totalhigh of 430000. Hovering enlarges
 * unlock4500000 and sets klik. Past the gate, both labels turn white and a left-button release
 * while hovering loads the scene; below it, they stay at 40% alpha.
 */
using UnityEngine;

[System.Serializable]
public class u450000 : UnityEngine.MonoBehaviour {
	public bool klik;
	public TextMesh unlock4500000;
	public TextMesh tounlock;
	public u450000() {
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
		if (menuskrypt.totalhigh >= 430000) {
			tounlock.renderer.material.color = Color.white;
			renderer.material.color = Color.white;
		}
		else {
			renderer.material.color = new Color(1, 1, 1, .4f);
			tounlock.renderer.material.color = new Color(1, 1, 1, .4f);
		}
		if ((Input.GetMouseButtonUp(0)) && klik && (menuskrypt.totalhigh >= 430000)) {
			Application.LoadLevel("levelextra04");
		}
	}
	public virtual void Main() {
	}
}
