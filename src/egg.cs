/*
 * Keeps the bf object inactive from the start and activates it on the first hit with a relative
 * speed above 1. Nothing here deactivates it again.
 */
using System;
using UnityEngine;

[Serializable]
public class egg : MonoBehaviour
{
    public GameObject bf;

    public egg()
    {
    }

    virtual public void Start()
    {
        bf.active = false;
    }

    virtual public void OnCollisionEnter(Collision collision)
    {
        if (!(collision.relativeVelocity.magnitude <= 1))
            bf.active = true;
    }

    virtual public void Update()
    {
    }

    virtual public void Main()
    {
    }
}
