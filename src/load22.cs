/*
 * Each frame, loads level22 once its stream progress equals 1.
 */
using UnityEngine;

public class load22 : MonoBehaviour
{
	
	
	public void Update()
	{
		if (Application.GetStreamProgressForLevel ("level22") == 1)
			Application.LoadLevel("level22");
		
	}
}
