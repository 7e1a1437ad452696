/*
 * Plays clips on the legacy Animation component in response to player input. Number keys 1 to 5
 * play a change clip and then a breathing loop. Holding the left mouse button starts a shoot clip.
 * Releasing it plays a second shot, then a stand pose, then breathing again. The raz flag is
 * shared by the two shooting coroutines, so a held button starts shoot1 only once per press.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class animatonfalcon : MonoBehaviour
{
    public Animation stand;
    public Animation jump;

    bool raz;

    public virtual void Start()
    {
    }

    public virtual System.Collections.IEnumerator shoot1()
    {
        this.animation.Play("falshoot");
        raz = true;
        yield return new WaitForSeconds(2);
        MonoBehaviour.print("alala");
    }

    public virtual System.Collections.IEnumerator shoot2()
    {
        this.animation.Play("falshoot2");
        yield return new WaitForSeconds(0.32f);
        // Clearing raz 0.32 s after release lets the next press start shoot1 again.
        raz = false;
        this.animation.Play("falstand");
        yield return new WaitForSeconds(4.12f);
        this.animation.Play("falbreath");
    }

    public virtual System.Collections.IEnumerator breath()
    {
        this.animation.Play("falchange");
        MonoBehaviour.print("alala");
        yield return new WaitForSeconds(1);
        this.animation.Play("falbreath");
    }

    public virtual void Update()
    {
        if (Input.GetKeyDown(KeyCode.U))
        {
            this.animation.Play("falstand");
            MonoBehaviour.print("alala");
        }

        if (Input.GetKeyDown(KeyCode.Alpha1) || Input.GetKeyDown(KeyCode.Alpha2) || Input.GetKeyDown(KeyCode.Alpha3) || Input.GetKeyDown(KeyCode.Alpha4) || Input.GetKeyDown(KeyCode.Alpha5))
            StartCoroutine(breath());

        // GetMouseButton is true on every frame the button is held, so raz is what stops a new
        // shoot1 coroutine from starting each frame.
        if (Input.GetMouseButton(0) && !raz)
            StartCoroutine(shoot1());

        if (Input.GetMouseButtonUp(0))
            StartCoroutine(shoot2());
    }
}
