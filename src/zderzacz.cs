using UnityEngine;

[System.Serializable]
public class zderzacz : UnityEngine.MonoBehaviour {
	private string theCollider;
	public zderzacz() {
	}
	public virtual void OnTriggerEnter( Collider other  ) {
		print("other.gameObject");
	}
	/// <summary>
	/// The trigger callback Unity sends is OnTriggerEnter, so only the method above receives
	/// trigger entries.
	/// </summary>
	public virtual void OnTriggerEneter( Collider other  ) {
		theCollider = other.tag;
		if (theCollider == "Player") print("jest!");
	}
	public virtual void Main() {
		// Runs only if something calls Main, since Unity does not call it itself.
		this.collider.isTrigger = true;
	}
}
