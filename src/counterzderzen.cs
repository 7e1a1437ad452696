using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Adds impact points to the shared static counter when this object is hit.
/// </summary>
[Serializable]
public class counterzderzen : MonoBehaviour
{
    public Transform plussto;
    public float magnituda;
    public float magnitudaza10;
    [NonSerialized]
    public static int counter;
    public bool raz;
    public ParticleSystem wystrzal;

    public counterzderzen()
    {
    }

    virtual public void OnCollisionEnter(Collision collision)
    {
        // Hits before the first left click add nothing. The two thresholds are checked separately,
        // so a hard hit above both earns 110 (100 + 10).
        if (raz && !(collision.relativeVelocity.magnitude <= magnituda))
            counter = counter + 100;
        if (raz && !(collision.relativeVelocity.magnitude <= magnitudaza10))
            counter = counter + 10;
        UnityEngine.MonoBehaviour.print(counter);
        // The particle effect spawns only for relative speeds above 2.
        if (!(collision.relativeVelocity.magnitude <= 2f))
            UnityEngine.Object.Instantiate(wystrzal, this.transform.position, this.transform.rotation);
    }

    virtual public void Update()
    {
        // The counter stays at 0 until the first left click.
        if (!raz)
            counter = 0;
        if (UnityEngine.Input.GetMouseButton(0) && !raz)
        {
            counter = 0;
            raz = true;
        }
    }

    /// <summary>
    /// When started as a coroutine, this zeroes the score after 5 seconds.
    /// </summary>
    virtual public IEnumerator zrowanie()
    {
        yield return new WaitForSeconds(5);
        counter = 0;
    }

    virtual public void Main()
    {
        counter = 0;
    }
}
