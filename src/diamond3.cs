/*
 * A hit with a relative speed above 1 sets diamond1.diamond3, one of the three flags diamond1
 * waits for.
 */
using System;
using UnityEngine;

[Serializable]
public class diamond3 : MonoBehaviour
{
    public diamond3()
    {
    }

    virtual public void Start()
    {
    }

    virtual public void OnCollisionEnter(Collision collision)
    {
        if (!(collision.relativeVelocity.magnitude <= 1))
            diamond1.diamond3 = true;
    }

    virtual public void Update()
    {
    }

    virtual public void Main()
    {
    }
}
