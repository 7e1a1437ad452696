/*
 * Sets this level's ball counts and restart scene at start, then each frame copies the shared
 * collision score counterzderzen.counter into counter21 and saves it under "highscore21" when it
 * ties or beats the stored best. It also refreshes both score texts. A best of 22000 or more shows
 * the two unlock texts and sets mianShooter.gotowe, and 100000 or more shows the gold medal.
 */
using System;
using UnityEngine;

[Serializable]
public class counterlevel21 : MonoBehaviour
{
    [NonSerialized]
    public static int counter21;
    public GUIText guiscore;
    public GUIText highguiscore;
    [NonSerialized]
    public static int highscore21;
    public GUIText unlock;
    public GUIText unlock2;
    public GUITexture goldmedal;
    private bool unlocked;
    private bool gold;
    public counterlevel21()
    {
    }

    static counterlevel21()
    {
    }

    virtual public void Start()
    {
        // Two plain cannon balls and none of the other kinds for this level.
        mianShooter.cannonBalls = 2;
        mianShooter.explodeBalls = 0;
        mianShooter.bounceBalls = 0;
        mianShooter.bigBalls = 0;
        mianShooter.bombBalls = 0;
        // guzik reloads the scene named here when Restart is chosen from the pause menu.
        guzik.numer = "level21";
    }

    virtual public void Update()
    {
        // The best is reread from PlayerPrefs every frame rather than cached, so a value cleared
        // elsewhere is seen at once; a missing key reads as 0.
        highscore21 = UnityEngine.PlayerPrefs.GetInt("highscore21");
        counter21 = counterzderzen.counter;
        if (counter21 >= highscore21)
        {
            highscore21 = counter21;
            UnityEngine.PlayerPrefs.SetInt("highscore21", highscore21);
        }
        highguiscore.text = "Highscore: " + highscore21;
        guiscore.text = "Score: " + counter21;
        // Neither flag is cleared once set, so after a best of, say, 23000 the unlock texts stay
        // on for the rest of this scene.
        if (highscore21 >= 22000)
            unlocked = true;
        if (highscore21 >= 100000)
            gold = true;
        if (unlocked)
        {
            UnityEngine.MonoBehaviour.print("co jest grane?");
            this.unlock.enabled = true;
            unlock2.enabled = true;
        }
        else
        {
            this.unlock.enabled = false;
            unlock2.enabled = false;
        }
        if (unlocked)
            mianShooter.gotowe = true;
        else
            mianShooter.gotowe = false;
        if (gold)
        {
            UnityEngine.MonoBehaviour.print("co jest grane?");
            goldmedal.enabled = true;
        }
        else
            goldmedal.enabled = false;
    }

    virtual public void Main()
    {
    }
}
