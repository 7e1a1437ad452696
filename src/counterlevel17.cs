/*
 * Tracks the score for level17. counterzderzen.counter is copied into counter17 each frame, saved
 * under the PlayerPrefs key highscore17 when it is at or above the best, and displayed with that
 * best on GUIText labels. Start gives mianShooter three cannon balls, zeroes the other counts and
 * sets guzik.numer to "level17". Unlocking needs a best of 18000 and gold needs 100000.
 */
using System;
using UnityEngine;

[Serializable]
public class counterlevel17 : MonoBehaviour
{
    [NonSerialized]
    public static int counter17;
    public GUIText guiscore;
    public GUIText highguiscore;
    [NonSerialized]
    public static int highscore17;
    public GUIText unlock;
    public GUIText unlock2;
    public GUITexture goldmedal;
    private bool unlocked;
    private bool gold;
    public virtual void Start()
    {
        mianShooter.cannonBalls = 3;
        mianShooter.explodeBalls = 0;
        mianShooter.bounceBalls = 0;
        mianShooter.bigBalls = 0;
        mianShooter.bombBalls = 0;
        guzik.numer = "level17";
    }

    public virtual void Update()
    {
        highscore17 = PlayerPrefs.GetInt("highscore17");
        counter17 = counterzderzen.counter;
        // Equal values also pass this test, so a score equal to the best rewrites the key. With a
        // best of 17500 and a score of 18000, 18000 is saved.
        if (counter17 >= highscore17)
        {
            highscore17 = counter17;
            PlayerPrefs.SetInt("highscore17", highscore17);
        }

        highguiscore.text = "Highscore: " + highscore17;
        guiscore.text = "Score: " + counter17;
        if (highscore17 >= 18000)
        {

            unlocked = true;

        }

        // The flags are never cleared here, so the medal and the unlock persist once their
        // thresholds are met.
        if (highscore17 >= 100000)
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
