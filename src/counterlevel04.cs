/*
 * Runs the scoreboard for level04. Start gives two cannon balls and none of the other types, and
 * records level04 in guzik.numer. Update copies counterzderzen.counter, saves it as highscore04 in
 * PlayerPrefs when it meets or beats the stored value, and refreshes the texts. A stored highscore
 * of 6000 shows the unlock texts and sets mianShooter.gotowe, and 18000 shows the gold medal.
 */
using System;
using UnityEngine;

[Serializable]
public class counterlevel04 : MonoBehaviour
{
    public static int counter04;
    public GUIText guiscore;
    public GUIText highguiscore;
    public static int highscore04;
    public GUIText unlock;
    public GUIText unlock2;
    public GUITexture goldmedal;
    private bool unlocked = false;
    private bool gold;

    public virtual void Start()
    {
        mianShooter.cannonBalls = 2;
        mianShooter.explodeBalls = 0;
        mianShooter.bounceBalls = 0;
        mianShooter.bigBalls = 0;
        mianShooter.bombBalls = 0;
        guzik.numer = "level04";
    }

    public virtual void Update()
    {
        highscore04 = PlayerPrefs.GetInt("highscore04");
        counter04 = counterzderzen.counter;
        // For example, with 5900 stored and a current score of 6000, 6000 is saved and the level
        // unlocks in the same frame.
        if (counter04 >= highscore04)
        {
            highscore04 = counter04;
            PlayerPrefs.SetInt("highscore04", highscore04);
        }
        highguiscore.text = "Highscore: " + highscore04;
        guiscore.text = "Score: " + counter04;
        MonoBehaviour.print(counter04);
        // unlocked and gold are only ever set and never cleared, and nothing here disables the
        // texts or medal, so once shown they stay on.
        if (highscore04 >= 6000)
            unlocked = true;

        if (highscore04 >= 18000)
            gold = true;

        if (unlocked)
        {
            MonoBehaviour.print("co jest grane?");
            unlock.enabled = true;
            unlock2.enabled = true;
        }

        if (unlocked)
            mianShooter.gotowe = true;

        else
            mianShooter.gotowe = false;

        if (gold)
        {
            MonoBehaviour.print("co jest grane?");
            goldmedal.enabled = true;
        }
    }
}
