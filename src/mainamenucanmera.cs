/*
 * Edge-scroll camera: with the mouse within scrollArea pixels of a screen edge, myTransform moves
 * along its local right or up axis at scrollSpeed units per second, inside fixed world limits.
 */
using UnityEngine;

public class mainamenucanmera : MonoBehaviour
{
	public int scrollArea = 20;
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
		if (Input.GetKeyDown (KeyCode.T))
			myTransform.Translate (Vector3.right * -scrollSpeed * Time.deltaTime);

		// Limits are tested before moving, so a bound can be overshot by one frame's step;
		// vertical moves use local up but are bounded by world z.
		if(ruchH < scrollArea && x>=-260)
			myTransform.Translate(Vector3.right * -scrollSpeed  * Time.deltaTime);
		if(ruchH >= Screen.width-scrollArea && x<=-157)
			myTransform.Translate(Vector3.right * scrollSpeed * Time.deltaTime);
		
		//-250 < z < -20
		
		if(ruchV < scrollArea && z>=-250) 
                myTransform.Translate(Vector3.up * -scrollSpeed  * Time.deltaTime);
            if(ruchV >= Screen.height-scrollArea && z<=-20)
                myTransform.Translate(Vector3.up * scrollSpeed *  Time.deltaTime);
	
	}
	
}
