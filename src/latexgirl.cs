/*
 * Hides three mesh renderers at the start and shows all three on the first hit with a relative
 * speed above 1. Nothing here hides them again.
 */
using System;
using UnityEngine;

[Serializable]
public class latexgirl : MonoBehaviour
{
    public MeshRenderer latex1;
    public MeshRenderer latex2;
    public MeshRenderer latex3;

    public latexgirl()
    {
    }

    virtual public void Start()
    {
        latex1.renderer.enabled = false;
        latex2.renderer.enabled = false;
        latex3.renderer.enabled = false;
    }

    virtual public void OnCollisionEnter(Collision collision)
    {
        if (!(collision.relativeVelocity.magnitude <= 1))
        {
            latex1.renderer.enabled = true;
            latex2.renderer.enabled = true;
            latex3.renderer.enabled = true;
        }
    }

    virtual public void Update()
    {
    }

    virtual public void Main()
    {
    }
}
