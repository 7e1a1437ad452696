/*
 * Applies kolor to the renderer's material every frame, and replaces kolor with a new random RGB
 * colour about once per second. The colour therefore stays fixed between changes.
 */
using System;
using UnityEngine;

[Serializable]
public class colortext : MonoBehaviour
{
    public float aa;
    public float bb;
    public float cc;
    private float timerate = 1.0f;
    private float nextshot;
    Color kolor;

    public colortext()
    {
        kolor = new Color(aa, bb, cc);
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        gameObject.renderer.material.color = kolor;
        // nextshot starts at 0, so a random colour is picked on the first frame. Each later change
        // happens on the first frame at least timerate (1 s) after the previous one.
        if (!(Time.time <= nextshot))
        {
            aa = UnityEngine.Random.value;
            bb = UnityEngine.Random.value;
            cc = UnityEngine.Random.value;
            MonoBehaviour.print("gsdgssgsF");
            kolor = new Color(aa, bb, cc);
            nextshot = Time.time + timerate;
        }
    }
}
