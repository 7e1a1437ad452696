/*
 * Each frame sets mianShooter.cannonBalls to 15. While mianShooter.end is true, the immediate-mode
 * GUI is enabled, and P zeroes counterlevel00's counter and best before loading the "menu" scene.
 */
using System;
using UnityEngine;

[Serializable]
public class endlevel : MonoBehaviour
{
    public bool klik;

    public endlevel()
    {
    }

    virtual public void Start()
    {
    }

    virtual public void OnGUI()
    {
        GUI.enabled = mianShooter.end;
    }

    virtual public void Update()
    {
        mianShooter.cannonBalls = 15;
        if (UnityEngine.Input.GetKeyDown(KeyCode.P) && mianShooter.end)
        {
            // These statics outlive the scene, so they are zeroed before leaving it.
            counterlevel00.highscore00 = 0;
            counterlevel00.counter00 = 0;
            UnityEngine.Application.LoadLevel("menu");
        }
    }

    virtual public void Main()
    {
    }
}
