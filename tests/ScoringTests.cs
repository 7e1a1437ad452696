using UnityEngine;
using Xunit;

// Job 12: scoring and high scores.
public class ScoringTests : Scene
{
    [Fact]
    public void HardHitAfterFirstClickScoresBothThresholdsAndSavesTheHighscore()
    {
        Host.Add("level", "counterlevel01");
        Host.Add("cannon", "mianShooter");
        Host.Add("target", "counterzderzen");
        Host.Get<counterzderzen>("target").magnituda = 20;
        Host.Get<counterzderzen>("target").magnitudaza10 = 5;
        Host.Click();
        Host.Hit("target", 30);
        Host.Frame();
        Assert.Equal("Score: 110", Host.Get<GUIText>("level.guiscore").text);
        Assert.Equal("Highscore: 110", Host.Get<GUIText>("level.highguiscore").text);
        Assert.Equal(110, PlayerPrefs.GetInt("highscore01"));
    }
}
