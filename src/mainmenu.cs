/*
 * Immediate-mode box with two buttons: Level 1 loads scene loadlevel01 by name, Level 2 loads
 * build index 2.
 */
using UnityEngine;

public class mainmenu : MonoBehaviour
{

public GUIText load01;
	
	void OnGUI()
	{
		GUI.Box (new Rect (10,10,100,90), "Loader Menu");
		if (GUI.Button (new Rect (20,40,80,20), "Level 1"))Application.LoadLevel ("loadlevel01");
		if (GUI.Button (new Rect (20,70,80,20), "Level 2"))Application.LoadLevel (2);
		
	}
}
