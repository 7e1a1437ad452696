/*
 * Each frame, loads level03 once its stream progress equals 1.
 */
using UnityEngine;

public class load03 : MonoBehaviour
{
	
	public void Update()
	{
		if (Application.GetStreamProgressForLevel ("level03") == 1)
			Application.LoadLevel("level03");
		
	}
}
