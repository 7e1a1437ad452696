/*
 * Q and E step pozycja between 0 and 3, starting at 2. Each frame moves the object to pole2, the
 * origin or pole1 for 1, 2 or 3.
 */
using UnityEngine;

[System.Serializable]
public class changeposition : MonoBehaviour {

public Transform pole1;
public Transform pole2;
public float facing;
private int pozycja = 2;
	
	
	void Start () {
	}
	
	void Update () {
		if (Input.GetKeyDown ("q")  && pozycja > 0){
			pozycja -= 1;
		}
		if (Input.GetKeyDown ("e") && pozycja < 3){
			pozycja += 1;
		}
		if (pozycja == 1){
			transform.position = pole2.position;
		}
		if (pozycja == 2){
			// At 0 no branch matches, so the object stays where it last was.
			transform.position = new Vector3(0,0,0);
		}
		if (pozycja == 3){
			transform.position = pole1.position;
		}
	}
}
