/*
 * Runs the in-level pause menu. While pausemenu.pause is set, it shows five GUIText entries and
 * moves a shared selection with W/S or the arrow keys, enlarging the selected entry. On Return it
 * resumes, reloads the scene named in numer, or asks instruckja to draw the instructions. It can
 * also return to "menu2" after zeroing counterlevel00's statics, or quit. Level scripts set numer
 * in their Start.
 */
using System;
using UnityEngine;

[Serializable]
public class guzik : MonoBehaviour
{
    [NonSerialized]
    public static bool instrukcja;
    public GUIText resume;
    public GUIText restart;
    public GUIText instructions;
    public GUIText mainmenu;
    public GUIText endgame;
    /// <summary>
    /// Selected entry, kept in 1 to 5 by the wrap logic below. Being static, it survives scene
    /// loads, so the menu reopens on the last selection.
    /// </summary>
    [NonSerialized]
    public static int pozycja = 1;
    /// <summary>
    /// Scene name set by each level's Start, such as "level21"; Restart reloads it.
    /// </summary>
    [NonSerialized]
    public static string numer;

    public guzik()
    {
    }

    virtual public void Start()
    {
    }

    virtual public void Update()
    {
        // Entries are shown only while pausemenu.pause is set.
        if (!pausemenu.pause)
        {
            resume.active = false;
            restart.active = false;
            instructions.active = false;
            this.mainmenu.active = false;
            endgame.active = false;
        }
        else
        {
            resume.active = true;
            restart.active = true;
            instructions.active = true;
            this.mainmenu.active = true;
            endgame.active = true;
        }
        // Both Up checks run in the same frame. From 1 the first drops to 0 and the second wraps
        // to 5, so the selection never rests at 0.
        if (UnityEngine.Input.GetKeyDown(KeyCode.W) || UnityEngine.Input.GetKeyDown(KeyCode.UpArrow))
            if (pozycja > 0 && pausemenu.pause)
                pozycja--;
        if (UnityEngine.Input.GetKeyDown(KeyCode.W) || UnityEngine.Input.GetKeyDown(KeyCode.UpArrow))
            if (pozycja == 0 && pausemenu.pause)
                pozycja = 5;
        // Likewise Down from 5 goes to 6 and then wraps to 1.
        if (UnityEngine.Input.GetKeyDown(KeyCode.S) || UnityEngine.Input.GetKeyDown(KeyCode.DownArrow))
            if (pozycja < 6 && pausemenu.pause)
                pozycja++;
        if (UnityEngine.Input.GetKeyDown(KeyCode.S) || UnityEngine.Input.GetKeyDown(KeyCode.DownArrow))
            if (pozycja == 6 && pausemenu.pause)
                pozycja = 1;
        // The selected entry is drawn at size 50 and the rest at 30.
        if (pozycja == 1)
            resume.fontSize = 50;
        else
            resume.fontSize = 30;
        // Return acts only while paused. Resume just clears the flag.
        if (UnityEngine.Input.GetKeyDown(KeyCode.Return) && pozycja == 1 && pausemenu.pause)
            pausemenu.pause = false;
        if (pozycja == 2)
            restart.fontSize = 50;
        else
            restart.fontSize = 30;
        // pause is static, so it is cleared before the load; otherwise the reloaded scene would
        // open paused.
        if (UnityEngine.Input.GetKeyDown(KeyCode.Return) && pozycja == 2 && pausemenu.pause)
        {
            pausemenu.pause = false;
            UnityEngine.Application.LoadLevel(numer);
            pausemenu.pause = false;
        }
        if (pozycja == 3)
            instructions.fontSize = 50;
        else
            instructions.fontSize = 30;
        // While this flag is set and the game is paused, instruckja draws the instructions.
        if (UnityEngine.Input.GetKeyDown(KeyCode.Return) && pozycja == 3 && pausemenu.pause)
            instrukcja = true;
        if (pozycja == 4)
            this.mainmenu.fontSize = 50;
        else
            this.mainmenu.fontSize = 30;
        // counterlevel00's statics outlive the scene, so they are zeroed here before leaving.
        if (UnityEngine.Input.GetKeyDown(KeyCode.Return) && pozycja == 4 && pausemenu.pause)
        {
            counterlevel00.highscore00 = 0;
            counterlevel00.counter00 = 0;
            UnityEngine.Application.LoadLevel("menu2");
            pausemenu.pause = false;
        }
        if (pozycja == 5)
            endgame.fontSize = 50;
        else
            endgame.fontSize = 30;
        if (UnityEngine.Input.GetKeyDown(KeyCode.Return) && pozycja == 5 && pausemenu.pause)
        {
            UnityEngine.Application.Quit();
            pausemenu.pause = false;
        }
    }

    virtual public void Main()
    {
    }
}
