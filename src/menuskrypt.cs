/// <summary>
/// Refreshes the level select screen every frame from PlayerPrefs. Each saved highscore above zero
/// is written into its label, each static done flag is set when the level before it meets its own
/// threshold, and all read scores are summed into totalhigh for the total text. The menu buttons
/// and menusecret read those static flags, so changing a threshold here changes what they accept on
/// the next click. Nothing is written back to PlayerPrefs; the screen only shows scores saved
/// elsewhere.
/// </summary>
[System.Serializable]
public class menuskrypt : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Of the five story flags, this Update writes only story5, and it sets story5 when highscore23
    /// reaches 7000.
    /// </summary>
    [System.NonSerialized()]
    public static bool story1 = true;
    
    [System.NonSerialized()]
    public static bool story2 = true;
    
    [System.NonSerialized()]
    public static bool story3 = true;
    
    [System.NonSerialized()]
    public static bool story4 = true;
    
    [System.NonSerialized()]
    public static bool story5 = true;
    
    /// <summary>
    /// Shown while highscore00 is at least 1000 and hidden otherwise, checked again every frame.
    /// </summary>
    public UnityEngine.Transform gold00;
    
    public UnityEngine.TextMesh load01;
    
    public UnityEngine.TextMesh hight01;
    
    /// <summary>
    /// The done flags are static, so every instance shares one value and the value persists when
    /// another scene loads, which is how the menu buttons can read it. done01 and done02 start
    /// false and the rest start true, but Update overwrites each of them from the saved scores.
    /// </summary>
    [System.NonSerialized()]
    public static bool done01;
    
    public UnityEngine.Transform gold01;
    
    [System.NonSerialized()]
    public static bool done02;
    
    public UnityEngine.TextMesh load02;
    
    public UnityEngine.TextMesh hight02;
    
    [System.NonSerialized()]
    public static bool done03 = true;
    
    public UnityEngine.Transform gold02;
    
    public UnityEngine.TextMesh load03;
    
    public UnityEngine.TextMesh hight03;
    
    [System.NonSerialized()]
    public static bool done04 = true;
    
    public UnityEngine.Transform gold03;
    
    public UnityEngine.TextMesh load04;
    
    public UnityEngine.TextMesh hight04;
    
    [System.NonSerialized()]
    public static bool done05 = true;
    
    public UnityEngine.TextMesh load05;
    
    public UnityEngine.TextMesh hight05;
    
    [System.NonSerialized()]
    public static bool done06 = true;
    
    public UnityEngine.TextMesh load06;
    
    public UnityEngine.TextMesh hight06;
    
    [System.NonSerialized()]
    public static bool done07 = true;
    
    public UnityEngine.TextMesh load07;
    
    public UnityEngine.TextMesh hight07;
    
    [System.NonSerialized()]
    public static bool done09 = true;
    
    public UnityEngine.TextMesh hight09;
    
    public UnityEngine.TextMesh load09;
    
    [System.NonSerialized()]
    public static bool done10 = true;
    
    public UnityEngine.TextMesh hight10;
    
    public UnityEngine.TextMesh load10;
    
    [System.NonSerialized()]
    public static bool done11 = true;
    
    public UnityEngine.TextMesh hight11;
    
    public UnityEngine.TextMesh load11;
    
    [System.NonSerialized()]
    public static bool done11b = true;
    
    public UnityEngine.TextMesh hight11b;
    
    public UnityEngine.TextMesh load11b;
    
    [System.NonSerialized()]
    public static bool done11c = true;
    
    public UnityEngine.TextMesh hight11c;
    
    public UnityEngine.TextMesh load11c;
    
    [System.NonSerialized()]
    public static bool done12 = true;
    
    public UnityEngine.TextMesh hight12;
    
    public UnityEngine.TextMesh load12;
    
    [System.NonSerialized()]
    public static bool done13 = true;
    
    public UnityEngine.TextMesh hight13;
    
    public UnityEngine.TextMesh load13;
    
    [System.NonSerialized()]
    public static bool done14 = true;
    
    public UnityEngine.TextMesh hight14;
    
    public UnityEngine.TextMesh load14;
    
    [System.NonSerialized()]
    public static bool done15 = true;
    
    public UnityEngine.TextMesh hight15;
    
    public UnityEngine.TextMesh load15;
    
    [System.NonSerialized()]
    public static bool done16 = true;
    
    public UnityEngine.TextMesh hight16;
    
    public UnityEngine.TextMesh load16;
    
    [System.NonSerialized()]
    public static bool done17 = true;
    
    public UnityEngine.TextMesh hight17;
    
    public UnityEngine.TextMesh load17;
    
    [System.NonSerialized()]
    public static bool done18 = true;
    
    public UnityEngine.TextMesh hight18;
    
    [System.NonSerialized()]
    public static bool done19 = true;
    
    public UnityEngine.TextMesh load18;
    
    public UnityEngine.TextMesh hight19;
    
    public UnityEngine.TextMesh load19;
    
    [System.NonSerialized()]
    public static bool done19b = true;
    
    public UnityEngine.TextMesh hight19b;
    
    public UnityEngine.TextMesh load19b;
    
    [System.NonSerialized()]
    public static bool done20 = true;
    
    public UnityEngine.TextMesh hight20;
    
    public UnityEngine.TextMesh load20;
    
    [System.NonSerialized()]
    public static bool done21 = true;
    
    public UnityEngine.TextMesh hight21;
    
    public UnityEngine.TextMesh load21;
    
    [System.NonSerialized()]
    public static bool done22 = true;
    
    public UnityEngine.TextMesh hight22;
    
    public UnityEngine.TextMesh load22;
    
    [System.NonSerialized()]
    public static bool done23 = true;
    
    public UnityEngine.TextMesh hight23;
    
    public UnityEngine.TextMesh load23;
    
    /// <summary>
    /// Rebuilt from 0 each frame as the sum of the 26 scores read in Update. For example,
    /// highscore00 of 3000 and highscore01 of 8000, with all other keys absent, give 11000.
    /// </summary>
    [System.NonSerialized()]
    public static int totalhigh;
    
    /// <summary>
    /// Gets "totalscore: " followed by totalhigh each frame, except on a frame where Alpha0 goes
    /// down.
    /// </summary>
    public UnityEngine.GUIText total;
    
    public menuskrypt()
    {
    }
    
    public virtual void Start()
    {
    }
    
    /// <summary>
    /// Nothing is cached between frames: all 26 keys are read again each time, so a score saved
    /// while this screen is open updates the labels and unlocks on the next frame. Labels are
    /// written only for positive scores, so a level that was never scored keeps its label's scene
    /// text.
    /// </summary>
    public virtual void Update()
    {
        // Level 06 is read first; highscore06 is used again later for done07 and the total.
        int highscore06 = UnityEngine.PlayerPrefs.GetInt("highscore06");
        // PlayerPrefs.GetInt returns 0 for an absent key, and the > 0 test treats that as no
        // score. This label alone is built from string.Empty, so it gets no leading space.
        if (highscore06 > 0)
            this.hight06.text = string.Empty + highscore06;
        // Set every frame so the cursor is free and visible on this screen even if a previous
        // scene locked or hid it.
        UnityEngine.Screen.lockCursor = false;
        UnityEngine.Screen.showCursor = true;
        int highscore00 = UnityEngine.PlayerPrefs.GetInt("highscore00");
        // The gold marker uses 1000, a lower bar than the 3000 that level 00 needs below to set
        // done01. For example, 2000 shows the marker but leaves level 01 locked.
        if (highscore00 >= 1000)
            this.gold00.gameObject.SetActive(true);
        else
            this.gold00.gameObject.SetActive(false);
        int highscore01 = UnityEngine.PlayerPrefs.GetInt("highscore01");
        if (highscore01 > 0)
            this.hight01.text = " " + highscore01;
        int highscore03 = UnityEngine.PlayerPrefs.GetInt("highscore03");
        if (highscore03 > 0)
            this.hight03.text = " " + highscore03;
        int highscore04 = UnityEngine.PlayerPrefs.GetInt("highscore04");
        if (highscore04 > 0)
            this.hight04.text = " " + highscore04;
        int highscore05 = UnityEngine.PlayerPrefs.GetInt("highscore05");
        if (highscore05 > 0)
            this.hight05.text = " " + highscore05;
        int highscore07 = UnityEngine.PlayerPrefs.GetInt("highscore07");
        if (highscore07 > 0)
            this.hight07.text = " " + highscore07;
        int highscore09 = UnityEngine.PlayerPrefs.GetInt("highscore09");
        if (highscore09 > 0)
            this.hight09.text = " " + highscore09;
        int highscore10 = UnityEngine.PlayerPrefs.GetInt("highscore10");
        if (highscore10 > 0)
            this.hight10.text = " " + highscore10;
        int highscore11 = UnityEngine.PlayerPrefs.GetInt("highscore11");
        if (highscore11 > 0)
            this.hight11.text = " " + highscore11;
        int highscore11b = UnityEngine.PlayerPrefs.GetInt("highscore11b");
        if (highscore11b > 0)
            this.hight11b.text = " " + highscore11b;
        int highscore11c = UnityEngine.PlayerPrefs.GetInt("highscore11c");
        if (highscore11c > 0)
            this.hight11c.text = " " + highscore11c;
        int highscore12 = UnityEngine.PlayerPrefs.GetInt("highscore12");
        if (highscore12 > 0)
            this.hight12.text = " " + highscore12;
        int highscore13 = UnityEngine.PlayerPrefs.GetInt("highscore13");
        if (highscore13 > 0)
            this.hight13.text = " " + highscore13;
        int highscore14 = UnityEngine.PlayerPrefs.GetInt("highscore14");
        if (highscore14 > 0)
            this.hight14.text = " " + highscore14;
        int highscore15 = UnityEngine.PlayerPrefs.GetInt("highscore15");
        if (highscore15 > 0)
            this.hight15.text = " " + highscore15;
        int highscore16 = UnityEngine.PlayerPrefs.GetInt("highscore16");
        if (highscore16 > 0)
            this.hight16.text = " " + highscore16;
        int highscore17 = UnityEngine.PlayerPrefs.GetInt("highscore17");
        if (highscore17 > 0)
            this.hight17.text = " " + highscore17;
        int highscore18 = UnityEngine.PlayerPrefs.GetInt("highscore18");
        if (highscore18 > 0)
            this.hight18.text = " " + highscore18;
        int highscore19 = UnityEngine.PlayerPrefs.GetInt("highscore19");
        if (highscore19 > 0)
            this.hight19.text = " " + highscore19;
        int highscore19b = UnityEngine.PlayerPrefs.GetInt("highscore19b");
        if (highscore19b > 0)
            this.hight19b.text = " " + highscore19b;
        int highscore20 = UnityEngine.PlayerPrefs.GetInt("highscore20");
        if (highscore20 > 0)
            this.hight20.text = " " + highscore20;
        int highscore21 = UnityEngine.PlayerPrefs.GetInt("highscore21");
        if (highscore21 > 0)
            this.hight21.text = " " + highscore21;
        int highscore22 = UnityEngine.PlayerPrefs.GetInt("highscore22");
        if (highscore22 > 0)
            this.hight22.text = " " + highscore22;
        int highscore23 = UnityEngine.PlayerPrefs.GetInt("highscore23");
        if (highscore23 > 0)
            this.hight23.text = " " + highscore23;
        // Each done flag comes from the previous level's score against its own threshold. For
        // example, highscore14 of 10000 or more unlocks level 15.
        if (highscore00 >= 3000)
            menuskrypt.done01 = true;
        else
            menuskrypt.done01 = false;
        // The score on level 10 unlocks level 11.
        if (highscore10 >= 10000)
            menuskrypt.done11 = true;
        else
            menuskrypt.done11 = false;
        // Levels 11, 11b and 11c form a chain before 12: highscore11 of 8000 unlocks 11b,
        // highscore11b of 17000 unlocks 11c, and done12 depends on highscore11c rather than on
        // highscore11.
        if (highscore11 >= 8000)
            menuskrypt.done11b = true;
        else
            menuskrypt.done11b = false;
        if (highscore11b >= 17000)
            menuskrypt.done11c = true;
        else
            menuskrypt.done11c = false;
        if (highscore11c >= 13000)
            menuskrypt.done12 = true;
        else
            menuskrypt.done12 = false;
        if (highscore12 >= 8000)
            menuskrypt.done13 = true;
        else
            menuskrypt.done13 = false;
        if (highscore13 >= 8000)
            menuskrypt.done14 = true;
        else
            menuskrypt.done14 = false;
        if (highscore14 >= 10000)
            menuskrypt.done15 = true;
        else
            menuskrypt.done15 = false;
        if (highscore15 >= 26000)
            menuskrypt.done16 = true;
        else
            menuskrypt.done16 = false;
        if (highscore16 >= 12000)
            menuskrypt.done17 = true;
        else
            menuskrypt.done17 = false;
        if (highscore17 >= 18000)
            menuskrypt.done18 = true;
        else
            menuskrypt.done18 = false;
        if (highscore18 >= 45000)
            menuskrypt.done19 = true;
        else
            menuskrypt.done19 = false;
        // 19b sits between 19 and 20 in the same way: highscore19 of 30000 unlocks 19b, and done20
        // comes from highscore19b.
        if (highscore19 >= 30000)
            menuskrypt.done19b = true;
        else
            menuskrypt.done19b = false;
        if (highscore19b >= 7000)
            menuskrypt.done20 = true;
        else
            menuskrypt.done20 = false;
        if (highscore20 >= 17000)
            menuskrypt.done21 = true;
        else
            menuskrypt.done21 = false;
        if (highscore21 >= 22000)
            menuskrypt.done22 = true;
        else
            menuskrypt.done22 = false;
        if (highscore22 >= 19000)
            menuskrypt.done23 = true;
        else
            menuskrypt.done23 = false;
        // The last level's score sets story5, not a done flag. menusecret checks done23, which
        // depends on level 22.
        if (highscore23 >= 7000)
            menuskrypt.story5 = true;
        else
            menuskrypt.story5 = false;
        // No saved key for level 08 is read, so done10 follows level 09 and done09 follows level
        // 07.
        if (highscore09 >= 7000)
            menuskrypt.done10 = true;
        else
            menuskrypt.done10 = false;
        if (highscore07 >= 25000)
            menuskrypt.done09 = true;
        else
            menuskrypt.done09 = false;
        // For example, highscore01 of 7999 leaves done02 false, and 8000 sets it.
        if (highscore01 >= 8000)
            menuskrypt.done02 = true;
        else
            menuskrypt.done02 = false;
        // highscore02 is read here, late in the method. It must stay above the total, which uses
        // it.
        int highscore02 = UnityEngine.PlayerPrefs.GetInt("highscore02");
        if (highscore02 > 0)
            this.hight02.text = " " + highscore02;
        if (highscore02 >= 6000)
            menuskrypt.done03 = true;
        else
            menuskrypt.done03 = false;
        if (highscore03 >= 7000)
            menuskrypt.done04 = true;
        else
            menuskrypt.done04 = false;
        if (highscore04 >= 6000)
            menuskrypt.done05 = true;
        else
            menuskrypt.done05 = false;
        if (highscore05 >= 8000)
            menuskrypt.done06 = true;
        else
            menuskrypt.done06 = false;
        // Reuses highscore06 from the top of the method; 11000 or more unlocks level 07.
        if (highscore06 >= 11000)
            menuskrypt.done07 = true;
        else
            menuskrypt.done07 = false;
        // The sum has no level 08 term, since no such score is read, and it adds highscore00 at
        // its full value alongside the level scores.
        menuskrypt.totalhigh = 0 + highscore00 + highscore01 + highscore02 + highscore03 + highscore04 + highscore05 + highscore06 + highscore07 + highscore09 + highscore10 + highscore11 + highscore11b + highscore11c + highscore12 + highscore13 + highscore14 + highscore15 + highscore16 + highscore17 + highscore18 + highscore19 + highscore19b + highscore20 + highscore21 + highscore22 + highscore23;
        this.total.text = "totalscore: " + menuskrypt.totalhigh;
        // Checked after the total text is set, so on the frame Alpha0 goes down this text replaces
        // it, and the next frame's assignment above puts the total back.
        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Alpha0))
            this.total.text = "Mt 24.2 ; Mk 13.2";
    }
    
    public virtual void Main()
    {
    }
}
