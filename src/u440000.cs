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
		bool ok = true;
		// The labels turn white at 440000, but loading needs 450000.
		if (menuskrypt.totalhigh >= 440000) {
			tounlock.renderer.material.color = Color.white;
			unlock4500000.renderer.material.color = Color.white;
		}
		else {
			unlock4500000.renderer.material.color = new Color(1, 1, 1, .4f);
			tounlock.renderer.material.color = new Color(1, 1, 1, .4f);
		}
		// Between 440000 and 449999 the labels look unlocked, yet clicking does nothing.
		if ((Input.GetMouseButtonUp(0)) && (klik == ok) && (menuskrypt.totalhigh >= 450000)) {
			Application.LoadLevel("levelextra01");
		}
	}
	public virtual void Main() {
	}
}
