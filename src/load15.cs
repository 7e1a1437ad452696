/*
 * Each frame, loads level15 once its stream progress equals 1.
 */
using UnityEngine;

public class load15 : MonoBehaviour
{
	public void Update()
	{
		if (Application.GetStreamProgressForLevel ("level15") == 1)
			Application.LoadLevel("level15");
		
	}
}
