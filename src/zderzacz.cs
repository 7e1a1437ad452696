using UnityEngine;

[System.Serializable]
public class zderzacz : UnityEngine.MonoBehaviour {
	private string theCollider;
	public zderzacz() {
	}
	public virtual void OnTriggerEnter( Collider other  ) {
		print(other.gameObject);
		OnTriggerEneter(other);
	}
	/// <summary>
	/// Called from OnTriggerEnter with the collider that entered; one tagged Player logs "jest!".
	/// </summary>
	public virtual void OnTriggerEneter( Collider other  ) {
		theCollider = other.tag;
		if (theCollider == "Player") print("jest!");
	}
	public virtual void Main() {
		// Runs when the script loads, as the engine ran Main for these scripts.
		this.collider.isTrigger = true;
	}
}
