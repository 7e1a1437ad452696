/*
 * Each frame, loads level18 once its stream progress equals 1.
 */
using UnityEngine;

public class load18 : MonoBehaviour
{
	
	public void Update()
	{
		if (Application.GetStreamProgressForLevel ("level18") == 1)
			Application.LoadLevel("level18");
		
	}
}
