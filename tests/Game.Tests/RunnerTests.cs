using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class RunnerTests : SceneTest
{
    [Fact]
    public void RunnerJumpsOncePerGroundContactScoresAndEndsOnAnEnemy()
    {
        // Character 2 is stored before the first frame so the runner reads it on start; the first
        // assert expects it in the Animator's "select" parameter with "Walk" on.
        PlayerPrefs.SetInt("character", 2);
        var go = new GameObject("Runner") { tag = "Player" };
        var anim = go.AddComponent<Animator>();
        var body = go.AddComponent<Rigidbody2D>();
        var runner = go.AddComponent<Runner>();
        runner.velocity = 8;
        runner.gameManager1 = Make<GameManager3>();
        var canvas = runner.gameManager1.gameOverCanvas = new GameObject("Canvas");
        runner.gameManager1.player = go;
        var score = Make<Score3>();
        (score.myScore, score.myScore1) = (Label(), Label());
        Engine.Frame();
        Assert.Equal((2, true), (anim.GetInteger("select"), anim.GetBool("Walk")));

        var ground = new GameObject("Ground") { tag = "Ground" };
        // Space is pressed in three frames, and only the frame after a ground contact may jump.
        // The third pass proves one contact gives one jump, not a grounded state that lasts.
        foreach (bool touch in new[] { false, true, false })
        {
            body.velocity = Vector2.zero;
            if (touch) Touch(runner, ground);
            Engine.Press(KeyCode.Space);
            Engine.Frame();
            // The jump sets the vertical velocity to runner.velocity, here 8.
            Assert.Equal(touch ? 8 : 0, body.velocity.y);
        }
        var trigger = Make<AddScore3>();
        Enter(trigger, go);
        // Only the tagged player scores, so the rock must leave the score at 1.
        Enter(trigger, new GameObject("Rock"));
        Touch(runner, new GameObject("Enemy") { tag = "Enemy" });
        Engine.Frame();
        // An enemy contact shows the canvas, hides the runner, freezes time and adds 1 to "Money".
        Assert.Equal((true, false, 0f, 1), (canvas.activeSelf, go.activeSelf, Time.timeScale, Key("Money")));
        Assert.Equal(("1", "+1", 1), (score.myScore.text, score.myScore1.text, Key("HighScore3")));
    }

    [Fact]
    public void PlatformsComeInTheirShareAndWaitAndStayWithinDistanceOfTheLast()
    {
        // A fixed seed makes the 300 spawns the same on every run.
        Random.InitState(11);
        var spawner = Make<Platformspawner>();
        spawner.transform.position = new Vector3(5, -2, 0);
        (spawner.height, spawner.distance1) = (10, 4);
        GameObject Platform(string name)
        {
            var prefab = Engine.Prefab(new GameObject(name));
            prefab.AddComponent<Collider2D>();
            return prefab;
        }
        (spawner.platform1, spawner.platform2, spawner.platform3) = (Platform("P1"), Platform("P2"), Platform("P3"));
        spawner.Enemy1 = new GameObject("Enemy1");

        var spawns = new List<(float time, string kind, Vector3 at, bool enemy)>();
        // This assumes at most one new platform per frame, each one the last collider found.
        for (int frame = 1; spawns.Count < 300; frame++)
        {
            Engine.Frame(0.05f);
            var all = Engine.Find<Collider2D>();
            if (all.Count > spawns.Count) spawns.Add((frame * 0.05f, all.Last().name, all.Last().transform.position, spawner.Enemy1.activeSelf));
        }
        // The first platform is checked for distance against this starting value.
        float lastY = 0.03f;
        for (int i = 0; i < spawns.Count; i++)
        {
            var (time, kind, at, _) = spawns[i];
            Assert.Equal((5f, kind == "P3(Clone)" ? -0.5f : 0f), (at.x, at.z));
            Assert.InRange(at.y, -2f, 8f);
            Assert.InRange(Mathf.Abs(at.y - lastY), 0f, 4f);
            lastY = at.y;
            float wait = time - (i == 0 ? 0.05f : spawns[i - 1].time);
            // The wait after P2 is held near 2.25 to 2.3 s. Other waits fall from 2 to 2.8 s, with
            // one 0.05 s frame of slack.
            if (i > 0 && spawns[i - 1].kind == "P2(Clone)") Assert.InRange(wait, 2.24f, 2.31f);
            else Assert.InRange(wait, 1.99f, 2.81f);
        }
        // The expected mix is about 60% P1 and 20% each for P2 and P3. About half of the P1
        // platforms bring the enemy.
        var shares = spawns.GroupBy(s => s.kind).ToDictionary(g => g.Key, g => g.Count() / 300f);
        Assert.InRange(shares["P1(Clone)"], 0.5f, 0.7f);
        Assert.InRange(shares["P2(Clone)"], 0.12f, 0.28f);
        Assert.InRange(shares["P3(Clone)"], 0.12f, 0.28f);
        var withEnemy = spawns.Where(s => s.kind == "P1(Clone)").Average(s => s.enemy ? 1f : 0f);
        Assert.InRange(withEnemy, 0.4f, 0.6f);
    }
}
