/*
 * A menu entry that reads the saved "highscore00" and shows it in high1, keeping the cursor
 * visible and unlocked. Hovering enlarges br's font and arms klik, and a left-button release while
 * armed loads "load00". done01 is set once the saved best reaches minimum00.
 */
using System;
using UnityEngine;

[Serializable]
public class load00 : MonoBehaviour
{
    [NonSerialized]
    public static int minimum00 = 1000;
    public bool klik;
    public TextMesh br;
    public TextMesh high1;
    public bool done01;

    public load00()
    {
    }

    virtual public void Awake()
    {
        // Writes the threshold, 1000 by default, to PlayerPrefs each time this object wakes.
        UnityEngine.PlayerPrefs.SetInt("minimum00", minimum00);
    }

    virtual public void OnMouseEnter()
    {
        this.renderer.material.color = Color.white;
        br.fontSize = 550;
        klik = true;
    }

    virtual public void OnMouseExit()
    {
        this.renderer.material.color = Color.white;
        br.fontSize = 450;
        klik = false;
    }

    virtual public void Update()
    {
        // A missing key reads as 0, so done01 stays false until a best of at least 1000 is saved;
        // 999 leaves it false. Once set, done01 is never cleared here.
        int minimuma = UnityEngine.PlayerPrefs.GetInt("highscore00");
        Screen.lockCursor = false;
        Screen.showCursor = true;
        if (minimuma >= minimum00)
            done01 = true;
        if (UnityEngine.Input.GetMouseButtonUp(0) && klik)
            Application.LoadLevel("load00");
        high1.text = " " + minimuma;
    }

    virtual public void Main()
    {
    }
}
