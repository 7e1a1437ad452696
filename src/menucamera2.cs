/*
 * Edge-scroll camera whose scrollArea is set in the Inspector, moving myTransform at scrollSpeed
 * units per second within ±1000 on world x and z. Pressing T prints the mouse position and
 * transform coordinates and nudges the camera left by one frame's step.
 */
using UnityEngine;

public class menucamera2 : MonoBehaviour
{
	
	public int scrollArea;
	
	public Transform myTransform;
	
	public float scrollSpeed = 5;


	public void Start()
	{
	}
	
	public void Update()
	{
		float ruchH = Input.mousePosition.x;
		float ruchV = Input.mousePosition.y;
		float x = myTransform.position.x;
		float z = myTransform.position.z;
		float y = myTransform.position.y;
		
        if (Input.GetKeyDown (KeyCode.T)) 
		{
			print(ruchH);
			print(ruchV);
			print(x);
			print(z);
			print(y);
			print("WTF?");
			myTransform.Translate (Vector3.right * -scrollSpeed * Time.deltaTime);
		}

		if(ruchH < scrollArea && x>=-1000)
			myTransform.Translate(Vector3.right * -scrollSpeed  * Time.deltaTime);
		if(ruchH >= Screen.width-scrollArea && x<=1000)
			myTransform.Translate(Vector3.right * scrollSpeed * Time.deltaTime);
		
		// Vertical movement uses the local up axis while the bound is checked on world z.
		if(ruchV < scrollArea && z>=-1000) 
                myTransform.Translate(Vector3.up * -scrollSpeed  * Time.deltaTime);
            if(ruchV >= Screen.height-scrollArea && z<=1000)
                myTransform.Translate(Vector3.up * scrollSpeed *  Time.deltaTime);

    }
}
