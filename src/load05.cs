/*
 * Each frame, loads level05 once its stream progress equals 1.
 */
using UnityEngine;

public class load05 : MonoBehaviour
{
	
	public void Update()
	{
		if (Application.GetStreamProgressForLevel ("level05") == 1)
			Application.LoadLevel("level05");
		
	}
}
