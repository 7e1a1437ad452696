/*
 * Gives the level one cannon ball and names it for the pause menu's Restart. Each frame it mirrors
 * counterzderzen.counter into counter22, keeps the "highscore22" best in PlayerPrefs, and updates
 * the score and best texts. The best then decides whether the unlock texts, mianShooter.gotowe and
 * the gold medal are on.
 */
using System;
using UnityEngine;

[Serializable]
public class counterlevel22 : MonoBehaviour
{
    [NonSerialized]
    public static int counter22;
    public GUIText guiscore;
    public GUIText highguiscore;
    [NonSerialized]
    public static int highscore22;
    public GUIText unlock;
    public GUIText unlock2;
    public GUITexture goldmedal;
    private bool unlocked;
    private bool gold;
    public counterlevel22()
    {
    }

    static counterlevel22()
    {
    }

    virtual public void Start()
    {
        mianShooter.cannonBalls = 1;
        mianShooter.explodeBalls = 0;
        mianShooter.bounceBalls = 0;
        mianShooter.bigBalls = 0;
        mianShooter.bombBalls = 0;
        // Scene name that guzik's Restart entry loads.
        guzik.numer = "level22";
    }

    virtual public void Update()
    {
        highscore22 = UnityEngine.PlayerPrefs.GetInt("highscore22");
        counter22 = counterzderzen.counter;
        // Ties also write, so the key is rewritten every frame while the score equals the best.
        if (counter22 >= highscore22)
        {
            highscore22 = counter22;
            UnityEngine.PlayerPrefs.SetInt("highscore22", highscore22);
        }
        highguiscore.text = "Highscore: " + highscore22;
        guiscore.text = "Score: " + counter22;
        // A best of 19000 unlocks. Gold needs 100000, so a best between the two shows the unlock
        // texts but no medal.
        if (highscore22 >= 19000)
            unlocked = true;
        if (highscore22 >= 100000)
            gold = true;
        if (unlocked)
        {
            UnityEngine.MonoBehaviour.print("co jest grane?");
            this.unlock.enabled = true;
            unlock2.enabled = true;
        }
        else
        {
            this.unlock.enabled = false;
            unlock2.enabled = false;
        }
        if (unlocked)
            mianShooter.gotowe = true;
        else
            mianShooter.gotowe = false;
        if (gold)
        {
            UnityEngine.MonoBehaviour.print("co jest grane?");
            goldmedal.enabled = true;
        }
        else
            goldmedal.enabled = false;
    }

    virtual public void Main()
    {
    }
}
