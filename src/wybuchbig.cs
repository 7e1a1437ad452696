/*
 * Right clicks fire theBullet2 forward at Speed2 while ilekostek is above zero; each shot uses
 * one, and each bullet is removed after 10 seconds. R refills the count to 3, below the starting
 * 5, and OnGUI shows the count in ammo.
 */
using UnityEngine;

[System.Serializable]
public class wybuchbig : UnityEngine.MonoBehaviour {
	public Rigidbody theBullet3;
	public Rigidbody theBullet2;
	public int Speed2;
	public int ilekostek;
	public GUIText ammo;
	public wybuchbig() {
		Speed2 = 10;
		ilekostek = 5;
	}
	public virtual void Update() {
		if (Input.GetMouseButtonDown(1) && ilekostek > 0) {
			Rigidbody newBullet2 = (Rigidbody)Instantiate(theBullet2, transform.position, transform.rotation);
			newBullet2.velocity = transform.TransformDirection(new Vector3(0, 0, Speed2));
			ilekostek -= 1;
			Destroy(newBullet2.gameObject, 10);
		}
		if (Input.GetKeyDown(KeyCode.R)) {
			print("space key was pressed");
			ilekostek = 3;
		}
	}
	public virtual void OnGUI() {
		ammo.text = "Dice: " + ilekostek;
	}
	public virtual void Main() {
	}
}
