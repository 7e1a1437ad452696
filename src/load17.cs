/*
 * Each frame, loads level17 once its stream progress equals 1.
 */
using UnityEngine;

public class load17 : MonoBehaviour
{
	
	public void Update()
	{
		if (Application.GetStreamProgressForLevel ("level17") == 1)
			Application.LoadLevel("level17");
		
	}
}
