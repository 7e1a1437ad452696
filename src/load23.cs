/*
 * Each frame, loads level23 once its stream progress equals 1.
 */
using UnityEngine;

public class load23 : MonoBehaviour
{
	
	
	public void Update()
	{
		if (Application.GetStreamProgressForLevel ("level23") == 1)
			Application.LoadLevel("level23");
		
	}
}
