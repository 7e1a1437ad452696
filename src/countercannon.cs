using UnityEngine;

[System.Serializable]
public class countercannon : MonoBehaviour {
	
	public Transform explosionPrefab;
	
	/// <summary>
	/// Takes the first contact point and builds a rotation that turns up onto its normal.
	/// </summary>
	void OnCollisionEnter( Collision collision ){
	// This needs at least one contact in the collision.
	var contact = collision.contacts[0];
	Quaternion rotation = Quaternion.FromToRotation(Vector3.up,contact.normal);
	Vector3 position = contact.point;
		
}
}
