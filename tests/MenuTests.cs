using System.Linq;
using UnityEngine;
using Xunit;

// Intro, title screen, main-menu pause, level select, extras, secret code, story, delete.
public class MenuTests : Scene
{
    // Saved score key -> (its threshold in menuskrypt, the flag it unlocks).
    static readonly (string key, int min, string flag)[] Unlocks =
    {
        ("00", 3000, "done01"), ("01", 8000, "done02"), ("02", 6000, "done03"), ("03", 7000, "done04"),
        ("04", 6000, "done05"), ("05", 8000, "done06"), ("06", 11000, "done07"), ("07", 25000, "done09"),
        ("09", 7000, "done10"), ("10", 10000, "done11"), ("11", 8000, "done11b"), ("11b", 17000, "done11c"),
        ("11c", 13000, "done12"), ("12", 8000, "done13"), ("13", 8000, "done14"), ("14", 10000, "done15"),
        ("15", 26000, "done16"), ("16", 12000, "done17"), ("17", 18000, "done18"), ("18", 45000, "done19"),
        ("19", 30000, "done19b"), ("19b", 7000, "done20"), ("20", 17000, "done21"), ("21", 22000, "done22"),
        ("22", 19000, "done23"), ("23", 7000, "story5"),
    };

    static bool Flag(string name) => (bool)typeof(menuskrypt).GetField(name).GetValue(null);

    // The intro loads menu0 one second after it loads.
    [Fact]
    public void IntroLoadsMenu0AfterOneSecond()
    {
        Host.Add("intro", "s");
        Host.Wait(0.98f);
        Assert.DoesNotContain("level: menu0", Host.Output);
        Host.Frame();
        Assert.Contains("level: menu0", Host.Output);
    }

    // The start button grows on hover, pulses, writes soundy=1 and loads menu2 on click.
    [Fact]
    public void StartButtonGrowsPulsesSavesSoundAndLoadsMenu2()
    {
        Host.Add("start", "menustart");
        Host.Point("start");
        Host.Frame();
        var bt = Host.Get<TextMesh>("start.bt");
        float alpha = bt.renderer.material.color.a;
        Assert.Equal(60, bt.fontSize);
        Assert.Equal(1, PlayerPrefs.GetInt("soundy"));
        Host.Wait(0.5f);
        Assert.NotEqual(alpha, bt.renderer.material.color.a, 3);
        Host.Click();
        Assert.Contains("level: menu2", Host.Output);
    }

    // The store link, the exit and the demo buttons grow on hover and act on click.
    [Fact]
    public void LinkExitAndDemoButtonsGrowAndActOnClick()
    {
        Host.Add("link", "hiperlink");
        Host.Add("exit", "exitgame");
        Host.Add("demo", "playdemo");
        Host.Point("link");
        Host.Click();
        Assert.Equal(60, Host.Get<TextMesh>("link.menustart2").fontSize);
        Assert.Contains(Host.Output, line => line.StartsWith("url: http://"));
        Host.Point("exit");
        Host.Click();
        Assert.Equal(150, Host.Get<TextMesh>("exit.exit").fontSize);
        Assert.Contains("quit", Host.Output);
        Host.Point("demo");
        Host.Frame();
        Assert.Equal(60, Host.Get<TextMesh>("demo.menustart").fontSize);
        Host.Click();
        Assert.Contains("level: level17", Host.Output);
    }

    // The saved sound setting holds when the menu starts; Escape pauses; sound off, instructions and quit act on Return; leaving unpauses.
    [Fact]
    public void MainMenuPauseTurnsSoundOffShowsInstructionsAndQuits()
    {
        PlayerPrefs.SetInt("soundy", 1);
        Host.Add("menu", "pausemenumain", "mainmenuguzik");
        Host.Key("Escape");
        Assert.Equal(0, Time.timeScale);
        Assert.False(AudioListener.pause);
        Assert.True(Host.Get<GUITexture>("menu.pauseGUI").enabled);
        Host.Key("S");
        Host.Key("Return");
        Assert.Equal(0, PlayerPrefs.GetInt("soundy"));
        Assert.True(AudioListener.pause);
        Assert.Empty(Host.Drawn);
        Host.Key("S");
        Host.Key("Return");
        Assert.Contains("Texture menu.instrukcjatex", Host.Drawn);
        Host.Key("S");
        Host.Key("Return");
        Assert.Contains("quit", Host.Output);
        Assert.Equal(1, Time.timeScale);
        Assert.Empty(Host.Drawn);
    }

    // Saved scores fill their labels, gold00 shows, key 0 shows the verse, an unlocked entry loads.
    [Fact]
    public void LevelSelectShowsScoresGoldVerseAndLoadsAnUnlockedLevel()
    {
        for (int i = 0; i < Unlocks.Length; i++) PlayerPrefs.SetInt("highscore" + Unlocks[i].key, 9000 + i);
        Host.Add("menu", "menuskrypt");
        Host.Add("entry02", "menuload02");
        Host.Frame();
        for (int i = 1; i < Unlocks.Length; i++)
            Assert.Equal((9000 + i).ToString(), Host.Get<TextMesh>("menu.hight" + Unlocks[i].key).text.Trim());
        Assert.True(Host.Get("menu.gold00").active);
        Assert.Equal(Color.white, Host.Get("entry02").renderer.material.color);
        Host.Press("0");
        Host.Frame();
        Assert.Equal("Mt 24.2 ; Mk 13.2", Host.Get<GUIText>("menu.total").text);
        Host.Release("0");
        Host.Point("entry02");
        Host.Click();
        Assert.Contains("level: load02", Host.Output);
    }

    // The first extra level is dim and inert below 410000 in total, and loads at it; u440000 stays dim until its 450000.
    [Fact]
    public void ExtraLevelOpensAtItsTotalScore()
    {
        PlayerPrefs.SetInt("highscore18", 409999);
        Host.Add("menu", "menuskrypt");
        Host.Add("extra", "u400000unlock");
        Host.Point("extra");
        Host.Click();
        Assert.Equal(0.4f, Host.Get("extra").renderer.material.color.a);
        Assert.DoesNotContain("level: levelextra05", Host.Output);
        PlayerPrefs.SetInt("highscore18", 410000);
        Host.Frame();
        Assert.Equal(Color.white, Host.Get("extra.tounlock").renderer.material.color);
        Host.Click();
        Assert.Contains("level: levelextra05", Host.Output);
        PlayerPrefs.SetInt("highscore18", 449999);
        Host.Add("menu", "menuskrypt");
        Host.Add("extra", "u440000");
        Host.Frame();
        Assert.Equal(0.4f, Host.Get("extra.tounlock").renderer.material.color.a);
    }

    // P, O, R, N load the secret level only once done23 is set.
    [Fact]
    public void SecretCodeLoadsSecretLevelOnlyWithDone23()
    {
        menuskrypt.done23 = false;
        Host.Add("secret", "menusecret");
        foreach (var key in new[] { "P", "O", "R", "N" }) Host.Key(key);
        Assert.DoesNotContain("level: secretlevel", Host.Output);
        menuskrypt.done23 = true;
        Host.Frame();
        Assert.Contains("level: secretlevel", Host.Output);
    }

    // A locked chapter is grey and draws nothing; an open one draws its image until Escape.
    [Fact]
    public void StoryChapterDrawsOnHoverOnlyWhenUnlockedAndEscapeHidesIt()
    {
        menuskrypt.done07 = false;
        Host.Add("ch1", "story1");
        Host.Add("ch2", "story2");
        Host.Point("ch2");
        Host.Frame();
        Assert.Equal(Color.grey, Host.Get("ch2").renderer.material.color);
        Assert.Empty(Host.Drawn);
        Host.Point("ch1");
        Host.Frame();
        Assert.Equal(new[] { "Texture ch1.chapter1" }, Host.Drawn);
        Host.Key("Escape");
        Assert.Empty(Host.Drawn);
    }

    // Delete wipes every saved pref and logs "deleted".
    [Fact]
    public void DeleteKeyWipesAllSaves()
    {
        PlayerPrefs.SetInt("highscore01", 5000);
        PlayerPrefs.SetInt("soundy", 1);
        Host.Add("del", "delete");
        Host.Key("Delete");
        Assert.Empty(Host.Prefs());
        Assert.Contains("log: deleted", Host.Output);
    }

    // Every done flag is off one below its threshold and on at it; the total sums all scores.
    [Fact]
    public void UnlockFlagsSwitchExactlyAtThresholdsAndTotalSumsAllScores()
    {
        foreach (var u in Unlocks) PlayerPrefs.SetInt("highscore" + u.key, u.min - 1);
        Host.Add("menu", "menuskrypt");
        Host.Frame();
        Assert.All(Unlocks, u => Assert.False(Flag(u.flag), u.flag));
        foreach (var u in Unlocks) PlayerPrefs.SetInt("highscore" + u.key, u.min);
        Host.Frame();
        Assert.All(Unlocks, u => Assert.True(Flag(u.flag), u.flag));
        Assert.Equal(358000, menuskrypt.totalhigh);
        Assert.Equal("totalscore: 358000", Host.Get<GUIText>("menu.total").text);
    }

    // Locked entries stay at alpha 0.4 and ignore clicks over them.
    [Fact]
    public void LockedLevelEntriesStayDimAndIgnoreClicks()
    {
        menuskrypt.done01 = menuskrypt.done02 = false;
        Host.Add("entry01", "load01");
        Host.Add("entry02", "menuload02");
        Host.Point("entry02");
        Host.Click();
        Host.Point("entry01");
        Host.Click();
        Assert.Equal(0.4f, Host.Get("entry01").renderer.material.color.a);
        Assert.Equal(0.4f, Host.Get("entry02").renderer.material.color.a);
        Assert.DoesNotContain(Host.Output, line => line.StartsWith("level:"));
    }

    // The main-menu pause list wraps from 1 up to 4 and from 4 down to 1.
    [Fact]
    public void MainMenuPauseSelectionWrapsBothWays()
    {
        pausemenumain.pause = true;
        Host.Add("menu", "mainmenuguzik");
        string[] items = { "resume", "soundoff1", "instructions", "endgame" };
        string Chosen() => string.Join(",", items.Where(n => Host.Get<GUIText>("menu." + n).fontSize == 50));
        Host.Frame();
        Assert.Equal("resume", Chosen());
        Host.Key("W");
        Assert.Equal("endgame", Chosen());
        Host.Key("S");
        Assert.Equal("resume", Chosen());
    }
}
