/*
 * Each frame, loads level07 once its stream progress equals 1.
 */
using UnityEngine;

public class load07 : MonoBehaviour
{
	
	public void Update()
	{
		if (Application.GetStreamProgressForLevel ("level07") == 1)
			Application.LoadLevel("level07");
		
	}
}
