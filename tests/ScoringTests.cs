/*
 * Checks that a counterzderzen hit scores into the level counter's texts and its highscore pref
 * only after a first click, and that a newly loaded level's counter starts at zero.
 */
using UnityEngine;
using Xunit;

// Scoring and high scores.
public class ScoringTests : Scene
{
    /// <summary>
    /// A hit of 30 passes both magnituda 20 and magnitudaza10 5; the asserts expect 100 plus 10, so
    /// 110 in both texts and the pref.
    /// </summary>
    [Fact]
    public void HardHitAfterFirstClickScoresBothThresholdsAndSavesTheHighscore()
    {
        Host.Add("level", "counterlevel01");
        Host.Add("cannon", "mianShooter");
        Host.Add("target", "counterzderzen");
        Host.Get<counterzderzen>("target").magnituda = 20;
        Host.Get<counterzderzen>("target").magnitudaza10 = 5;
        // The click must come before the hit, since the next test shows a hit without one scores
        // nothing.
        Host.Click();
        Host.Hit("target", 30);
        Host.Frame();
        Assert.Equal("Score: 110", Host.Get<GUIText>("level.guiscore").text);
        Assert.Equal("Highscore: 110", Host.Get<GUIText>("level.highguiscore").text);
        Assert.Equal(110, PlayerPrefs.GetInt("highscore01"));
    }

    // A hit before the first click adds nothing, and a loaded level starts at 0.
    [Fact]
    public void HitBeforeTheFirstClickAndTheLastLevelsScoreCountNothing()
    {
        Host.Add("level", "counterlevel01");
        Host.Add("target", "counterzderzen");
        Host.Get<counterzderzen>("target").magnituda = 20;
        Host.Hit("target", 30);
        Host.Frame();
        Assert.Equal("Score: 0", Host.Get<GUIText>("level.guiscore").text);
        Assert.Equal(0, PlayerPrefs.GetInt("highscore01"));
        Host.Click();
        Host.Hit("target", 30);
        // The scored hit above belongs to level01; after loading level09, the fresh counter must
        // still show 0.
        Application.LoadLevel("level09");
        Host.Frame();
        Host.Add("level", "counterlevel09");
        Host.Add("target", "counterzderzen");
        Host.Frame();
        Assert.Equal("Score: 0", Host.Get<GUIText>("level.guiscore").text);
        Assert.Equal(0, PlayerPrefs.GetInt("highscore09"));
    }
}
