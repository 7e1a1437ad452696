/*
 * Tracks the score for level15. The live counter from counterzderzen is copied into counter15 each
 * frame and saved under the PlayerPrefs key highscore15 whenever it is at or above the best, and
 * both values are shown on GUIText labels. Start gives mianShooter two cannon balls, zeroes the
 * rest and sets guzik.numer to "level15". Unlocking needs 26000 and gold needs 10000000.
 */
using System;
using UnityEngine;

[Serializable]
public class counterlevel15 : MonoBehaviour
{
    [NonSerialized]
    public static int counter15;
    public GUIText guiscore;
    public GUIText highguiscore;
    [NonSerialized]
    public static int highscore15;
    public GUIText unlock;
    public GUIText unlock2;
    public GUITexture goldmedal;
    private bool unlocked;
    private bool gold;
    public virtual void Start()
    {
        mianShooter.cannonBalls = 2;
        mianShooter.explodeBalls = 0;
        mianShooter.bounceBalls = 0;
        mianShooter.bigBalls = 0;
        mianShooter.bombBalls = 0;
        guzik.numer = "level15";
    }

    public virtual void Update()
    {
        highscore15 = PlayerPrefs.GetInt("highscore15");
        counter15 = counterzderzen.counter;
        // Because of >=, the key is rewritten on ties as well. A score of 26000 against a best of
        // 25000 saves 26000 and passes the unlock check below.
        if (counter15 >= highscore15)
        {
            highscore15 = counter15;
            PlayerPrefs.SetInt("highscore15", highscore15);
        }

        highguiscore.text = "Highscore: " + highscore15;
        guiscore.text = "Score: " + counter15;
        if (highscore15 >= 26000)
        {

            unlocked = true;

        }

        // gold is only ever set to true in this class, so the medal stays visible once earned.
        if (highscore15 >= 10000000)
        {

            gold = true;

        }
        if (unlocked)
        {
            print("co jest grane?");
            this.unlock.enabled = true;
            this.unlock2.enabled = true;
        }
        else
        {
            this.unlock.enabled = false;
            this.unlock2.enabled = false;
        }

        if (unlocked) mianShooter.gotowe = true;
        else mianShooter.gotowe = false;

        if (gold)
        {
            print("co jest grane?");
            this.goldmedal.enabled = true;
        }
        else this.goldmedal.enabled = false;


    }
}
