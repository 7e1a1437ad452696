/*
 * Each frame, loads level04 once its stream progress equals 1.
 */
using UnityEngine;

public class load04 : MonoBehaviour
{
	
	public void Update()
	{
		if (Application.GetStreamProgressForLevel ("level04") == 1)
			Application.LoadLevel("level04");
		
	}
}
