/*
 * Each frame Update locks the cursor and raises camZoom by 1 on the Colon key. Update2 and Update3
 * only log key presses, and the zoom limits and speeds are not read here.
 */
using UnityEngine;

[System.Serializable]
public class mouselookaround : MonoBehaviour {
	
	public float horizontalSpeed = 2.0F;
	
	public float verticalSpeed = 2.0F;
	
	public Transform target;
	
	public int minZoom = 50;
	
	public int maxZoom = 50;

	public float camZoom;
	
	public int minZoomAmount = 5;

	public int zoomFactor = 4;
	
	

	
	void Update3 () {
    if (Input.anyKeyDown)
        Debug.Log("A key or mouse click has been detected");
}
	
	
	void Update () {
	
	Screen.lockCursor = true;

	// GetKeyDown fires once per press, so holding the key adds only 1.
	if (Input.GetKeyDown(KeyCode.Colon)){
	camZoom = camZoom+1;
	print("camZoom");

}
	}
	
void Update2(){

	
		if(Input.GetKeyDown("q"))
		Debug.Log ("space key was pressed");
		}
}
