/*
 * Hover entry whose text grows to 550 on enter and returns to 450 on exit. Enter sets klik, and
 * exit or Escape clears it.
 */
using UnityEngine;

[System.Serializable]
public class story4 : UnityEngine.MonoBehaviour {
	private bool klik;
	public TextMesh story1;
	public Texture chapter1;
	public story4() {
	}
	public virtual void OnMouseEnter() {
		story1.fontSize = 550;
		klik = true;
	}
	public virtual void OnMouseExit() {
		story1.fontSize = 450;
		klik = false;
	}
	public virtual void Update() {
		if (Input.GetKeyDown(KeyCode.Escape)) klik = false;
		// Grey until menuskrypt.done20 is set. OnGUI also needs done20 before it draws chapter1
		// full screen, so a locked entry shows nothing when hovered.
		if (menuskrypt.done20) renderer.material.color = Color.white; else renderer.material.color = Color.grey;
	}
	public virtual void OnGUI() {
		if (klik && menuskrypt.done20) {
			print("?????");
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), chapter1, ScaleMode.ScaleToFit, true, 0);
		}
	}
	public virtual void Main() {
	}
}
