/*
 * A slowly spinning pickup. When a trigger enters it, it adds one explode ball, spawns its
 * particle effect, plays its audio and destroys itself 0.9 seconds later.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class expoderpickup : MonoBehaviour
{
    public bool raz;
    public ParticleSystem wystrzal;

    public expoderpickup()
    {
    }

    virtual public void Start()
    {
    }

    virtual public void Update()
    {
        this.transform.Rotate(0, Time.deltaTime * 2, 0);
    }

    virtual public IEnumerator OnTriggerEnter()
    {
        // raz keeps several trigger entries close together from adding more than one ball. Its
        // reset comes after 1 second, but the object is destroyed at 0.9.
        if (!raz)
        {
            mianShooter.explodeBalls++;
            raz = !raz;
        }
        UnityEngine.Object.Destroy(this.gameObject, 0.9f);
        UnityEngine.MonoBehaviour.print("djfoasdoiahf");
        UnityEngine.Object.Instantiate(wystrzal, this.transform.position, this.transform.rotation);
        this.audio.Play();
        yield return new WaitForSeconds(1);
        raz = false;
    }

    virtual public void Main()
    {
    }
}
