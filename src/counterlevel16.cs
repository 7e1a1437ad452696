/*
 * Tracks the score for level16. Each frame it copies counterzderzen.counter into counter16, saves
 * it under the PlayerPrefs key highscore16 when it reaches the stored best, and updates the two
 * GUIText labels. Start sets two cannon balls on mianShooter, zeroes the other four counts and
 * sets guzik.numer to "level16". A best of 12000 unlocks the level and 10000000 earns the gold
 * medal.
 */
using System;
using UnityEngine;

[Serializable]
public class counterlevel16 : MonoBehaviour
{
    [NonSerialized]
    public static int counter16;
    public GUIText guiscore;
    public GUIText highguiscore;
    [NonSerialized]
    public static int highscore16;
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
        guzik.numer = "level16";
    }

    public virtual void Update()
    {
        // The best is reread from PlayerPrefs every frame, and a key that was never written yields
        // 0.
        highscore16 = PlayerPrefs.GetInt("highscore16");
        counter16 = counterzderzen.counter;
        if (counter16 >= highscore16)
        {
            highscore16 = counter16;
            PlayerPrefs.SetInt("highscore16", highscore16);
        }

        highguiscore.text = "Highscore: " + highscore16;
        guiscore.text = "Score: " + counter16;

        // The test uses the stored best, not the current score. A best of 12000 from an earlier
        // play unlocks again as soon as the level starts.
        if (highscore16 >= 12000)
        {

            unlocked = true;

        }

        if (highscore16 >= 10000000)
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
