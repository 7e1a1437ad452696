/*
 * Tracks the score for level14. Each frame it copies counterzderzen.counter into counter14, saves
 * any score at or above the stored best under the PlayerPrefs key highscore14, and writes both
 * numbers to GUIText labels. Start sets three cannon balls and one explode ball on mianShooter and
 * sets guzik.numer to "level14". A best of 10000 unlocks the level and 1000000 shows the gold
 * medal.
 */
using System;
using UnityEngine;

[Serializable]
public class counterlevel14 : MonoBehaviour
{
    [NonSerialized]
    public static int counter14;
    public GUIText guiscore;
    public GUIText highguiscore;
    [NonSerialized]
    public static int highscore14;
    public GUIText unlock;
    public GUIText unlock2;
    public GUITexture goldmedal;
    private bool unlocked;
    private bool gold;
    public virtual void Start()
    {
        mianShooter.cannonBalls = 3;
        mianShooter.explodeBalls = 1;
        mianShooter.bounceBalls = 0;
        mianShooter.bigBalls = 0;
        mianShooter.bombBalls = 0;
        guzik.numer = "level14";
    }

    public virtual void Update()
    {
        // PlayerPrefs.GetInt returns 0 when highscore14 is missing, so any score of 0 or more is
        // saved on the first frame.
        highscore14 = PlayerPrefs.GetInt("highscore14");
        counter14 = counterzderzen.counter;
        if (counter14 >= highscore14)
        {
            highscore14 = counter14;
            PlayerPrefs.SetInt("highscore14", highscore14);
        }

        highguiscore.text = "Highscore: " + highscore14;
        guiscore.text = "Score: " + counter14;

        // These checks read the best loaded above, so a new record unlocks in the same frame it is
        // saved.
        if (highscore14 >= 10000)
        {

            unlocked = true;

        }

        if (highscore14 >= 1000000)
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
