/*
 * Each frame, loads level11b once its stream progress equals 1.
 */
using UnityEngine;

public class load11b : MonoBehaviour
{
	
	public void Update()
	{
		if (Application.GetStreamProgressForLevel ("level11b") == 1)
			Application.LoadLevel("level11b");

	}
}
