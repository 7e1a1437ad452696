/*
 * Makes a slowly rotating pickup. When something enters its trigger, it adds one cannon ball to
 * the shared mianShooter.cannonBalls count, spawns a particle effect, plays its sound and destroys
 * itself 0.9 s later.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class cannonpickup : MonoBehaviour
{
    public ParticleSystem wystrzal;
    bool raz;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        transform.Rotate(0, Time.deltaTime * 2, 0);
    }

    public virtual System.Collections.IEnumerator OnTriggerEnter()
    {
        // raz lets only the first entry add a ball. A later entry before destruction still replays
        // the effect and sound.
        if (!(raz))
        {
            mianShooter.cannonBalls += 1;
            raz = !(raz);
        }
        UnityEngine.Object.Destroy(this.gameObject, 0.9f);
        MonoBehaviour.print("djfoasdoiahf");
        UnityEngine.Object.Instantiate(wystrzal, this.transform.position, this.transform.rotation);
        this.audio.Play();
        yield return new WaitForSeconds(1);
        raz = false;
    }
}
