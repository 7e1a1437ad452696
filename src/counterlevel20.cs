/*
 * Tracks the score for level20. counterzderzen.counter is copied into counter20 each frame, stored
 * under the PlayerPrefs key highscore20 whenever it reaches the best, and shown with that best on
 * two GUIText labels. Start sets one cannon ball on mianShooter, zeroes the other counts and sets
 * guzik.numer to "level20". Unlocking needs a best of 17000 and gold needs 100000.
 */
using System;
using UnityEngine;

[Serializable]
public class counterlevel20 : MonoBehaviour
{
    [NonSerialized]
    public static int counter20;
    public GUIText guiscore;
    public GUIText highguiscore;
    [NonSerialized]
    public static int highscore20;
    public GUIText unlock;
    public GUIText unlock2;
    public GUITexture goldmedal;
    private bool unlocked;
    private bool gold;
    public virtual void Start()
    {
        mianShooter.cannonBalls = 1;
        mianShooter.explodeBalls = 0;
        mianShooter.bounceBalls = 0;
        mianShooter.bigBalls = 0;
        mianShooter.bombBalls = 0;
        guzik.numer = "level20";
    }

    public virtual void Update()
    {
        // The best is reread each frame rather than cached, and a key that was never written
        // returns 0.
        highscore20 = PlayerPrefs.GetInt("highscore20");
        counter20 = counterzderzen.counter;
        if (counter20 >= highscore20)
        {
            highscore20 = counter20;
            PlayerPrefs.SetInt("highscore20", highscore20);
        }

        highguiscore.text = "Highscore: " + highscore20;
        guiscore.text = "Score: " + counter20;
        // unlocked is never reset to false in this class, so mianShooter.gotowe stays true once
        // 17000 has been reached.
        if (highscore20 >= 17000)
        {

            unlocked = true;

        }

        if (highscore20 >= 100000)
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
