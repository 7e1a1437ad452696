/*
 * Holds an Effect transform reference. Start is empty.
 */
using UnityEngine;

[System.Serializable]
public class laser : MonoBehaviour {

public Transform Effect;

void Start () {
}
}
