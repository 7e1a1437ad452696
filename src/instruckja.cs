using System;
using UnityEngine;
using Attribute = System.Attribute;

/// <summary>
/// Full-screen instructions image, drawn while paused and guzikdemo.instrukcja is set.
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
        bool flag0 = true;
        // Only guzikdemo's flag is read here, not guzik's.
        if (pausemenu.pause == flag0 && guzikdemo.instrukcja == flag0)
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), texture, ScaleMode.ScaleToFit, true, 0);
    }

    virtual public void Main()
    {
    }
}
