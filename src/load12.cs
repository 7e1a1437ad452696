/*
 * Polls every frame and loads level12 once its stream progress reaches 1.
 */
using UnityEngine;

[System.Serializable]
public class load12 : MonoBehaviour {

void Update () {
	
	if(Application.GetStreamProgressForLevel("level12") == 1)
		Application.LoadLevel("level12");


	}
}
