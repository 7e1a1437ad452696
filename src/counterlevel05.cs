/*
 * Runs the scoreboard for level05. Start gives two cannon balls and none of the other types, and
 * records level05 in guzik.numer. Update copies counterzderzen.counter, saves it as highscore05 in
 * PlayerPrefs when it meets or beats the stored value, and refreshes the texts. A stored highscore
 * of 8000 shows the unlock texts and sets mianShooter.gotowe, and 18000 shows the gold medal.
 */
using System;
using UnityEngine;

[Serializable]
public class counterlevel05 : MonoBehaviour
{
    public static int counter05;
    public GUIText guiscore;
    public GUIText highguiscore;
    public static int highscore05;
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
        guzik.numer = "level05";
    }

    public virtual void Update()
    {
        highscore05 = PlayerPrefs.GetInt("highscore05");
        counter05 = counterzderzen.counter;
        // For example, with 7000 stored and a current score of 8200, 8200 is saved and the level
        // unlocks in the same frame.
        if (counter05 >= highscore05)
        {
            highscore05 = counter05;
            PlayerPrefs.SetInt("highscore05", highscore05);
        }
        highguiscore.text = "Highscore: " + highscore05;
        guiscore.text = "Score: " + counter05;
        MonoBehaviour.print(counter05);
        // unlocked and gold are only ever set and never cleared, and nothing here disables the
        // texts or medal, so once shown they stay on.
        if (highscore05 >= 8000)
            unlocked = true;

        if (highscore05 >= 18000)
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
