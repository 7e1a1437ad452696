/*
 * On left click, casts a ray from the screen centre up to 100 units and sends ApplyDamage with
 * TheDamage to the hit object, which may ignore it.
 */
using UnityEngine;

[System.Serializable]
public class shooting : UnityEngine.MonoBehaviour {
	public Transform Effect;
	public int TheDamage;
	public shooting() {
		TheDamage = 100;
	}
	public virtual void Update() {
		RaycastHit hit = new RaycastHit();
		Ray ray = Camera.main.ScreenPointToRay(new Vector3(Screen.width * 0.5f, Screen.height * 0.5f, 0));
		if (Input.GetMouseButtonDown(0) && Physics.Raycast(ray, out hit, 100)) {
			hit.transform.SendMessage("ApplyDamage", TheDamage, SendMessageOptions.DontRequireReceiver);
		}
	}
	public virtual void Main() {
	}
}
