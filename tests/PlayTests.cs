using System;
using System.Linq;
using UnityEngine;
using Xunit;

// Pickups, explosives, trails and impact sounds, cameras, secrets, prototype scenes.
public class PlayTests : Scene
{
    static readonly (string script, Func<int> balls, float life)[] Pickups =
    {
        ("cannonpickup", () => mianShooter.cannonBalls, 0.9f),
        ("expoderpickup", () => mianShooter.explodeBalls, 0.9f),
        ("pickupbig", () => mianShooter.bigBalls, 0.9f),
        ("pickupbomb", () => mianShooter.bombBalls, 0.4f),
        ("pickupbounce", () => mianShooter.bounceBalls, 0.9f),
    };

    // Trail pieces lying at the origin, where the balls under test stand.
    static int Pieces(string name) => Physics.OverlapSphere(new Vector3(0, 0, 0), 1).Count(c => c.gameObject.name == name);

    // A trigger entry adds one ball of the pickup's type, shows the effect, plays the sound; the pickup spins and goes after its delay.
    [Fact]
    public void PickupAddsOneBallOfItsTypeShowsTheEffectAndGoesAfterItsDelay()
    {
        Host.Add("ball");
        foreach (var (script, balls, life) in Pickups)
        {
            var pickup = Host.Add(script, script);
            int before = balls();
            Host.Frame();
            Assert.NotEqual(0f, pickup.transform.rotation.y);
            Host.Enter(script, "ball");
            Assert.Equal(before + 1, balls());
            Assert.True(Host.Get(script + ".wystrzal(Clone)"));
            Assert.Contains("sound: " + script, Host.Output);
            Host.Wait(life - 0.04f);
            Assert.True(pickup);
            Host.Wait(0.04f);
            Assert.False(pickup);
        }
    }

    // Repeated trigger entries before the pickup goes still add exactly one ball.
    [Fact]
    public void RepeatedEntriesIntoAPickupAddOnlyOneBall()
    {
        Host.Add("ball");
        foreach (var (script, balls, _) in Pickups)
        {
            Host.Add(script, script);
            int before = balls();
            Host.Enter(script, "ball");
            Host.Enter(script, "ball");
            Host.Wait(0.3f);
            Host.Enter(script, "ball");
            Assert.Equal(before + 1, balls());
        }
    }

    // After the delay (exploder: after its first hit) bodies in range are pushed out, the blast shows, the sound plays, the ball goes; bomba's trail stops at a hit.
    [Fact]
    public void ExplosiveBallsBlowUpAfterTheirDelayPushingBodiesInRange()
    {
        foreach (var script in new[] { "exploder", "bomba", "kostka" })
        {
            Host.Reset();
            Host.Add("near", "Rigidbody").transform.position = new Vector3(1, 0, 0);
            Host.Add("far", "Rigidbody").transform.position = new Vector3(6, 0, 0);
            var ball = Host.Add(script, script);
            Host.Wait(4.9f);
            if (script == "exploder") { Assert.True(ball); Host.Hit(script, 1); Host.Wait(4.9f); }
            Assert.True(ball);
            Assert.Equal(0f, Host.Get<Rigidbody>("near").velocity.x);
            Host.Wait(0.3f);
            Assert.True(Host.Get<Rigidbody>("near").velocity.x > 0);
            Assert.Equal(0f, Host.Get<Rigidbody>("far").velocity.magnitude);
            Assert.True(Host.Get(script + ".wybuch(Clone)"));
            Assert.False(ball);
            if (script != "kostka") Assert.Contains("sound: One shot audio", Host.Output);
        }
        Host.Reset();
        Host.Add("bomba", "bomba");
        Host.Wait(0.1f);
        Host.Hit("bomba", 1);
        int laid = Pieces("bomba.track(Clone)");
        Host.Wait(0.1f);
        Assert.NotEqual(0, laid);
        Assert.Equal(laid, Pieces("bomba.track(Clone)"));
    }

    // Trails run until a hard hit (cannontrack > 10, bouncing > 15) plays the sound; collidersound plays on hits > 3, once per 0.2 s across instances.
    [Fact]
    public void TrailsStopAtAHardHitAndImpactSoundsKeepTheirPace()
    {
        foreach (var (script, hard) in new[] { ("cannontrack", 10f), ("bouncing", 15f) })
        {
            Host.Add(script, script);
            Host.Hit(script, hard);
            Host.Wait(0.3f);
            int laid = Pieces(script + ".track(Clone)");
            Assert.NotEqual(0, laid);
            Assert.DoesNotContain("sound: " + script, Host.Output);
            Host.Hit(script, hard + 1);
            Host.Wait(0.3f);
            Assert.Equal(laid, Pieces(script + ".track(Clone)"));
            Assert.Contains("sound: " + script, Host.Output);
        }
        Host.Add("a", "collidersound");
        Host.Add("b", "collidersound");
        Host.Hit("a", 3);
        Assert.DoesNotContain("sound: a", Host.Output);
        Host.Hit("a", 4);
        Host.Wait(0.1f);
        Host.Hit("b", 4);
        Assert.Contains("sound: a", Host.Output);
        Assert.DoesNotContain("sound: b", Host.Output);
        Host.Wait(0.1f);
        Host.Hit("b", 4);
        Assert.Contains("sound: b", Host.Output);
    }

    // Scroll zooms 20..80 by 5, C swaps cam1 for cam2, V shows the crosshair only while cam2 is on.
    [Fact]
    public void ScrollZoomsWithinBoundsAndCSwapsToTheSightCamera()
    {
        var zoom = Host.Add("cam", "Camera", "camerazoom").camera;
        var gun = Host.Add("gun", "Camera", "cameracannon").camera;
        Host.Add("sight", "GUITexture", "celownik");
        Host.Axis("Mouse ScrollWheel", -1);
        Host.Wait(0.3f);
        Assert.Equal(new[] { 80f, 80f }, new[] { zoom.fieldOfView, gun.fieldOfView });
        Host.Axis("Mouse ScrollWheel", 1);
        Host.Wait(0.3f);
        Assert.Equal(new[] { 20f, 20f }, new[] { zoom.fieldOfView, gun.fieldOfView });
        Host.Axis("Mouse ScrollWheel", 0);
        Host.Key("V");
        Assert.Equal(0f, Host.Get<GUITexture>("sight").color.a);
        Host.Key("c");
        Assert.False(Host.Get<Camera>("cam.cam1").enabled);
        Assert.True(Host.Get<Camera>("cam.cam2").enabled);
        Assert.Equal(0.1f, Host.Get<GUITexture>("sight").color.a);
    }

    // Axes turn the cannon within ±30, Q/E step between positions, teleport's Q goes to (0,2,0), the cursor is hidden and locked.
    [Fact]
    public void AxesTurnTheCannonWithinThirtyAndQAndEMoveBetweenPositions()
    {
        var cannon = Host.Add("cannon", "steer");
        var seat = Host.Add("seat", "changeposition");
        var jumper = Host.Add("jumper", "teleport");
        Host.Add("look", "kursor");
        Host.Get("seat.pole1").transform.position = new Vector3(5, 0, 0);
        Host.Get("seat.pole2").transform.position = new Vector3(-5, 0, 0);
        Host.Axis("Horizontal", 1);
        Host.Axis("Vertical", -1);
        Host.Wait(2);
        Assert.Equal(Quaternion.Euler(-30, 30, 0), cannon.transform.rotation);
        Host.Key("e");
        Assert.Equal(new Vector3(5, 0, 0), seat.transform.position);
        Host.Key("q");
        Host.Key("q");
        Assert.Equal(new Vector3(-5, 0, 0), seat.transform.position);
        Assert.Equal(new Vector3(0, 2, 0), jumper.transform.position);
        Assert.False(Screen.showCursor);
        Assert.True(Screen.lockCursor);
    }

    // All three diamonds hit turn the light red and spawn prefab1 once at (0,30,10); a hit reveals egg's bf and latexgirl's renderers.
    [Fact]
    public void HitsOnTheHiddenTargetsRevealTheirSecrets()
    {
        foreach (var script in new[] { "diamond1", "diamond2", "diamond3", "egg", "latexgirl" }) Host.Add(script, script);
        Host.Frame();
        Host.Hit("diamond1", 2);
        Host.Hit("diamond2", 2);
        Host.Hit("diamond3", 1);
        Host.Frame();
        Assert.Equal(Color.white, Host.Get<Light>("diamond1.lit").color);
        Host.Hit("diamond3", 2);
        Host.Frame();
        Assert.Equal(Color.red, Host.Get<Light>("diamond1.lit").color);
        Assert.Equal(new Vector3(0, 30, 10), Host.Get("diamond1.prefab1(Clone)").transform.position);
        Host.Frame();
        Assert.Single(Physics.OverlapSphere(new Vector3(0, 30, 10), 1));
        Assert.False(Host.Get("egg.bf").active);
        Assert.False(Host.Get("latexgirl.latex1").renderer.enabled);
        Host.Hit("egg", 2);
        Host.Hit("latexgirl", 2);
        Assert.True(Host.Get("egg.bf").active);
        Assert.All(new[] { 1, 2, 3 }, i => Assert.True(Host.Get("latexgirl.latex" + i).renderer.enabled));
    }

    // colortext changes colour each second, the rotators turn, linijak raises its ruler, S,E,X,Y show the latex and F,I,R light the fire red.
    [Fact]
    public void DecorationsMoveAndSecretCodesShowTheirObjects()
    {
        var sign = Host.Add("sign", "colortext");
        var ball = Host.Add("ball", "rotatorball");
        Host.Add("spin", "rotacja");
        Host.Add("code", "secretcode");
        Host.Add("ruler", "linijak");
        Host.Wait(0.1f);
        var first = sign.renderer.material.color;
        Host.Wait(0.5f);
        Assert.Equal(first, sign.renderer.material.color);
        Host.Wait(1);
        Assert.NotEqual(first, sign.renderer.material.color);
        Assert.NotEqual(0f, ball.transform.rotation.x);
        Assert.NotEqual(0f, Host.Get("spin.obiekt").transform.rotation.y);
        Assert.Equal(3.2, Host.Get("ruler.ruler").transform.position.y, 0.01);
        foreach (var key in new[] { "S", "E", "X" }) Host.Key(key);
        Assert.False(Host.Get("code.latex1").renderer.enabled);
        Host.Key("Y");
        Assert.True(Host.Get("code.latex1").renderer.enabled);
        Assert.False(Host.Get("code.fire").active);
        foreach (var key in new[] { "F", "I", "R" }) Host.Key(key);
        Assert.True(Host.Get("code.fire").active);
        Assert.Equal(Color.red, Host.Get<Light>("code.light2").color);
    }

    // Prototype counters show the saved best, score 100/10 into texts and highscores, licznik counts entries, saveload and unlock, endlevel's P loads menu only once ended.
    [Fact]
    public void PrototypeCountersScoreAndEndlevelLoadsTheMenuOnceEnded()
    {
        PlayerPrefs.SetInt("highscore0", 100);
        PlayerPrefs.SetInt("highscore1", 5);
        foreach (var script in new[] { "counter", "counterlvl1", "licznik", "saveload", "unlock", "endlevel", "collidercounter" }) Host.Add(script, script);
        Host.Add("box1", "collidercounter1");
        Host.Get<collidercounter1>("box1").magnituda = 20;
        Host.Get<collidercounter1>("box1").magnitudaza10 = 5;
        Host.Get<GUIText>("unlock.dg").enabled = false;
        Host.Frame();
        Assert.Equal("Highscore: 100", Host.Get<GUIText>("counter.highguiscore").text);
        Assert.Equal("Highscore: 5", Host.Get<GUIText>("counterlvl1.highguiscore").text);
        Host.Hit("collidercounter", 30);
        Host.Hit("box1", 10);
        Host.Enter("licznik", "box1");
        Host.Enter("licznik", "box1");
        unlock.unlocked = true;
        Host.Wait(0.04f);
        Assert.Equal("Score: 110", Host.Get<GUIText>("counter.guiscore").text);
        Assert.Equal(110, PlayerPrefs.GetInt("highscore0"));
        Assert.Equal("Score: 10", Host.Get<GUIText>("counterlvl1.guiscore").text);
        Assert.Equal(10, PlayerPrefs.GetInt("highscore1"));
        Assert.Equal("Score: 2", Host.Get<GUIText>("licznik.guiscore").text);
        Assert.Equal(1, PlayerPrefs.GetInt("NewLevel12Save"));
        Assert.True(Host.Get<GUIText>("unlock.dg").enabled);
        Host.Key("P");
        Assert.DoesNotContain("level: menu", Host.Output);
        mianShooter.end = true;
        Host.Key("P");
        Assert.Contains("level: menu", Host.Output);
    }

    // Prototype shooters fire on their button or timer, newshooter's spher turns to its aim, menu hides armata on hover and loads diskoheart3, a Player entering boxcollider loads menu2.
    [Fact]
    public void PrototypeShootersFireAndTheirScenesSwitchLevels()
    {
        Host.Add("dice", "wybuchbig");
        Host.Add("gun", "strzelacz2");
        Host.Add("auto", "newshooter");
        Host.Key("mouse1");
        Host.Click();
        Assert.Equal("Dice: 4", Host.Get<GUIText>("dice.ammo").text);
        Assert.Equal(10f, Host.Get<Rigidbody>("gun.theBullet(Clone)").velocity.z);
        Host.Key("R");
        Assert.Equal("Dice: 3", Host.Get<GUIText>("dice.ammo").text);
        Host.Wait(7.7f);
        Assert.Null(GameObject.Find("auto.cannonball(Clone)"));
        Host.Wait(0.2f);
        Assert.True(GameObject.Find("auto.cannonball(Clone)"));
        Quaternion aim = Quaternion.Euler(-30, 149, 0), spher = Host.Get("auto.spher").transform.rotation;
        Assert.True(aim.x * spher.x + aim.y * spher.y + aim.z * spher.z + aim.w * spher.w > 0.99f);
        Host.Add("armata");
        Host.Add("play", "menu");
        Host.Point("play");
        Host.Frame();
        Assert.False(Host.Get("armata").renderer.enabled);
        Host.Click();
        Assert.Contains("level: diskoheart3", Host.Output);
        Host.Add("door", "boxcollider");
        Host.Add("p");
        Host.Enter("door", "p");
        Host.Frame();
        Assert.DoesNotContain("level: menu2", Host.Output);
        Host.Get("p").tag = "Player";
        Host.Enter("door", "p");
        Host.Frame();
        Assert.Equal("level: menu2", Host.Output.Last());
    }

    // shooting's screen-centre ray sends ApplyDamage to what it meets; mainmenu's and guimenuskrypt's buttons load or quit.
    [Fact]
    public void CentreRayDamagesItsTargetAndGuiButtonsLoadOrQuit()
    {
        Host.Add("eye", "Camera", "shooting").tag = "MainCamera";
        Host.Add("target", "damaged").transform.position = new Vector3(0, 0, 10);
        Host.Click();
        Assert.Equal(100, Host.Get<damaged>("target").taken);
        Host.Add("panel", "guimenuskrypt");
        Host.Mouse(450, 768 - 220);
        Host.Click();
        Assert.Contains("quit", Host.Output);
        Host.Add("loader", "mainmenu");
        Host.Mouse(30, 768 - 50);
        Host.Click();
        Assert.Contains("level: loadlevel01", Host.Output);
    }

    // Mend in zderzacz: trigger entries reach its tag check, so a Player entering logs "jest!" and anything else does not.
    [Fact]
    public void OnlyAPlayerEnteringZderzaczLogsJest()
    {
        Host.Add("zone", "zderzacz");
        Host.Add("p");
        Host.Enter("zone", "p");
        Assert.DoesNotContain("log: jest!", Host.Output);
        Host.Get("p").tag = "Player";
        Host.Enter("zone", "p");
        Assert.Contains("log: jest!", Host.Output);
    }
}

// A target as a scene would hold one, receiving shooting's ApplyDamage message.
public class damaged : MonoBehaviour
{
    public int taken;

    void ApplyDamage(int damage) => taken += damage;
}
