using System;
using UnityEngine;

/// <summary>
/// Full-screen instructions image, drawn while paused and guzik.instrukcja or guzikdemo.instrukcja is set.
/// </summary>
[Serializable]
public class instruckja : MonoBehaviour
{
    public Texture texture;

    public instruckja()
    {
    }

    virtual public void Start()
    {
    }

    virtual public void Update()
    {
    }

    virtual public void OnGUI()
    {
        // Either pause menu can ask for it: guzik in the levels, guzikdemo in the demo.
        if (pausemenu.pause && (guzik.instrukcja || guzikdemo.instrukcja))
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), texture, ScaleMode.ScaleToFit, true, 0);
    }

    virtual public void Main()
    {
    }
}
