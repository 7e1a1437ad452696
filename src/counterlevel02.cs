/*
 * Runs the scoreboard for level02. Start gives two cannon balls and none of the other types, and
 * records level02 in guzik.numer. Update copies counterzderzen.counter, saves it as highscore02 in
 * PlayerPrefs when it meets or beats the stored value, and refreshes the texts. A stored highscore
 * of 6000 shows the unlock texts and sets mianShooter.gotowe, and 18000 shows the gold medal.
 */
using System;
using UnityEngine;

[Serializable]
public class counterlevel02 : MonoBehaviour
{
    public static int counter02;
    public GUIText guiscore;
    public GUIText highguiscore;
    public static int highscore02;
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
        guzik.numer = "level02";
    }

    public virtual void Update()
    {
        highscore02 = PlayerPrefs.GetInt("highscore02");
        counter02 = counterzderzen.counter;
        // For example, with 4000 stored and a current score of 4500, 4500 is saved and shown as
        // the highscore in the same frame.
        if (counter02 >= highscore02)
        {
            highscore02 = counter02;
            PlayerPrefs.SetInt("highscore02", highscore02);
        }
        highguiscore.text = "Highscore: " + highscore02;
        guiscore.text = "Score: " + counter02;
        MonoBehaviour.print(counter02);
        // unlocked and gold are only ever set and never cleared, and nothing here disables the
        // texts or medal, so once shown they stay on.
        if (highscore02 >= 6000)
            unlocked = true;

        if (highscore02 >= 18000)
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
