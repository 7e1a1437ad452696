/*
 * Runs the scoreboard for level03. Start gives a single cannon ball and records level03 in
 * guzik.numer. Update copies counterzderzen.counter, saves it as highscore03 in PlayerPrefs when
 * it meets or beats the stored value, and refreshes the texts. A stored highscore of 7000 shows
 * the unlock texts and sets mianShooter.gotowe, and 18000 shows the gold medal.
 */
using System;
using UnityEngine;

[Serializable]
public class counterlevel03 : MonoBehaviour
{
    public static int counter03;
    public GUIText guiscore;
    public GUIText highguiscore;
    public static int highscore03;
    public GUIText unlock;
    public GUIText unlock2;
    public GUITexture goldmedal;
    private bool unlocked = false;
    private bool gold;

    public virtual void Start()
    {
        mianShooter.cannonBalls = 1;
        mianShooter.explodeBalls = 0;
        mianShooter.bounceBalls = 0;
        mianShooter.bigBalls = 0;
        mianShooter.bombBalls = 0;
        guzik.numer = "level03";
    }

    public virtual void Update()
    {
        highscore03 = PlayerPrefs.GetInt("highscore03");
        counter03 = counterzderzen.counter;
        // For example, with 6000 stored and a current score of 7100, 7100 is saved and the level
        // unlocks in the same frame.
        if (counter03 >= highscore03)
        {
            highscore03 = counter03;
            PlayerPrefs.SetInt("highscore03", highscore03);
        }
        highguiscore.text = "Highscore: " + highscore03;
        guiscore.text = "Score: " + counter03;
        MonoBehaviour.print(counter03);
        // unlocked and gold are only ever set and never cleared, and nothing here disables the
        // texts or medal, so once shown they stay on.
        if (highscore03 >= 7000)
            unlocked = true;

        if (highscore03 >= 18000)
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
