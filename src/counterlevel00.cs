/*
 * Runs the scoreboard for level00, which has an instruction screen. Start gives three cannon
 * balls, selects CannonBall and records level00. Update copies counterzderzen.counter into
 * counter00, saves it as highscore00 in PlayerPrefs when it meets or beats the stored value, and
 * refreshes the texts. While the stored highscore is at least 3000, it shows the unlock texts and
 * sets mianShooter.gotowe. OnGUI covers the whole screen with texture until a key is pressed.
 */
using System;
using UnityEngine;

[Serializable]
public class counterlevel00 : MonoBehaviour
{
    public Texture texture;
    public static int counter00;
    public GUIText guiscore;
    public GUIText highguiscore;
    public static int highscore00;
    public GUIText unlock;
    public GUIText unlock2;
    /// <summary>
    /// instrukt is static, so once a key dismisses the instructions they stay hidden while the game
    /// keeps running.
    /// </summary>
    public static bool instrukt;

    public virtual void Start()
    {
        mianShooter.cannonBalls = 3;
        mianShooter.explodeBalls = 0;
        mianShooter.bounceBalls = 0;
        mianShooter.bigBalls = 0;
        mianShooter.bombBalls = 0;
        mianShooter.choose = "CannonBall";
        guzik.numer = "level00";
    }

    public virtual void chan()
    {
        mianShooter.choose = "CannonBall";
    }

    public virtual void Update()
    {
        highscore00 = PlayerPrefs.GetInt("highscore00");
        counter00 = counterzderzen.counter;
        if (counter00 >= highscore00)
        {
            highscore00 = counter00;
            PlayerPrefs.SetInt("highscore00", highscore00);
        }
        highguiscore.text = "Highscore: " + highscore00;
        guiscore.text = "Score: " + counter00;
        MonoBehaviour.print(counter00);
        // This level toggles the texts with GameObject.active, and its else branch turns both the
        // texts and gotowe off.
        if (highscore00 >= 3000)
        {
            mianShooter.gotowe = true;
            unlock.active = true;
            unlock2.active = true;
        }
        else
        {
            unlock.active = false;
            unlock2.active = false;
            mianShooter.gotowe = false;
        }
        if (Input.anyKey)
            instrukt = true;
    }

    public virtual void OnGUI()
    {
        if (!(instrukt))
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), texture, ScaleMode.ScaleToFit, true, 0);
    }

    /// <summary>
    /// Main only calls chan, which selects CannonBall again.
    /// </summary>
    public virtual void Main()
    {
        chan();
    }
}
