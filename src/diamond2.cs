/*
 * A hit with a relative speed above 1 sets diamond1.diamond2. diamond1 acts once all three of its
 * flags are set.
 */
using System;
using UnityEngine;

[Serializable]
public class diamond2 : MonoBehaviour
{
    public diamond2()
    {
    }

    virtual public void Start()
    {
    }

    virtual public void OnCollisionEnter(Collision collision)
    {
        if (!(collision.relativeVelocity.magnitude <= 1))
            diamond1.diamond2 = true;
    }

    virtual public void Update()
    {
    }

    virtual public void Main()
    {
    }
}
