/*
 * Tracks the score for level19. The live counterzderzen.counter is copied into counter19 each
 * frame, saved under the PlayerPrefs key highscore19 when it reaches the stored best, and shown on
 * two GUIText labels. Start gives mianShooter one cannon ball and no other balls, and sets
 * guzik.numer to "level19". Unlocking needs a best of 30000 and the gold medal needs 100000.
 */
using System;
using UnityEngine;

[Serializable]
public class counterlevel19 : MonoBehaviour
{
    [NonSerialized]
    public static int counter19;
    public GUIText guiscore;
    public GUIText highguiscore;
    [NonSerialized]
    public static int highscore19;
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
        guzik.numer = "level19";
    }

    public virtual void Update()
    {
        // GetInt returns 0 for a key that was never written, so a fresh save begins at a best of
        // 0.
        highscore19 = PlayerPrefs.GetInt("highscore19");
        counter19 = counterzderzen.counter;
        if (counter19 >= highscore19)
        {
            highscore19 = counter19;
            PlayerPrefs.SetInt("highscore19", highscore19);
        }

        highguiscore.text = "Highscore: " + highscore19;
        guiscore.text = "Score: " + counter19;
        if (highscore19 >= 30000)
        {

            unlocked = true;

        }

        // gold and unlocked are only ever set to true, so once earned they stay on while this
        // component exists.
        if (highscore19 >= 100000)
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
