/*
 * Runs the scoreboard for level17. Start sets the ball counts in mianShooter and records the level
 * name in guzik.numer. Update copies the shared score from counterzderzen.counter, saves it to
 * PlayerPrefs as highscore17 when it meets or beats the stored value, and refreshes both texts. A
 * current score of 22000 turns on the unlock texts and three particle emitters, sets
 * mianShooter.gotowe, and pauses after 3 s. A stored highscore of at least 100000 shows the gold
 * medal.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class counterdemo : MonoBehaviour
{
    public ParticleEmitter fire1;
    public ParticleEmitter fire2;
    public ParticleEmitter fire3;
    public static int counter17;
    public GUIText guiscore;
    public GUIText highguiscore;
    public static int highscore17;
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
        guzik.numer = "level17";
    }

    public virtual void Update()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so on a first play any score of 0 or
        // more is saved.
        highscore17 = PlayerPrefs.GetInt("highscore17");
        counter17 = counterzderzen.counter;
        // Because the test is >=, the value is written again on every frame where the score equals
        // the stored best, not only on new records.
        if (counter17 >= highscore17)
        {
            highscore17 = counter17;
            PlayerPrefs.SetInt("highscore17", highscore17);
        }
        highguiscore.text = "Highscore: " + highscore17;
        guiscore.text = "Score: " + counter17;
        // unlocked is never reset, so the unlock display stays on for the rest of the scene once
        // the score reaches 22000; the pause that follows it is started once, when it unlocks.
        if (counter17 >= 22000 && !unlocked)
        {
            unlocked = true;
            this.StartCoroutine(koniec());
        }

        // gold is never cleared and depends on the stored highscore, so a medal earned in an
        // earlier play shows from the first frame.
        if (highscore17 >= 100000)
            gold = true;

        if (unlocked)
        {
            MonoBehaviour.print("co jest grane?");
            unlock.enabled = true;
            unlock2.enabled = true;
            fire1.particleEmitter.emit = true;
            fire2.particleEmitter.emit = true;
            fire3.particleEmitter.emit = true;
        }
        else
        {
            unlock.enabled = false;
            unlock2.enabled = false;
            fire1.particleEmitter.emit = false;
            fire2.particleEmitter.emit = false;
            fire3.particleEmitter.emit = false;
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

        else goldmedal.enabled = false;
    }

    public virtual System.Collections.IEnumerator koniec()
    {
        // The 3 s wait lets the unlock texts and emitters show before pausemenu.pause is set.
        yield return new WaitForSeconds(3);
        pausemenu.pause = true;
    }
}
