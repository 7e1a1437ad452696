/*
 * A left click plays the attached animation. A right click hides the renderer while rendercan is
 * true and shows it while it is false.
 */
using UnityEngine;

[System.Serializable]
public class cannonAnimShoot : MonoBehaviour {

public bool rendercan = true;

void Start () {
}

void Update () {


	if(Input.GetMouseButtonDown(0))
	animation.Play();

	if(Input.GetMouseButtonDown(1) && rendercan)
	renderer.enabled = false;
	
	if(Input.GetMouseButtonDown(1) && rendercan == false)
	renderer.enabled = true;



	}
}
