/*
 * Tracks the score for level11c. counterzderzen.counter is copied into counter11c each frame,
 * stored under the PlayerPrefs key highscore11c when it reaches the best, and shown on two GUIText
 * labels. Start loads two cannon balls and two bounce balls into mianShooter, zeroes the other
 * counts and sets guzik.numer to "level11c". Unlocking starts at 13000 and gold at 10000000.
 */
using System;
using UnityEngine;

[Serializable]
public class counterlevel11c : MonoBehaviour
{
    [NonSerialized]
    public static int counter11c;
    public GUIText guiscore;
    public GUIText highguiscore;
    [NonSerialized]
    public static int highscore11c;
    public GUIText unlock;
    public GUIText unlock2;
    public GUITexture goldmedal;
    private bool unlocked;
    private bool gold;
    public virtual void Start()
    {
        mianShooter.cannonBalls = 2;
        mianShooter.explodeBalls = 0;
        mianShooter.bounceBalls = 2;
        mianShooter.bigBalls = 0;
        mianShooter.bombBalls = 0;
        guzik.numer = "level11c";
    }

    public virtual void Update()
    {
        // The key is read again every frame rather than cached in a field. A key that was never
        // written reads as 0.
        highscore11c = PlayerPrefs.GetInt("highscore11c");
        counter11c = counterzderzen.counter;
        if (counter11c >= highscore11c)
        {
            highscore11c = counter11c;
            PlayerPrefs.SetInt("highscore11c", highscore11c);
        }

        highguiscore.text = "Highscore: " + highscore11c;
        guiscore.text = "Score: " + counter11c;

        // unlocked is never reset to false in this class, so once set it stays set for the life of
        // the component.
        if (highscore11c >= 13000)
        {

            unlocked = true;

        }

        if (highscore11c >= 10000000)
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
