/*
 * Tracks the score for level10. Each frame it copies counterzderzen.counter into counter10, saves
 * it under the PlayerPrefs key highscore10 when it is at or above the stored best, and writes both
 * values to the two GUIText labels. Start runs first and sets mianShooter's five ball counts and
 * guzik.numer. A best of 10000 shows both unlock labels and sets mianShooter.gotowe, and a best of
 * 1000 shows the gold medal.
 */
using System;
using UnityEngine;

[Serializable]
public class counterlevel10 : MonoBehaviour
{
    [NonSerialized]
    public static int counter10;
    public GUIText guiscore;
    public GUIText highguiscore;
    [NonSerialized]
    public static int highscore10;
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
        guzik.numer = "level10";
    }

    public virtual void Update()
    {
        // GetInt returns 0 for a key that was never written, so the first run starts from a best
        // of 0.
        highscore10 = PlayerPrefs.GetInt("highscore10");
        counter10 = counterzderzen.counter;
        if (counter10 >= highscore10)
        {
            highscore10 = counter10;
            PlayerPrefs.SetInt("highscore10", highscore10);
        }

        highguiscore.text = "Highscore: " + highscore10;
        guiscore.text = "Score: " + counter10;

        // Both flags are only ever set to true, so once reached they stay on for the life of this
        // component.
        if (highscore10 >= 10000)
        {

            unlocked = true;

        }

        if (highscore10 >= 1000)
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
