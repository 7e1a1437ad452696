/*
 * Tracks the score for level12. Each frame it copies counterzderzen.counter into counter12, saves
 * it under the PlayerPrefs key highscore12 when it is at or above the stored best, and updates the
 * score and highscore labels. Start sets one cannon ball and two bounce balls on mianShooter and
 * sets guzik.numer to "level12". A best of 8000 unlocks the level and 10000000 earns gold.
 */
using System;
using UnityEngine;

[Serializable]
public class counterlevel12 : MonoBehaviour
{
    [NonSerialized]
    public static int counter12;
    public GUIText guiscore;
    public GUIText highguiscore;
    [NonSerialized]
    public static int highscore12;
    public GUIText unlock;
    public GUIText unlock2;
    public GUITexture goldmedal;
    private bool unlocked;
    private bool gold;
    /// <summary>
    /// Runs once when the component starts. The ball counts are static fields on mianShooter, so
    /// these values replace whatever counts were set before.
    /// </summary>
    public virtual void Start()
    {
        mianShooter.cannonBalls = 1;
        mianShooter.explodeBalls = 0;
        mianShooter.bounceBalls = 2;
        mianShooter.bigBalls = 0;
        mianShooter.bombBalls = 0;
        guzik.numer = "level12";
    }

    public virtual void Update()
    {
        highscore12 = PlayerPrefs.GetInt("highscore12");
        counter12 = counterzderzen.counter;
        if (counter12 >= highscore12)
        {
            highscore12 = counter12;
            PlayerPrefs.SetInt("highscore12", highscore12);
        }

        highguiscore.text = "Highscore: " + highscore12;
        guiscore.text = "Score: " + counter12;

        if (highscore12 >= 8000)
        {

            unlocked = true;

        }

        if (highscore12 >= 10000000)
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
