/*
 * Runs the scoreboard for level06. Start gives two cannon balls and records level06 in
 * guzik.numer. Update copies counterzderzen.counter, saves it as highscore06 in PlayerPrefs when
 * it meets or beats the stored value, and refreshes the texts. A stored highscore of 11000 shows
 * the unlock texts and sets mianShooter.gotowe. While gold is set, the medal texture is turned
 * off.
 */
using System;
using UnityEngine;

[Serializable]
public class counterlevel06 : MonoBehaviour
{
    public static int counter06;
    public GUIText guiscore;
    public GUIText highguiscore;
    public static int highscore06;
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
        guzik.numer = "level06";
    }

    public virtual void Update()
    {
        highscore06 = PlayerPrefs.GetInt("highscore06");
        counter06 = counterzderzen.counter;
        // For example, with 10000 stored and a current score of 11000, 11000 is saved and the
        // level unlocks in the same frame.
        if (counter06 >= highscore06)
        {
            highscore06 = counter06;
            PlayerPrefs.SetInt("highscore06", highscore06);
        }
        highguiscore.text = "Highscore: " + highscore06;
        guiscore.text = "Score: " + counter06;
        if (highscore06 >= 11000)
            unlocked = true;

        if (highscore06 >= 0)
            gold = true;

        // The else branch turns both texts off until unlocked is set. Once set, unlocked is never
        // cleared.
        if (unlocked)
        {
            MonoBehaviour.print("co jest grane?");
            unlock.enabled = true;
            unlock2.enabled = true;
        }
        else
        {
            unlock.enabled = false;
            unlock2.enabled = false;
        }
        if (unlocked)
            mianShooter.gotowe = true;

        else
            mianShooter.gotowe = false;

        if (gold)
        {
            MonoBehaviour.print("co jest grane?");
            goldmedal.enabled = false;
        }
    }
}
