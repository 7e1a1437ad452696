/*
 * Starts the level with one cannon ball and registers its scene name for Restart. Each frame it
 * copies counterzderzen.counter into counter23, stores a new best under "highscore23" and updates
 * both texts. It turns on the unlock texts, mianShooter.gotowe and the gold medal from two
 * thresholds on that best.
 */
using System;
using UnityEngine;

[Serializable]
public class counterlevel23 : MonoBehaviour
{
    [NonSerialized]
    public static int counter23;
    public GUIText guiscore;
    public GUIText highguiscore;
    [NonSerialized]
    public static int highscore23;
    public GUIText unlock;
    public GUIText unlock2;
    public GUITexture goldmedal;
    private bool unlocked;
    private bool gold;
    public counterlevel23()
    {
    }

    static counterlevel23()
    {
    }

    virtual public void Start()
    {
        mianShooter.cannonBalls = 1;
        mianShooter.explodeBalls = 0;
        mianShooter.bounceBalls = 0;
        mianShooter.bigBalls = 0;
        mianShooter.bombBalls = 0;
        guzik.numer = "level23";
    }

    virtual public void Update()
    {
        highscore23 = UnityEngine.PlayerPrefs.GetInt("highscore23");
        counter23 = counterzderzen.counter;
        // counter23 stays 0 until counterzderzen's first click, and 0 >= 0, so a missing key is
        // saved as 0 straight away.
        if (counter23 >= highscore23)
        {
            highscore23 = counter23;
            UnityEngine.PlayerPrefs.SetInt("highscore23", highscore23);
        }
        highguiscore.text = "Highscore: " + highscore23;
        guiscore.text = "Score: " + counter23;
        // Gold needs only 1000 while the unlock needs 7000. A best of 5000 therefore shows the
        // medal without the unlock texts and leaves mianShooter.gotowe false.
        if (highscore23 >= 7000)
            unlocked = true;
        if (highscore23 >= 1000)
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
