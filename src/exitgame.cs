/*
 * Quits the application when the left button is released while the pointer is over this object,
 * enlarging the label meanwhile.
 */
using UnityEngine;

public class exitgame : MonoBehaviour {

	public bool klik;
	public TextMesh exit;
			
	public void OnMouseEnter()
		{
			exit.fontSize=150;
			renderer.material.color = Color.white;
			klik = true;
		}
	public void OnMouseExit()
		{
			exit.fontSize=130;
			renderer.material.color = Color.white;
			klik = false;
		}
	public void Update()
	{
		// klik is true only between enter and exit, so a release elsewhere never quits.
		if(Input.GetMouseButtonUp(0) && klik)
			Application.Quit();
	}
}
