/*
 * Saves this object's x and z to PlayerPrefs every frame; Startowa, called from Main, restores
 * them onto transformer at height 40. A mouse at a screen edge moves this object 5 units per
 * frame, not scaled by deltaTime, while bounds are read from transformer.
 */
using UnityEngine;

public class menucamera3 : MonoBehaviour
{
	public Transform transformer;
	public float ionX;
	public float ionY;
	
	public void Startowa()
	{
		ionX = PlayerPrefs.GetFloat("menuX");
		ionY = PlayerPrefs.GetFloat("menuY");
		transformer.position = new Vector3(ionX, 40, ionY);
		
	}
	
	public void Update()
    {
		ionX = transform.position.x;
		ionY = transform.position.z;
		PlayerPrefs.SetFloat("menuX",ionX);
		PlayerPrefs.SetFloat("menuY",ionY);
		float x = transformer.position.x;
		float z = transformer.position.z;
		float mouseX  = Input.mousePosition.x;
		float mouseY = Input.mousePosition.y;
		int  scrollArea = 5;
		
		if(mouseX < scrollArea && x>=-50)
			transform.Translate(-5, 0, 0);
		if(mouseX >= Screen.width-scrollArea && x<=80)
			transform.Translate(5, 0, 0);
		
		if(mouseY < scrollArea && z>=-70) 
			transform.Translate(0, 0, -5);
		if(mouseY >= Screen.height-scrollArea && z<=200)
			transform.Translate(0, 0, 5);
		
		// Looked up by name every frame; the scroll wheel shrinks the size by 4 only above 60 and
		// grows it by 4 only below 81, so starting from 80 the range is 60 to 84.
		GameObject cameramove = GameObject.Find("Eye");
		
		if(Input.GetAxis("Mouse ScrollWheel") > 0 && cameramove.camera.orthographicSize > 60) 
		{
			cameramove.camera.orthographicSize = cameramove.camera.orthographicSize - 4 ;
			
		}
		if(Input.GetAxis("Mouse ScrollWheel") < 0 && cameramove.camera.orthographicSize < 81) 
		{
			cameramove.camera.orthographicSize = cameramove.camera.orthographicSize+ 4 ;
		}
		if(Input.GetKeyDown(KeyCode.Mouse2))
			cameramove.camera.orthographicSize =  80;
	}
	
	public void Main () 
	{		
		
		Startowa();
		

		
		
	}
}
