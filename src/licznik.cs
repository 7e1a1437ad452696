/*
 * Counts trigger entries and shows the total as the score.
 */
using UnityEngine;

[System.Serializable]
public class licznik : MonoBehaviour {

public int dc = 0;
public GUIText guiscore;
void Start () {
guiscore.text ="Score: 0";
	}

void OnTriggerEnter (Collider other) {
// This prints the literal text, not the other object.
print("other.gameObject");
dc += 1;
print(dc);
guiscore.text="Score: " + dc;

 
 }
}
