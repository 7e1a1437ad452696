/*
 * Tracks the score for level11b. Each frame it copies counterzderzen.counter, keeps the best in
 * PlayerPrefs under highscore11b, and shows the score and the best on GUIText labels. Start gives
 * mianShooter two bounce balls, zeroes the other four counts and sets guzik.numer to "level11b".
 * Unlocking needs a best of 17000 and the gold medal needs 1000000.
 */
using System;
using UnityEngine;

[Serializable]
public class counterlevel11b : MonoBehaviour
{
    [NonSerialized]
    public static int counter11b;
    public GUIText guiscore;
    public GUIText highguiscore;
    [NonSerialized]
    public static int highscore11b;
    public GUIText unlock;
    public GUIText unlock2;
    public GUITexture goldmedal;
    private bool unlocked;
    private bool gold;
    public virtual void Start()
    {
        mianShooter.cannonBalls = 0;
        mianShooter.explodeBalls = 0;
        mianShooter.bounceBalls = 2;
        mianShooter.bigBalls = 0;
        mianShooter.bombBalls = 0;
        guzik.numer = "level11b";
    }

    public virtual void Update()
    {
        highscore11b = PlayerPrefs.GetInt("highscore11b");
        counter11b = counterzderzen.counter;
        if (counter11b >= highscore11b)
        {
            highscore11b = counter11b;
            PlayerPrefs.SetInt("highscore11b", highscore11b);
        }

        highguiscore.text = "Highscore: " + highscore11b;
        guiscore.text = "Score: " + counter11b;

        if (highscore11b >= 17000)
        {

            unlocked = true;

        }

        // Both thresholds test the saved best, not the live score. Because the key persists in
        // PlayerPrefs, a medal or unlock earned earlier shows again as soon as the level starts,
        // before any points are scored.
        if (highscore11b >= 1000000)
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
