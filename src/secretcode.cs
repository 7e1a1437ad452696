using UnityEngine;

[System.Serializable]
public class secretcode : UnityEngine.MonoBehaviour {
	public bool aaa;
	public bool bbb;
	public bool ccc;
	public bool ddd;
	public bool aaa2;
	public bool bbb2;
	public bool ccc2;
	public bool ddd2;
	public ParticleSystem fire;
	public Light light2;
	public MeshRenderer latex1;
	public MeshRenderer latex2;
	public MeshRenderer latex3;
	public secretcode() {
	}
	public virtual void Start() {
		// Hidden at start so the meshes and fire appear only through the codes.
		fire.active = false;
		latex1.renderer.enabled = false;
		latex2.renderer.enabled = false;
		latex3.renderer.enabled = false;
	}
	public virtual void Update() {
		//to jest czerwony lateks
		if (Input.GetKeyDown(KeyCode.S)) aaa = !aaa;
		if (Input.GetKeyDown(KeyCode.E)) bbb = !bbb;
		if (Input.GetKeyDown(KeyCode.X)) ccc = !ccc;
		if (Input.GetKeyDown(KeyCode.Y)) ddd = !ddd;
		if (aaa && bbb && ccc && ddd) {
			latex1.renderer.enabled = true;
			latex2.renderer.enabled = true;
			latex3.renderer.enabled = true;
		}
		else {
			latex1.renderer.enabled = false;
			latex2.renderer.enabled = false;
			latex3.renderer.enabled = false;
		}
		//to sa plomienie i swiatlo;)
		if (Input.GetKeyDown(KeyCode.F)) aaa2 = !aaa2;
		if (Input.GetKeyDown(KeyCode.I)) bbb2 = !bbb2;
		if (Input.GetKeyDown(KeyCode.R)) ccc2 = !ccc2;
		// This branch never reverses itself: turning a flag off later leaves the fire active and
		// the light red.
		if (aaa2 && bbb2 && ccc2) {
			fire.active = true;
			light2.color = Color.red;
		}
	}
	public virtual void Main() {
	}
}
