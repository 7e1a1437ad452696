/*
 * Runs the scoreboard for level01. Start gives two cannon balls and none of the other types, and
 * records level01 in guzik.numer. Update copies counterzderzen.counter, saves it as highscore01 in
 * PlayerPrefs when it meets or beats the stored value, and refreshes the texts. A stored highscore
 * of 8000 shows the unlock texts and sets mianShooter.gotowe, and 18000 shows the gold medal.
 */
using System;
using UnityEngine;

[Serializable]
public class counterlevel01 : MonoBehaviour
{
    public static int counter01;
    public GUIText guiscore;
    public GUIText highguiscore;
    public static int highscore01;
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
        guzik.numer = "level01";
    }

    public virtual void Update()
    {
        highscore01 = PlayerPrefs.GetInt("highscore01");
        counter01 = counterzderzen.counter;
        // For example, with 5000 stored and a current score of 5200, 5200 is saved and shown as
        // the highscore in the same frame.
        if (counter01 >= highscore01)
        {
            highscore01 = counter01;
            PlayerPrefs.SetInt("highscore01", highscore01);
        }
        highguiscore.text = "Highscore: " + highscore01;
        guiscore.text = "Score: " + counter01;
        MonoBehaviour.print(counter01);
        // unlocked and gold are only ever set and never cleared, and nothing here disables the
        // texts or medal, so once shown they stay on.
        if (highscore01 >= 8000)
            unlocked = true;

        if (highscore01 >= 18000)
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
