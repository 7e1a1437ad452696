/*
 * Moves the assigned ruler transform straight up every frame at a frame-rate-independent speed;
 * nothing here stops or resets it.
 */
using System;
using UnityEngine;

[Serializable]
public class linijak : MonoBehaviour
{
    public Transform ruler;

    public linijak()
    {
    }

    virtual public void Start()
    {
    }

    virtual public void Update()
    {
        // The ruler rises 2 units a second.
        ruler.transform.position += new Vector3(0, 2 * Time.deltaTime, 0);
    }

    virtual public void Main()
    {
    }
}
