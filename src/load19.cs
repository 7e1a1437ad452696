/*
 * Each frame, loads level19 once its stream progress equals 1.
 */
using UnityEngine;

public class load19 : MonoBehaviour
{
	
	public void Update()
	{
		if (Application.GetStreamProgressForLevel ("level19") == 1)
			Application.LoadLevel("level19");
		
	}
}
