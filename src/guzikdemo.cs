/*
 * The demo's pause menu, built like guzik's but forced open with the instructions in Start. The
 * first key press, or Escape at any time, hides them and unpauses. Restart loads "level17", Main
 * Menu loads "menu0" after zeroing counterlevel00's statics, and the last entry opens a web page
 * instead of quitting.
 */
using System;
using UnityEngine;

[Serializable]
public class guzikdemo : MonoBehaviour
{
    [NonSerialized]
    public static bool instrukcja;
    public GUIText resume;
    public GUIText restart;
    public GUIText instructions;
    public GUIText mainmenu;
    public GUIText endgame;
    /// <summary>
    /// Set on the first key press so the any-key dismissal happens only once for this component.
    /// </summary>
    private bool raaz;
    /// <summary>
    /// Same static 1 to 5 selection as guzik's, but held separately.
    /// </summary>
    [NonSerialized]
    public static int pozycja = 1;
    [NonSerialized]
    public static string numer;

    public guzikdemo()
    {
    }

    virtual public void Start()
    {
        // Both flags are static and shared with instruckja and the level menus, so the demo starts
        // paused with the instructions showing.
        instrukcja = true;
        pausemenu.pause = true;
    }

    virtual public void Update()
    {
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
        // Both Up checks run in one frame, so from 1 the selection goes to 0 and wraps to 5. Down
        // below does the same from 5 to 1.
        if (UnityEngine.Input.GetKeyDown(KeyCode.W) || UnityEngine.Input.GetKeyDown(KeyCode.UpArrow))
            if (pozycja > 0 && pausemenu.pause)
                pozycja--;
        if (UnityEngine.Input.GetKeyDown(KeyCode.W) || UnityEngine.Input.GetKeyDown(KeyCode.UpArrow))
            if (pozycja == 0 && pausemenu.pause)
                pozycja = 5;
        if (UnityEngine.Input.GetKeyDown(KeyCode.S) || UnityEngine.Input.GetKeyDown(KeyCode.DownArrow))
            if (pozycja < 6 && pausemenu.pause)
                pozycja++;
        if (UnityEngine.Input.GetKeyDown(KeyCode.S) || UnityEngine.Input.GetKeyDown(KeyCode.DownArrow))
            if (pozycja == 6 && pausemenu.pause)
                pozycja = 1;
        if (pozycja == 1)
            resume.fontSize = 50;
        else
            resume.fontSize = 30;
        if (UnityEngine.Input.GetKeyDown(KeyCode.Return) && pozycja == 1 && pausemenu.pause)
            pausemenu.pause = false;
        if (pozycja == 2)
            restart.fontSize = 50;
        else
            restart.fontSize = 30;
        if (UnityEngine.Input.GetKeyDown(KeyCode.Return) && pozycja == 2 && pausemenu.pause)
        {
            // pause is static, so it is cleared before loading; otherwise the level would open
            // paused.
            pausemenu.pause = false;
            UnityEngine.Application.LoadLevel("level17");
            pausemenu.pause = false;
        }
        if (pozycja == 3)
            instructions.fontSize = 50;
        else
            instructions.fontSize = 30;
        if (UnityEngine.Input.GetKeyDown(KeyCode.Return) && pozycja == 3 && pausemenu.pause)
            instrukcja = true;
        // Escape hides the instructions and resumes, whatever entry is selected.
        if (UnityEngine.Input.GetKeyDown(KeyCode.Escape))
        {
            instrukcja = false;
            pausemenu.pause = false;
        }
        // This runs after the menu checks above, so the first press also acts on the menu while
        // still paused. Pressing Down moves the selection from 1 to 2, and the same frame then
        // unpauses.
        if (UnityEngine.Input.anyKey && !raaz)
        {
            instrukcja = false;
            pausemenu.pause = false;
            raaz = true;
        }
        if (pozycja == 4)
            this.mainmenu.fontSize = 50;
        else
            this.mainmenu.fontSize = 30;
        // counterlevel00's statics outlive the scene, so they are zeroed before leaving.
        if (UnityEngine.Input.GetKeyDown(KeyCode.Return) && pozycja == 4 && pausemenu.pause)
        {
            counterlevel00.highscore00 = 0;
            counterlevel00.counter00 = 0;
            UnityEngine.Application.LoadLevel("menu0");
            pausemenu.pause = false;
        }
        if (pozycja == 5)
            endgame.fontSize = 50;
        else
            endgame.fontSize = 30;
        // This last entry opens a web page rather than quitting, then resumes play.
        if (UnityEngine.Input.GetKeyDown(KeyCode.Return) && pozycja == 5 && pausemenu.pause)
        {
            UnityEngine.Application.OpenURL("http://www.desura.com/games/left-one-stone");
            pausemenu.pause = false;
        }
    }

    virtual public void Main()
    {
    }
}
