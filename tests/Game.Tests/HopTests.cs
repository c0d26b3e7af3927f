using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class HopTests : SceneTest
{
    /// <summary>
    /// Lane x positions of the four-lane and three-lane rows, left to right; AssertLanes numbers
    /// them from 1.
    /// </summary>
    static readonly float[] Four = { -6.465f, -2.155f, 2.157f, 6.471f }, Three = { -4.300f, 0.010f, 4.320f };

    /// <summary>
    /// These statics outlive a test, so each test starts from a fresh round: closed input, one
    /// landing, no score or coins, 6 s left.
    /// </summary>
    public HopTests() => (Allowed.open, MoveUp.landed, MoveUp.score_, MoveUp.coin1, Timer1.timeRemaining, PlatSpawner.canSpawn) = (false, 1, 0, 0, 6, 1);

    static GameObject At(float x, float y = 0, string tag = "Untagged")
    {
        var go = new GameObject(tag) { tag = tag };
        go.transform.position = new Vector3(x, y, 0);
        return go;
    }

    static MoveUp HopPlayer()
    {
        var go = new GameObject("Player") { tag = "Player", transform = { position = new Vector3(0, -0.77f, -2) } };
        go.AddComponent<Animator>();
        var player = go.AddComponent<MoveUp>();
        (player.score_1, player.gameOverCanvas) = (Label(), new GameObject("Canvas"));
        return player;
    }

    [Fact]
    public void HopRoundScoresAHopToThePlatformDropsItAndEndsOnAWrongSide()
    {
        PlayerPrefs.SetInt("character", 1);
        PlayerPrefs.SetInt("Money", 2);
        Make<Allowed>();
        var player = HopPlayer();
        var pos = Make<Pos>();
        pos.P = player.gameObject;
        var platform = At(0, 3).AddComponent<PlatDown>();
        Make<CoinsHighScore>();
        var coin = Make<Coin>();
        coin.coin = Label();
        // Allowed stays closed through three 0.04 s frames and opens on the fourth.
        Frames(3, 0.04f);
        Assert.False(Allowed.open);
        Engine.Frame(0.04f);
        Assert.True(Allowed.open);

        Enter(pos, At(4.32f));
        Assert.Equal((4.32f, 4.32f), (Pos.x, Pos.offset));
        Engine.Release(KeyCode.D);
        Frames(40);
        Assert.Equal(new Vector3(4.32f, -0.77f, -2), player.transform.position);
        Assert.Equal((1, "1", 1, 1), (MoveUp.score_, player.score_1.text, Key("HighScore5"), player.GetComponent<Animator>().GetInteger("select")));
        // A landing drops the platform by 3, from 3 to 0; the second landing takes it on to -3.
        Assert.Equal(0, platform.transform.position.y);

        Enter(pos, At(0.01f));
        Engine.Release(KeyCode.A);
        Frames(40);
        Assert.Equal((0.01f, -0.77f, 2, -3f), (player.transform.position.x, player.transform.position.y, MoveUp.score_, platform.transform.position.y));

        Enter(pos, At(4.32f));
        Engine.Release(KeyCode.A);
        Frames(40);
        Assert.False(player);
        // The 2 coins of the round are added to the 2 money, giving 4; the score goes back to 0
        // and the timer to 6.
        Assert.Equal((true, 0f, 4, 2, 6f, 0), (player.gameOverCanvas.activeSelf, Time.timeScale, Key("Money"), MoveUp.coin1, Timer1.timeRemaining, MoveUp.score_));
        Assert.Equal("+2", coin.coin.text);
    }

    [Fact]
    public void TimerRunsDownToZeroAndEndsTheRoundPickupsAddTimeOrShowTheClock()
    {
        var timer = Make<Timer1>();
        timer.myTimer = Label();
        Timer1.timeRemaining = 0.5f;
        // Three 0.25 s frames take 0.75 s from 0.5, but the time stops at 0 and the label shows
        // "0".
        Frames(3, 0.25f);
        Assert.Equal(("0", 0f), (timer.myTimer.text, Timer1.timeRemaining));
        var player = HopPlayer();
        Engine.Frame();
        Assert.Equal((true, 6f), (player.gameOverCanvas.activeSelf, Timer1.timeRemaining));

        var pickup = Make<PlayerIncreaseTime>();
        Enter(pickup, At(0));
        // Only the Player tag counts: 6 + 1.2 = 7.2, and the pickup is then hidden.
        Enter(pickup, At(0, 0, "Player"));
        Assert.Equal((7.2f, false), (Timer1.timeRemaining, pickup.gameObject.activeSelf));
        var clock = Make<ClockEnable>();
        clock.Clock = new GameObject("Clock");
        clock.Clock.SetActive(false);
        Enter(clock, At(0, 0, "Player"));
        Assert.False(clock.Clock.activeSelf);
        Enter(clock, At(0, 0, "Collector"));
        Assert.True(clock.Clock.activeSelf);
    }

    [Fact]
    public void RespawnsAlternateRowsOnALaneNextToTheLast()
    {
        // A fixed seed keeps the lane choices the same each run.
        UnityEngine.Random.InitState(3);
        var manager = Make<GameManager2323>();
        (manager.s1, manager.s2, manager.s3, manager.s4, manager.s5) = (At(0, 1), At(0, 2), At(0, 3), At(0, 4), At(0, 5));
        Engine.Frame();
        var xs = new List<float>();
        foreach (var s in new[] { manager.s1, manager.s2, manager.s3, manager.s4, manager.s5 })
        {
            Assert.Equal(xs.Count + 1, s.transform.position.y);
            xs.Add(s.transform.position.x);
        }
        var collector = Make<Collector5>();
        var fromCollector = new List<float>();
        for (int i = 0; i < 30; i++)
        {
            var (a, b) = (At(0, -5), At(0, -5));
            Enter(manager, a);
            Enter(collector, b);
            xs.Add(a.transform.position.x);
            fromCollector.Add(b.transform.position.x);
            // Both the manager and Collector5 put a respawned row at y 10.33 and z -0.1 and tag it
            // Spawned.
            Assert.Equal((10.33f, -0.1f, "Spawned", 10.33f, "Spawned"), (a.transform.position.y, a.transform.position.z, a.tag, b.transform.position.y, b.tag));
        }
        AssertLanes(xs);
        AssertLanes(fromCollector);
    }

    // The first comes on the four-lane row next to three-lane lane 2; from three-lane lane n the
    // next is four-lane n or n+1, from four-lane lane n three-lane n-1 or n, within 1 to 3.
    static void AssertLanes(List<float> xs)
    {
        (bool four, int lane) = (true, 2);
        foreach (float x in xs)
        {
            int next = Array.IndexOf(four ? Four : Three, x) + 1;
            Assert.InRange(next, four ? lane : Math.Max(lane - 1, 1), four ? lane + 1 : Math.Min(lane, 3));
            (four, lane) = (!four, next);
        }
    }

    [Fact]
    public void PlatformsDropOnceALandingSpawnedOnesWaitAndTheSpawnerAndGroundCheckWork()
    {
        Allowed.open = true;
        var platform = At(0, 5).AddComponent<PlatDown>();
        Engine.Release(KeyCode.A);
        Engine.Frame();
        // One frame brings it 0.5 down, part of the drop of 3 a hop gives (10.33 to 7.33 below).
        Assert.Equal((4.5f, "Untagged"), (platform.transform.position.y, platform.tag));
        Enter(Make<Collector5>(), platform.gameObject);
        Engine.Release(KeyCode.D);
        Frames(10);
        Assert.Equal((10.33f, "Spawned"), (platform.transform.position.y, platform.tag));
        // A Spawned platform waits until MoveUp.landed goes 0 and back to 1; only a hop after that
        // drops it.
        MoveUp.landed = 0;
        Engine.Frame();
        MoveUp.landed = 1;
        Engine.Frame();
        Engine.Release(KeyCode.D);
        Frames(10);
        Assert.Equal((7.33f, "Untagged"), (platform.transform.position.y, platform.tag));

        var spawner = Make<PlatSpawner>();
        spawner.platform = Engine.Prefab(new GameObject("Plat"));
        for (int i = 0; i < 2; i++)
        {
            // Two W releases still give a single platform.
            Engine.Release(KeyCode.W);
            Engine.Frame();
        }
        var made = Assert.Single(Engine.Find<Transform>(), t => t.name == "Plat(Clone)");
        Assert.Equal(new Vector3(0.01f, 7.33f, -0.1f), made.position);

        var ground = Make<PlatFormColl>();
        Enter(ground, At(0, 0, "Ground"));
        // Col follows the last thing entered: true for the Ground tag, false for anything else.
        Assert.True(PlatFormColl.Col);
        Enter(ground, At(0));
        Assert.False(PlatFormColl.Col);
    }
}
