/*
 * A spinning bomb that drops a short-lived track copy every timerate seconds. Unity runs its
 * collision handler as a coroutine. After explosiveDelay seconds the handler spawns the wybuch
 * effect and pushes every rigidbody within radius outward. It then destroys itself and plays
 * explosionSound at its position.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class exploder : MonoBehaviour
{
    public float radius;
    public float power;
    public float explosiveLift;
    public float explosiveDelay;
    public ParticleSystem wybuch;
    public AudioClip explosionSound;
    public Transform track;
    public float timerate;
    private float nextshot;
    public float collision;
    public bool uderz;

    public exploder()
    {
        radius = 5f;
        power = 1000f;
        explosiveLift = 1f;
        explosiveDelay = 5f;
        timerate = 0.1f;
        collision = 5f;
        uderz = true;
    }

    virtual public IEnumerator OnCollisionEnter()
    {
        // With the default of 5, the blast comes five seconds after the hit, wherever the bomb has
        // moved by then.
        yield return new WaitForSeconds(explosiveDelay);
        UnityEngine.Object.Instantiate(this.wybuch, this.transform.position, this.transform.rotation);
        Vector3 grenadeOrigin = this.transform.position;
        Collider[] colliders = Physics.OverlapSphere(grenadeOrigin, radius);
        int i = 0;
        while (i < colliders.Length)
        {
            // Colliders without a Rigidbody are skipped.
            Rigidbody rigid = colliders[i].rigidbody;
            if (rigid)
            {
                rigid.AddExplosionForce(power, grenadeOrigin, radius, explosiveLift);
                // Destroy takes effect only at the end of the frame. The loop therefore still
                // pushes every rigidbody in range, and the sound plays once per rigidbody found.
                UnityEngine.Object.Destroy(this.gameObject);
                AudioSource.PlayClipAtPoint(explosionSound, this.transform.position, 1);
            }
            i++;
        }
    }

    virtual public void Update()
    {
        // Turns 5 degrees a second about its own x axis and 1 degree a second about world up.
        this.transform.Rotate((Vector3.right * Time.deltaTime) * 5);
        this.transform.Rotate(Vector3.up * Time.deltaTime, Space.World);
        // With timerate 0.1, a track copy is dropped about ten times a second and each lasts 30
        // seconds, so roughly 300 can exist at once.
        if (!(Time.time <= nextshot) && uderz)
        {
            Transform clone = (Transform)UnityEngine.Object.Instantiate(track, this.transform.position, this.transform.rotation);
            nextshot = Time.time + timerate;
            UnityEngine.Object.Destroy(clone.gameObject, 30);
        }
    }

    virtual public void Main()
    {
    }
}
