/*
 * Each frame, loads level20 once its stream progress equals 1.
 */
using UnityEngine;

public class load20 : MonoBehaviour
{
	
	public void Update()
	{
		if (Application.GetStreamProgressForLevel ("level20") == 1)
			Application.LoadLevel("level20");
		
	}
}
