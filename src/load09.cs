/*
 * Each frame, loads level09 once its stream progress equals 1.
 */
using UnityEngine;

public class load09 : MonoBehaviour
{
	
	
	public void Update()
	{
		if (Application.GetStreamProgressForLevel ("level09") == 1)
			Application.LoadLevel("level09");
		
	}
}
