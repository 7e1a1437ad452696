/*
 * Shows the score held in the static counter1 and a best score that Start loads once from the
 * saved "highscore1" key. Each frame a counter1 that ties or passes the best becomes the new best
 * and is saved.
 */
using System;
using UnityEngine;

[Serializable]
public class counterlvl1 : MonoBehaviour
{
    [NonSerialized]
    public static int counter1;
    public GUIText guiscore;
    public GUIText highguiscore;
    [NonSerialized]
    public static int highscore;

    public counterlvl1()
    {
    }

    virtual public void Update()
    {
        if (counter1 >= highscore)
        {
            highscore = counter1;
            UnityEngine.PlayerPrefs.SetInt("highscore1", highscore);
        }
        highguiscore.text = "Highscore: " + highscore;
        guiscore.text = "Score: " + counter1;
    }

    virtual public void Start()
    {
        highscore = UnityEngine.PlayerPrefs.GetInt("highscore1");
    }

    virtual public void Main()
    {
    }
}
