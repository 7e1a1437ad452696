/*
 * Polls every frame and loads level13 once its stream progress reaches 1.
 */
using UnityEngine;

[System.Serializable]
public class load13 : MonoBehaviour {

void Update () {
	
	if(Application.GetStreamProgressForLevel("level13") == 1)
		Application.LoadLevel("level13");


	}
}
