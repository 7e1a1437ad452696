/*
 * Draws an immediate-mode menu on every GUI pass. A Level 2 button plays this object's audio, a
 * Print button logs, and a centred 300 by 200 box holds Quit and Main Menu buttons.
 */
using System;
using UnityEngine;

[Serializable]
public class guimenuskrypt : MonoBehaviour
{
    public GUISkin newSkin;

    public guimenuskrypt()
    {
    }

    virtual public void OnGUI()
    {
        if (GUI.Button(new Rect(20, 70, 80, 20), "Level 2"))
            this.audio.Play();
        // The first button is drawn before newSkin is applied, so it uses the skin already in
        // effect; everything after it uses newSkin.
        GUI.skin = newSkin;
        if (GUI.Button(new Rect(55, 50, 180, 40), "Print"))
            UnityEngine.MonoBehaviour.print("allaalssss");
        // Group coordinates are relative. With Screen.width 800 the box starts at x 250, so Quit
        // sits at screen x 305, y 200.
        GUI.BeginGroup(new Rect(Screen.width / 2 - 150, 50, 300, 200));
        GUI.Box(new Rect(0, 0, 300, 200), string.Empty);
        if (GUI.Button(new Rect(55, 150, 180, 40), "Quit"))
            Application.Quit();
        if (GUI.Button(new Rect(55, 100, 180, 40), "Main Menu"))
            Application.LoadLevel("menu");
        GUI.EndGroup();
    }

    virtual public void Main()
    {
    }
}
