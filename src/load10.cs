/*
 * Each frame, loads level10 once its stream progress equals 1.
 */
using UnityEngine;

public class load10 : MonoBehaviour
{
	
	public void Update()
	{
		if (Application.GetStreamProgressForLevel ("level10") == 1)
			Application.LoadLevel("level10");
		
	}
}
