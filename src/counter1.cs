/*
 * Holds a static ct and a guiscore reference. Start is empty.
 */
using UnityEngine;

[System.Serializable]
public class counter1 : MonoBehaviour {

public static int ct;
public GUIText guiscore;

void Start () {
	
	}
	}
