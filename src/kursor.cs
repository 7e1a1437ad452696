/*
 * Hides and locks the mouse cursor once at start. Update is empty.
 */
using UnityEngine;

[System.Serializable]
public class kursor : MonoBehaviour {

void Start () {
	Screen.showCursor = false;
	Screen.lockCursor = true;
}

void Update () {

}
}
