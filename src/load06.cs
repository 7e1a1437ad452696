/*
 * Each frame, loads level06 once its stream progress equals 1.
 */
using UnityEngine;

public class load06 : MonoBehaviour
{
	public void Update()
	{
		if (Application.GetStreamProgressForLevel ("level06") == 1)
			Application.LoadLevel("level06");
		
	}
}
