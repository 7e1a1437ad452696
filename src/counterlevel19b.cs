/*
 * Tracks the score for level19b. Each frame it copies counterzderzen.counter into counter19b,
 * saves it under the PlayerPrefs key highscore19b when it is at or above the best, and refreshes
 * the score and highscore labels. Start gives mianShooter two cannon balls and one bomb ball,
 * zeroes the rest and sets guzik.numer to "level19b". A best of 7000 unlocks the level and 100000
 * earns gold.
 */
using System;
using UnityEngine;

[Serializable]
public class counterlevel19b : MonoBehaviour
{
    [NonSerialized]
    public static int counter19b;
    public GUIText guiscore;
    public GUIText highguiscore;
    [NonSerialized]
    public static int highscore19b;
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
        mianShooter.bombBalls = 1;
        guzik.numer = "level19b";
    }

    public virtual void Update()
    {
        highscore19b = PlayerPrefs.GetInt("highscore19b");
        counter19b = counterzderzen.counter;
        // Because the test is >=, ties also save. With a best of 6500 and a score of 7000, 7000 is
        // saved and the unlock below passes in the same frame.
        if (counter19b >= highscore19b)
        {
            highscore19b = counter19b;
            PlayerPrefs.SetInt("highscore19b", highscore19b);
        }

        highguiscore.text = "Highscore: " + highscore19b;
        guiscore.text = "Score: " + counter19b;

        // The threshold tests the stored best, so an unlock earned in an earlier session shows
        // immediately.
        if (highscore19b >= 7000)
        {

            unlocked = true;

        }

        if (highscore19b >= 100000)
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
