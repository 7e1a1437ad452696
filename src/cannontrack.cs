/*
 * While uderz is true, it spawns a copy of track at this object's position every timerate seconds,
 * and each copy is destroyed after 10 s. The first collision with a relative speed above 10 plays
 * the sound, spawns the particle effect and clears uderz. That stops both the spawning and any
 * further impact effects.
 */
using System;
using UnityEngine;

[Serializable]
public class cannontrack : MonoBehaviour
{
    public Transform track;
    public float timerate = 0.1f;
    private float nextshot;
    public float collision = 5;
    public bool uderz = true;
    public bool muzyka;
    public ParticleSystem wystrzal;

    public virtual void Update()
    {
        // nextshot starts at 0, so the first copy appears on the first frame. With timerate at
        // 0.1, about ten copies appear per second.
        if (!(Time.time <= nextshot) && uderz)
        {
            Transform sphere = (Transform)UnityEngine.Object.Instantiate(track, transform.position, transform.rotation);
            nextshot = Time.time + timerate;
            UnityEngine.Object.Destroy(sphere.gameObject, 10);
        }
    }

    public virtual void OnCollisionEnter(Collision collision)
    {
        if (!(collision.relativeVelocity.magnitude <= 10) && uderz)
        {
            this.audio.Play();
            UnityEngine.Object.Instantiate(wystrzal, this.transform.position, this.transform.rotation);
            uderz = false;
        }
    }
}
