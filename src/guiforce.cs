/*
 * Draws a translucent green box labelled with the cannon force.
 */
using UnityEngine;

[System.Serializable]
public class guiforce : MonoBehaviour {

void Update () {

	if(Input.GetMouseButtonDown(0)){

 		}
	if(Input.GetMouseButtonUp(0)){

 		}
}
	void OnGUI(){
	
	GUI.color = new Color(.5f,.9f,.1f,.5f);
		// The height is 20 plus speed times 10, so speed 50 gives 520 pixels.
		GUI.Box (new Rect(0,0,100,20+mianShooter.speed*10),"Cannon Force");
  
	}
}
