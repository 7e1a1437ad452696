/*
 * Each frame, loads level01 once its stream progress equals 1.
 */
using UnityEngine;

public class loadlevel01 : MonoBehaviour
{ 	
	public Transform idzie;

    public void Update()
	{
		if (Application.GetStreamProgressForLevel("level01")==1)
		Application.LoadLevel("level01");
	}
	
}
