[System.Serializable]
public class menuskrypt : UnityEngine.MonoBehaviour
{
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
    
    public UnityEngine.Transform gold00;
    
    public UnityEngine.TextMesh load01;
    
    public UnityEngine.TextMesh hight01;
    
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
    
    [System.NonSerialized()]
    public static int totalhigh;
    
    public UnityEngine.GUIText total;
    
    public menuskrypt()
    {
    }
    
    public virtual void Start()
    {
    }
    
    /// <summary>
    /// Recomputes everything every frame from PlayerPrefs. A missing key reads as 0, which leaves
    /// its label text as it was and keeps its level locked.
    /// </summary>
    public virtual void Update()
    {
        // Level 06 is read first because z is reused later for done07 and the total.
        int z = UnityEngine.PlayerPrefs.GetInt("highscore06");
        if (z > 0)
            this.hight06.text = string.Empty + z;
        // Forces the cursor visible and unlocked, since a level scene may have hidden or locked
        // it.
        UnityEngine.Screen.lockCursor = false;
        UnityEngine.Screen.showCursor = true;
        int x0 = UnityEngine.PlayerPrefs.GetInt("highscore00");
        // The gold marker needs 1000 on highscore00, while done01 below needs 3000 on the same
        // score.
        if (x0 >= 1000)
            this.gold00.gameObject.SetActive(true);
        else
            this.gold00.gameObject.SetActive(false);
        // The variable names do not follow the level numbers, for example xx2 holds highscore03.
        // Check the key string, not the name.
        int xx1 = UnityEngine.PlayerPrefs.GetInt("highscore01");
        if (xx1 > 0)
            this.hight01.text = " " + xx1;
        int xx2 = UnityEngine.PlayerPrefs.GetInt("highscore03");
        if (xx2 > 0)
            this.hight03.text = " " + xx2;
        int xx3 = UnityEngine.PlayerPrefs.GetInt("highscore04");
        if (xx3 > 0)
            this.hight04.text = " " + xx3;
        int xx4 = UnityEngine.PlayerPrefs.GetInt("highscore05");
        if (xx4 > 0)
            this.hight05.text = " " + xx4;
        int xx5 = UnityEngine.PlayerPrefs.GetInt("highscore07");
        if (xx5 > 0)
            this.hight07.text = " " + xx5;
        int xx6 = UnityEngine.PlayerPrefs.GetInt("highscore09");
        if (xx6 > 0)
            this.hight09.text = " " + xx6;
        int xx7 = UnityEngine.PlayerPrefs.GetInt("highscore10");
        if (xx7 > 0)
            this.hight10.text = " " + xx7;
        int xx8 = UnityEngine.PlayerPrefs.GetInt("highscore11");
        if (xx8 > 0)
            this.hight11.text = " " + xx8;
        int xx9 = UnityEngine.PlayerPrefs.GetInt("highscore11b");
        if (xx9 > 0)
            this.hight11b.text = " " + xx9;
        int x9b0 = UnityEngine.PlayerPrefs.GetInt("highscore11c");
        if (x9b0 > 0)
            this.hight11c.text = " " + x9b0;
        int x9b1 = UnityEngine.PlayerPrefs.GetInt("highscore12");
        if (x9b1 > 0)
            this.hight12.text = " " + x9b1;
        int x9b2 = UnityEngine.PlayerPrefs.GetInt("highscore13");
        if (x9b2 > 0)
            this.hight13.text = " " + x9b2;
        int x9b3 = UnityEngine.PlayerPrefs.GetInt("highscore14");
        if (x9b3 > 0)
            this.hight14.text = " " + x9b3;
        int x9b4 = UnityEngine.PlayerPrefs.GetInt("highscore15");
        if (x9b4 > 0)
            this.hight15.text = " " + x9b4;
        int x9b5 = UnityEngine.PlayerPrefs.GetInt("highscore16");
        if (x9b5 > 0)
            this.hight16.text = " " + x9b5;
        int x9b6 = UnityEngine.PlayerPrefs.GetInt("highscore17");
        if (x9b6 > 0)
            this.hight17.text = " " + x9b6;
        int x9b7 = UnityEngine.PlayerPrefs.GetInt("highscore18");
        if (x9b7 > 0)
            this.hight18.text = " " + x9b7;
        int x9b8 = UnityEngine.PlayerPrefs.GetInt("highscore19");
        if (x9b8 > 0)
            this.hight19.text = " " + x9b8;
        int x9b9 = UnityEngine.PlayerPrefs.GetInt("highscore19b");
        if (x9b9 > 0)
            this.hight19b.text = " " + x9b9;
        int x9b10 = UnityEngine.PlayerPrefs.GetInt("highscore20");
        if (x9b10 > 0)
            this.hight20.text = " " + x9b10;
        int x9b11 = UnityEngine.PlayerPrefs.GetInt("highscore21");
        if (x9b11 > 0)
            this.hight21.text = " " + x9b11;
        int x9b12 = UnityEngine.PlayerPrefs.GetInt("highscore22");
        if (x9b12 > 0)
            this.hight22.text = " " + x9b12;
        int x9b13 = UnityEngine.PlayerPrefs.GetInt("highscore23");
        if (x9b13 > 0)
            this.hight23.text = " " + x9b13;
        // Each done flag comes from the previous level's score against its own threshold. For
        // example, highscore14 (x9b3) of 10000 or more unlocks level 15.
        if (x0 >= 3000)
            menuskrypt.done01 = true;
        else
            menuskrypt.done01 = false;
        // xx7 is highscore10, so the score on level 10 unlocks level 11.
        if (xx7 >= 10000)
            menuskrypt.done11 = true;
        else
            menuskrypt.done11 = false;
        // done11b and done11c are unlocked by highscore11 and highscore11b in turn.
        if (xx8 >= 8000)
            menuskrypt.done11b = true;
        else
            menuskrypt.done11b = false;
        if (xx9 >= 17000)
            menuskrypt.done11c = true;
        else
            menuskrypt.done11c = false;
        if (x9b0 >= 13000)
            menuskrypt.done12 = true;
        else
            menuskrypt.done12 = false;
        if (x9b1 >= 8000)
            menuskrypt.done13 = true;
        else
            menuskrypt.done13 = false;
        if (x9b2 >= 8000)
            menuskrypt.done14 = true;
        else
            menuskrypt.done14 = false;
        if (x9b3 >= 10000)
            menuskrypt.done15 = true;
        else
            menuskrypt.done15 = false;
        if (x9b4 >= 26000)
            menuskrypt.done16 = true;
        else
            menuskrypt.done16 = false;
        if (x9b5 >= 12000)
            menuskrypt.done17 = true;
        else
            menuskrypt.done17 = false;
        if (x9b6 >= 18000)
            menuskrypt.done18 = true;
        else
            menuskrypt.done18 = false;
        if (x9b7 >= 45000)
            menuskrypt.done19 = true;
        else
            menuskrypt.done19 = false;
        if (x9b8 >= 30000)
            menuskrypt.done19b = true;
        else
            menuskrypt.done19b = false;
        if (x9b9 >= 7000)
            menuskrypt.done20 = true;
        else
            menuskrypt.done20 = false;
        if (x9b10 >= 17000)
            menuskrypt.done21 = true;
        else
            menuskrypt.done21 = false;
        if (x9b11 >= 22000)
            menuskrypt.done22 = true;
        else
            menuskrypt.done22 = false;
        if (x9b12 >= 19000)
            menuskrypt.done23 = true;
        else
            menuskrypt.done23 = false;
        // story5 is driven by the highscore23 score. The earlier story flags are only set by their
        // initialisers.
        if (x9b13 >= 7000)
            menuskrypt.story5 = true;
        else
            menuskrypt.story5 = false;
        // xx6 is highscore09. No saved key for level 08 is read, so done10 follows level 09 and
        // done09 follows level 07.
        if (xx6 >= 7000)
            menuskrypt.done10 = true;
        else
            menuskrypt.done10 = false;
        if (xx5 >= 25000)
            menuskrypt.done09 = true;
        else
            menuskrypt.done09 = false;
        if (xx1 >= 8000)
            menuskrypt.done02 = true;
        else
            menuskrypt.done02 = false;
        // highscore02 is read here, late in the method. It must stay above the total, which uses
        // xd1.
        int xd1 = UnityEngine.PlayerPrefs.GetInt("highscore02");
        if (xd1 > 0)
            this.hight02.text = " " + xd1;
        if (xd1 >= 6000)
            menuskrypt.done03 = true;
        else
            menuskrypt.done03 = false;
        if (xx2 >= 7000)
            menuskrypt.done04 = true;
        else
            menuskrypt.done04 = false;
        if (xx3 >= 6000)
            menuskrypt.done05 = true;
        else
            menuskrypt.done05 = false;
        if (xx4 >= 8000)
            menuskrypt.done06 = true;
        else
            menuskrypt.done06 = false;
        if (z >= 11000)
            menuskrypt.done07 = true;
        else
            menuskrypt.done07 = false;
        // Sums all 26 saved scores as plain int. Example: three levels with 8000, 6000 and 7000
        // give 21000. A very large sum would overflow silently.
        menuskrypt.totalhigh = 0 + x0 + xx1 + xd1 + xx2 + xx3 + xx4 + z + xx5 + xx6 + xx7 + xx8 + xx9 + x9b0 + x9b1 + x9b2 + x9b3 + x9b4 + x9b5 + x9b6 + x9b7 + x9b8 + x9b9 + x9b10 + x9b11 + x9b12 + x9b13;
        this.total.text = "totalscore: " + menuskrypt.totalhigh;
        // While 0 is pressed that frame, the label is replaced. The next frame rewrites the total.
        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Alpha0))
            this.total.text = "Mt 24.2 ; Mk 13.2";
    }
    
    public virtual void Main()
    {
    }
}
