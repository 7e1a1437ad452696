/*
 * Adds to the shared counterlvl1.counter1 score on each collision, based on impact speed: 100
 * above magnituda and 10 above magnitudaza10.
 */
using System;
using UnityEngine;

[Serializable]
public class collidercounter1 : MonoBehaviour
{
    public float magnituda;
    public float magnitudaza10;

    public virtual void OnCollisionEnter(Collision collision)
    {
        // The two checks are independent, so an impact faster than both thresholds adds 110.
        if (!(collision.relativeVelocity.magnitude <= magnituda))
            counterlvl1.counter1 += 100;

        if (!(collision.relativeVelocity.magnitude <= magnitudaza10))
            counterlvl1.counter1 += 10;
    }
}
