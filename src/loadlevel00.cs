/*
 * Polls level00's stream progress each frame, draws it in OnGUI as a full-height box up to 10
 * pixels wide, and loads level00 when progress equals 1.
 */
using UnityEngine;

public class loadlevel00 : MonoBehaviour
{ 	
	public Transform idzie; 
    public float pasek;
    public Rect rect;
    
	void Awake()
    {
        pasek = Application.GetStreamProgressForLevel("level00") * 10;
        rect = new Rect(0, 0, pasek, 10);
    }
	
	void OnGUI()
	{
        GUI.Box(new Rect(0, 0, pasek, Screen.height), "This is a title");
    }
	
    public void Update()
    {
        float progress = Application.GetStreamProgressForLevel("level00");
        pasek = progress * 10;
        if (progress == 1)
            Application.LoadLevel("level00");
		   // Runs every frame regardless of the if above, setting an absolute position.
		   idzie.transform.position = new Vector3(10*Time.deltaTime, 0, 0);

    }
}
