/*
 * Plays this object's audio on collisions faster than 3. Because raz is static, every instance
 * shares it, so after any one plays, all instances stay silent for 0.2 s.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class collidersound : MonoBehaviour
{
    public static bool raz;

    public virtual System.Collections.IEnumerator OnCollisionEnter(Collision collision)
    {
        if (!(collision.relativeVelocity.magnitude <= 3) && !(raz))
        {
            raz = true;
            this.audio.Play();
            yield return new WaitForSeconds(0.2f);
            raz = false;
        }
    }
}
