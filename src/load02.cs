/*
 * Each frame, loads level02 once its stream progress equals 1.
 */
using UnityEngine;

public class load02 : MonoBehaviour
{
	public void Update()
	{
		if (Application.GetStreamProgressForLevel ("level02") == 1)
			Application.LoadLevel("level02");
		
	}
}
