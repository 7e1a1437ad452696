/*
 * Tracks the score for level13. The live counterzderzen.counter is copied into counter13 each
 * frame, kept as the best under the PlayerPrefs key highscore13 when it reaches that best, and
 * shown on two GUIText labels. Start gives mianShooter four cannon balls, zeroes the other counts
 * and sets guzik.numer to "level13". Unlocking needs a best of 8000 and gold needs 1000000.
 */
using System;
using UnityEngine;

[Serializable]
public class counterlevel13 : MonoBehaviour
{
    [NonSerialized]
    public static int counter13;
    public GUIText guiscore;
    public GUIText highguiscore;
    [NonSerialized]
    public static int highscore13;
    public GUIText unlock;
    public GUIText unlock2;
    public GUITexture goldmedal;
    private bool unlocked;
    private bool gold;
    public virtual void Start()
    {
        mianShooter.cannonBalls = 4;
        mianShooter.explodeBalls = 0;
        mianShooter.bounceBalls = 0;
        mianShooter.bigBalls = 0;
        mianShooter.bombBalls = 0;
        guzik.numer = "level13";
    }

    public virtual void Update()
    {
        highscore13 = PlayerPrefs.GetInt("highscore13");
        counter13 = counterzderzen.counter;
        // Because the test is >=, equal scores also trigger a write. For example, a stored best of
        // 3000 and a score of 3000 rewrites 3000.
        if (counter13 >= highscore13)
        {
            highscore13 = counter13;
            PlayerPrefs.SetInt("highscore13", highscore13);
        }

        highguiscore.text = "Highscore: " + highscore13;
        guiscore.text = "Score: " + counter13;

        if (highscore13 >= 8000)
        {

            unlocked = true;

        }

        if (highscore13 >= 1000000)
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

        if (gold)
        {
            print("co jest grane?");
            this.goldmedal.enabled = true;
        }
        else this.goldmedal.enabled = false;

        // gotowe is set from unlocked every frame, so it stays true once the stored best has
        // passed 8000.
        if (unlocked) mianShooter.gotowe = true;
        else mianShooter.gotowe = false;

    }
}
