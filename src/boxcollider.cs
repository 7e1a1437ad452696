/*
 * Loads the scene named menu2 as soon as a collider tagged Player enters this trigger.
 */
using System;
using UnityEngine;

[Serializable]
public class boxcollider : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void OnTriggerEnter(Collider player)
    {
        if (player.tag == "Player")
            Application.LoadLevel("menu2");
    }

    public virtual void Update()
    {
    }
}
