/*
 * Runs the scoreboard for level07. Start gives three cannon balls and records level07 in
 * guzik.numer. Update copies counterzderzen.counter, saves it as highscore07 in PlayerPrefs when
 * it meets or beats the stored value, and refreshes the texts. A stored highscore of 25000 shows
 * the unlock texts and sets mianShooter.gotowe. While gold is set, the medal texture is turned
 * off.
 */
using System;
using UnityEngine;

[Serializable]
public class counterlevel07 : MonoBehaviour
{
    public static int counter07;
    public GUIText guiscore;
    public GUIText highguiscore;
    public static int highscore07;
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
        guzik.numer = "level07";
    }

    public virtual void Update()
    {
        highscore07 = PlayerPrefs.GetInt("highscore07");
        counter07 = counterzderzen.counter;
        // For example, with 20000 stored and a current score of 25000, 25000 is saved and the
        // level unlocks in the same frame.
        if (counter07 >= highscore07)
        {
            highscore07 = counter07;
            PlayerPrefs.SetInt("highscore07", highscore07);
        }
        highguiscore.text = "Highscore: " + highscore07;
        guiscore.text = "Score: " + counter07;
        MonoBehaviour.print(counter07);
        if (highscore07 >= 25000)
            unlocked = true;

        if (highscore07 >= 0)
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
