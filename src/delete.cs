/*
 * Pressing Delete wipes every saved PlayerPrefs value, including the stored best scores the level
 * counters read, and logs a message.
 */
using System;
using UnityEngine;

[Serializable]
public class delete : MonoBehaviour
{
    public delete()
    {
    }

    virtual public void Start()
    {
    }

    virtual public void Update()
    {
        if (UnityEngine.Input.GetKeyDown(KeyCode.Delete))
        {
            UnityEngine.PlayerPrefs.DeleteAll();
            UnityEngine.MonoBehaviour.print("deleted");
        }
    }

    virtual public void Main()
    {
    }
}
