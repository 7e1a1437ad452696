/*
 * Each frame, loads level21 once its stream progress equals 1.
 */
using UnityEngine;

public class load21 : MonoBehaviour
{
	public void Update()
	{
		if (Application.GetStreamProgressForLevel ("level21") == 1)
			Application.LoadLevel("level21");
		
	}
}
