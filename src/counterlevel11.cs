/*
 * Tracks the score for level11. counterzderzen.counter is copied into counter11 every frame and
 * saved under the PlayerPrefs key highscore11 whenever it reaches the stored best, and the score
 * and highscore labels are refreshed. Start gives mianShooter one cannon ball and zero of the
 * other four kinds, and sets guzik.numer to "level11". A best of 8000 unlocks the level and 1000
 * earns gold.
 */
using System;
using UnityEngine;

[Serializable]
public class counterlevel11 : MonoBehaviour
{
    [NonSerialized]
    public static int counter11;
    public GUIText guiscore;
    public GUIText highguiscore;
    [NonSerialized]
    public static int highscore11;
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
        guzik.numer = "level11";
    }

    public virtual void Update()
    {
        highscore11 = PlayerPrefs.GetInt("highscore11");
        counter11 = counterzderzen.counter;
        // Because the test is >=, a tie also rewrites the key. With a stored best of 7000 and a
        // score of 8200, 8200 is saved and the unlock check below passes in the same frame.
        if (counter11 >= highscore11)
        {
            highscore11 = counter11;
            PlayerPrefs.SetInt("highscore11", highscore11);
        }

        highguiscore.text = "Highscore: " + highscore11;
        guiscore.text = "Score: " + counter11;

        if (highscore11 >= 8000)
        {

            unlocked = true;

        }

        if (highscore11 >= 1000)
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
