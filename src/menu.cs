/*
 * A hover turns the object grey and hides the renderer of the object named armata. Leaving
 * restores both, and a click loads diskoheart3.
 */
using UnityEngine;

[System.Serializable]
public class menu : MonoBehaviour {

void Start () {

 	

if (PlayerPrefs.GetInt("NewLevel2Save") == 1) {
    }
}

void Update () {
	
}

void OnMouseEnter () {
	
renderer.material.color = Color.grey;
// This needs an object named armata in the scene.
var armata  = GameObject.Find("armata");
armata.renderer.enabled=false;

}

void OnMouseDown () {
 print("mysz");

 Application.LoadLevel("diskoheart3");


}

void OnMouseExit () {
	renderer.material.color = Color.white;
	var armata  = GameObject.Find("armata");
	armata.renderer.enabled=true;
}
}
