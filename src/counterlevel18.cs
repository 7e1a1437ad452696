/*
 * Tracks the score for level18. Each frame it copies counterzderzen.counter into counter18, keeps
 * the best under the PlayerPrefs key highscore18, and writes the score and the best to GUIText
 * labels. Start sets two cannon balls and two big balls on mianShooter, zeroes the other counts
 * and sets guzik.numer to "level18". A best of 45000 unlocks the level and 100000 earns gold.
 */
using System;
using UnityEngine;

[Serializable]
public class counterlevel18 : MonoBehaviour
{
    [NonSerialized]
    public static int counter18;
    public GUIText guiscore;
    public GUIText highguiscore;
    [NonSerialized]
    public static int highscore18;
    public GUIText unlock;
    public GUIText unlock2;
    public GUITexture goldmedal;
    private bool unlocked;
    private bool gold;
    /// <summary>
    /// Runs once on start. The counts are static on mianShooter, so they overwrite the values left
    /// by the previous level's script.
    /// </summary>
    public virtual void Start()
    {
        mianShooter.cannonBalls = 2;
        mianShooter.explodeBalls = 0;
        mianShooter.bounceBalls = 0;
        mianShooter.bigBalls = 2;
        mianShooter.bombBalls = 0;
        guzik.numer = "level18";
    }

    public virtual void Update()
    {
        highscore18 = PlayerPrefs.GetInt("highscore18");
        counter18 = counterzderzen.counter;
        if (counter18 >= highscore18)
        {
            highscore18 = counter18;
            PlayerPrefs.SetInt("highscore18", highscore18);
        }

        highguiscore.text = "Highscore: " + highscore18;
        guiscore.text = "Score: " + counter18;
        // The unlock check compares against the best just loaded or saved, so crossing 45000
        // unlocks in the same frame.
        if (highscore18 >= 45000)
        {

            unlocked = true;

        }

        if (highscore18 >= 100000)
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
