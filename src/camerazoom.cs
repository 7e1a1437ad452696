/*
 * Scroll back widens the field of view by 5 up to 80, and scroll forward narrows it to 20. Each
 * press of C flips the static camer flag, which picks whether cam1 or cam2 is enabled.
 */
using UnityEngine;

[System.Serializable]
public class camerazoom : MonoBehaviour {
	

	
	public int zooming=30;
	public bool flipY = false;
	public Camera cam2;
	public Camera cam1;
	public static bool camer = true;
	
void Start(){
	cam1.enabled = true;
	cam2.enabled = false;
}

	void Update () {
		
		if (Input.GetAxis("Mouse ScrollWheel") < 0) // back
    		if (zooming < 80) zooming += 5;

		if (Input.GetAxis("Mouse ScrollWheel") > 0) // forward
    		if (zooming > 20) zooming -= 5;

		camera.fieldOfView = zooming;
		
		// The flag is static, so another script can set it as well.
		if (Input.GetKeyDown("c")) camer = !camer;
		
		if (camer){
			cam1.enabled = true;
			cam2.enabled = false;
		}
		if (camer == false){
			cam1.enabled = false;
			cam2.enabled = true;
	}
}
}
