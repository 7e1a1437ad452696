using UnityEngine;
using Xunit;

// Menu cameras, loaders, cannon shooting, level end, pause menus, demo level.
public class LevelTests : Scene
{
    // The menu camera restores its saved spot, scrolls at the screen edge, saves it, zooms the Eye camera.
    [Fact]
    public void MenuCameraRestoresScrollsSavesAndZoomsTheEye()
    {
        PlayerPrefs.SetFloat("menuX", 10);
        PlayerPrefs.SetFloat("menuY", 20);
        Host.Add("Eye", "Camera");
        var eye = Host.Get<Camera>("Eye");
        eye.orthographicSize = 80;
        var cam = Host.Add("cam", "menucamera3", "transformer=cam");
        Assert.Equal(new Vector3(10, 40, 20), cam.transform.position);
        Host.Mouse(0, 384);
        Host.Frame();
        Host.Mouse(512, 384);
        Host.Frame();
        Assert.Equal(5f, PlayerPrefs.GetFloat("menuX"));
        Host.Axis("Mouse ScrollWheel", -1);
        Host.Wait(0.04f);
        Assert.Equal(84f, eye.orthographicSize);
        Host.Axis("Mouse ScrollWheel", 1);
        Host.Wait(0.04f);
        Host.Axis("Mouse ScrollWheel", 0);
        Assert.Equal(76f, eye.orthographicSize);
        Host.Key("mouse2");
        Assert.Equal(80f, eye.orthographicSize);
    }

    // Each loader scene loads its level one frame after it loads; loadlevel00 draws its box.
    [Fact]
    public void LoaderScenesLoadTheirLevels()
    {
        foreach (var (loader, level) in new[] { ("load02", "level02"), ("load11b", "level11b"), ("loadlevel01", "level01"), ("loadlevel00", "level00") })
        {
            Host.Add("loader", loader);
            Host.Frame();
            Assert.Equal("level: " + level, Host.Output[^1]);
        }
        Assert.Contains("Box 10x768 This is a title", Host.Drawn);
    }

    // Choose a ball, charge 7/s with previews unless b is toggled, release fires it and updates the HUD.
    [Fact]
    public void ChargedReleaseFiresTheChosenBallAndUpdatesTheHud()
    {
        mianShooter.cannonBalls = 2;
        mianShooter.explodeBalls = 1;
        Host.Add("cannon", "mianShooter", "guiforce", "cannonAnimShoot");
        Host.Add("falcon", "animatonfalcon");
        Host.Key("2");
        Host.Key("b");
        Host.Press("mouse0");
        Host.Wait(0.5f);
        Assert.Null(GameObject.Find("cannon.tracka(Clone)"));
        Assert.Equal("", Host.Clip(Host.Get<Animation>("cannon")));
        Host.Key("b");
        Host.Wait(0.46f);
        Assert.NotNull(GameObject.Find("cannon.tracka(Clone)"));
        Assert.Equal(7f, mianShooter.speed, 2);
        Assert.Contains("Box 100x90 Cannon Force", Host.Drawn);
        Host.Release("mouse0");
        Host.Frame();
        Assert.Equal(7f, Host.Get<Rigidbody>("cannon.explodeball(Clone)").velocity.z, 2);
        Assert.Equal(0, mianShooter.explodeBalls);
        Assert.Equal(2, mianShooter.cannonBalls);
        Assert.Equal(0f, mianShooter.speed);
        Assert.Contains("sound: cannon", Host.Output);
        Assert.NotNull(GameObject.Find("cannon.wystrzal(Clone)"));
        Assert.Equal("falshoot2", Host.Clip(Host.Get<Animation>("falcon")));
        Host.Frame();
        Assert.Equal(" 0", Host.Get<GUIText>("cannon.GUIexplode").text);
        Assert.Equal(" 2", Host.Get<GUIText>("cannon.GUIcannon").text);
        Assert.Equal(0.2f, Host.Get<GUITexture>("cannon.GUIexplodeactive").color.a);
        Assert.Equal(1f, Host.Get<GUITexture>("cannon.GCexplode").color.a);
        Assert.Equal(0f, Host.Get<GUITexture>("cannon.GCcannon").color.a);
    }

    // After the last ball, a score change holds off the end; once it settles the game pauses on restart.
    [Fact]
    public void LevelEndPausesOnceTheScoreSettlesWithNoAmmo()
    {
        mianShooter.cannonBalls = 1;
        Host.Add("menu", "pausemenu");
        Host.Add("buttons", "guzik");
        Host.Add("cannon", "mianShooter");
        Host.Add("target", "counterzderzen");
        Host.Get<counterzderzen>("target").magnituda = 20;
        Host.Click();
        Assert.Equal(0, mianShooter.cannonBalls);
        Host.Wait(1);
        Host.Hit("target", 30);
        Host.Wait(3.1f);
        Assert.False(pausemenu.pause);
        Host.Wait(3);
        Assert.True(pausemenu.pause);
        Assert.Equal(0f, Time.timeScale);
        Assert.Equal(2, guzik.pozycja);
        Assert.True(Host.Get("buttons.restart").active);
    }

    // Level 00's instructions until a key; Escape pauses; S picks restart at size 50; Return reloads level00.
    [Fact]
    public void PauseMenuPausesMovesAndRestartsTheLevel()
    {
        Host.Add("level", "counterlevel00");
        Host.Add("menu", "pausemenu");
        Host.Add("buttons", "guzik");
        Host.Add("help", "instruckja");
        Host.Frame();
        Assert.Contains("Texture level.texture", Host.Drawn);
        Host.Key("Escape");
        Assert.DoesNotContain("Texture level.texture", Host.Drawn);
        Assert.True(pausemenu.pause);
        Assert.Equal(0f, Time.timeScale);
        Assert.True(Host.Get<GUITexture>("menu.pauseGUI").enabled);
        Assert.True(Host.Get("buttons.resume").active);
        Host.Key("S");
        Assert.Equal(50, Host.Get<GUIText>("buttons.restart").fontSize);
        Assert.Equal(30, Host.Get<GUIText>("buttons.resume").fontSize);
        Host.Key("Return");
        Assert.Contains("level: level00", Host.Output);
    }

    // Item 3 of the level pause menu draws the instructions image.
    [Fact]
    public void LevelPauseMenuItemThreeDrawsTheInstructions()
    {
        Host.Add("menu", "pausemenu");
        Host.Add("buttons", "guzik");
        Host.Add("help", "instruckja");
        Host.Key("Escape");
        Host.Key("S");
        Host.Key("S");
        Host.Key("Return");
        Assert.Contains("Texture help.texture", Host.Drawn);
    }

    // Demo opens paused with instructions, a key closes them, 22000 unlocks and pauses 3 s later once, so resume holds; item 5 opens the store.
    [Fact]
    public void DemoOpensPausedUnlocksAt22000AndOpensTheStore()
    {
        Host.Add("demo", "counterdemo");
        Host.Add("menu", "pausemenu");
        Host.Add("buttons", "guzikdemo");
        Host.Add("help", "instruckja");
        Host.Frame();
        Assert.True(pausemenu.pause);
        Assert.Contains("Texture help.texture", Host.Drawn);
        Host.Key("q");
        Assert.False(pausemenu.pause);
        Assert.DoesNotContain("Texture help.texture", Host.Drawn);
        counterzderzen.counter = 22000;
        Host.Frame();
        Assert.True(Host.Get<GUIText>("demo.unlock").enabled);
        Assert.True(Host.Get<ParticleEmitter>("demo.fire1").emit);
        Host.Wait(2.9f);
        Assert.False(pausemenu.pause);
        Host.Wait(0.1f);
        Assert.True(pausemenu.pause);
        Host.Key("Return");
        Host.Wait(1);
        Assert.False(pausemenu.pause);
        Host.Key("Escape");
        Host.Key("W");
        Host.Key("Return");
        Assert.Contains(Host.Output, line => line.StartsWith("url: "));
    }

    // guzik wraps from item 1 up to 5 and from 5 down to 1.
    [Fact]
    public void PauseMenuSelectionWrapsAround()
    {
        Host.Add("buttons", "guzik");
        pausemenu.pause = true;
        Host.Key("W");
        Assert.Equal(5, guzik.pozycja);
        Assert.Equal(50, Host.Get<GUIText>("buttons.endgame").fontSize);
        Host.Key("S");
        Assert.Equal(1, guzik.pozycja);
    }

    // Charge stops at 50; cannon balls fire at most once per 1.5 s.
    [Fact]
    public void ChargeCapsAt50AndCannonBallsWaitTheShotRate()
    {
        mianShooter.cannonBalls = 3;
        Host.Add("cannon", "mianShooter");
        Host.Press("mouse0");
        Host.Wait(8);
        Assert.Equal(50f, mianShooter.speed);
        Host.Release("mouse0");
        Host.Frame();
        Assert.Equal(2, mianShooter.cannonBalls);
        Host.Wait(1.4f);
        Host.Click();
        Assert.Equal(2, mianShooter.cannonBalls);
        Host.Wait(0.1f);
        Host.Click();
        Assert.Equal(1, mianShooter.cannonBalls);
    }

    // With none of the chosen type, holding and releasing charges nothing, fires nothing, takes nothing.
    [Fact]
    public void ShotWithoutAmmoOfTheChosenTypeDoesNothing()
    {
        mianShooter.cannonBalls = 2;
        Host.Add("cannon", "mianShooter");
        Host.Key("2");
        Host.Press("mouse0");
        Host.Wait(0.5f);
        Host.Release("mouse0");
        Host.Frame();
        Assert.Equal(0f, mianShooter.speed);
        Assert.Equal(2, mianShooter.cannonBalls);
        Assert.Null(GameObject.Find("cannon.explodeball(Clone)"));
        Assert.Null(GameObject.Find("cannon.cannonball(Clone)"));
        Assert.DoesNotContain("sound: cannon", Host.Output);
    }

    // The level-end pause chooses item 5 when gotowe, 4 s after ammo runs out.
    [Fact]
    public void LevelEndChoosesNextWhenUnlocked()
    {
        mianShooter.gotowe = true;
        Host.Add("cannon", "mianShooter");
        Host.Wait(3.9f);
        Assert.False(pausemenu.pause);
        Host.Wait(0.2f);
        Assert.True(pausemenu.pause);
        Assert.Equal(5, guzik.pozycja);
    }

    // A locked level 09 played after an unlocked level 00 ends on restart.
    [Fact]
    public void LockedLevelAfterAnUnlockedOneEndsOnRestart()
    {
        PlayerPrefs.SetInt("highscore00", 3000);
        Host.Add("level", "counterlevel00");
        Host.Frame();
        Application.LoadLevel("level09");
        Host.Frame();
        Host.Add("level", "counterlevel09");
        Host.Add("cannon", "mianShooter");
        Host.Click();
        Host.Key("2");
        Host.Click();
        Host.Wait(4.5f);
        Assert.True(pausemenu.pause);
        Assert.Equal(2, guzik.pozycja);
    }
}
