/*
 * Each frame, loads level16 once its stream progress equals 1.
 */
using UnityEngine;
[System.Serializable]
public class load16 : MonoBehaviour
{
	
	public void Update()
	{
		if (Application.GetStreamProgressForLevel ("level16") == 1)
			Application.LoadLevel("level16");
		
	}
}
