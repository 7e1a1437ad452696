/*
 * Runs the scoreboard for level09. Start gives one cannon ball and one explode ball, and records
 * level09 in guzik.numer. Update copies counterzderzen.counter, saves it as highscore09 in
 * PlayerPrefs when it meets or beats the stored value, and refreshes the texts. A stored highscore
 * of 7000 shows the unlock texts and sets mianShooter.gotowe. Once the stored highscore reaches
 * 10, the medal texture is turned off.
 */
using System;
using UnityEngine;

[Serializable]
public class counterlevel09 : MonoBehaviour
{
    public static int counter09;
    public GUIText guiscore;
    public GUIText highguiscore;
    public static int highscore09;
    public GUIText unlock;
    public GUIText unlock2;
    public GUITexture goldmedal;
    private bool unlocked;
    private bool gold;

    public virtual void Start()
    {
        mianShooter.cannonBalls = 1;
        mianShooter.explodeBalls = 1;
        mianShooter.bounceBalls = 0;
        mianShooter.bigBalls = 0;
        mianShooter.bombBalls = 0;
        guzik.numer = "level09";
    }

    public virtual void Update()
    {
        highscore09 = PlayerPrefs.GetInt("highscore09");
        counter09 = counterzderzen.counter;
        // For example, with 6500 stored and a current score of 7000, 7000 is saved and the level
        // unlocks in the same frame.
        if (counter09 >= highscore09)
        {
            highscore09 = counter09;
            PlayerPrefs.SetInt("highscore09", highscore09);
        }
        highguiscore.text = "Highscore: " + highscore09;
        guiscore.text = "Score: " + counter09;
        if (highscore09 >= 7000)
            unlocked = true;

        if (highscore09 >= 10)
            gold = true;

        // The else branch turns both texts off until unlocked is set. Once set, unlocked is never
        // cleared.
        if (unlocked)
        {
            unlock.enabled = true;
            unlock2.enabled = true;
        }
        else
        {
            unlock.enabled = false;
            unlock2.enabled = false;
        }
        if (gold)
            goldmedal.enabled = false;

        if (unlocked)
            mianShooter.gotowe = true;
        else
            mianShooter.gotowe = false;
    }
}
