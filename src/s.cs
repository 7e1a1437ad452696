/*
 * Main starts a coroutine that waits one second and then loads the "menu0" scene; Start and Update
 * do nothing.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class s : MonoBehaviour
{
    public s()
    {
    }

    virtual public void Start()
    {
    }

    virtual public void Update()
    {
    }

    virtual public IEnumerator intro()
    {
        yield return new WaitForSeconds(1);
        UnityEngine.Application.LoadLevel("menu0");
    }

    virtual public void Main()
    {
        StartCoroutine(intro());
    }
}
