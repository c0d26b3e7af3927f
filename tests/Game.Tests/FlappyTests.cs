using TMPro;
using UnityEngine;
using Xunit;

public class FlappyTests : SceneTest
{
    [Fact]
    public void FlappyRoundScoresTwoAndPaysItOut()
    {
        PlayerPrefs.SetInt("character", 3);
        PlayerPrefs.SetInt("Money", 10);
        var scene = new FlappyScene();
        var body = scene.bird.GetComponent<Rigidbody2D>();
        var anim = scene.bird.GetComponent<Animator>();
        Assert.Equal((3, true), (anim.GetInteger("select"), anim.GetBool("Walk")));
        // A tap replaces the whole velocity, so the starting (2, -20) must end as (0, 5), not only
        // a new y.
        body.velocity = new Vector2(2, -20);
        foreach (string word in new[] { "tap", "pass", "pass" }) scene.Play(word);
        Assert.Equal(new Vector2(0, 5), body.velocity);
        Assert.Equal(("2", "+2"), (scene.score.myScore.text, scene.score.myScore1.text));

        scene.Play("hit");
        Assert.True(scene.gameOverCanvas.activeSelf);
        Assert.False(scene.bird.gameObject.activeSelf);
        // The round's 2 points are paid in, so 10 money becomes 12, and 2 becomes the first game's
        // high score.
        Assert.Equal((0f, 12, 2), (Time.timeScale, Key("Money"), Key("HighScore1")));
    }

    [Fact]
    public void PipeSpawnerSpawnsWithinHeightAfterMaxTimeNotWhilePausedAndDropsPipesAfter15s()
    {
        var pipe = Engine.Prefab(new GameObject("Pipe"));
        pipe.AddComponent<AddScore>();
        var spawner = Make<PipeSpawner>();
        spawner.transform.position = new Vector3(3, 2, 0);
        (spawner.pipe, spawner.height, spawner.maxTime) = (pipe, 1.5f, 1);
        // With maxTime 1, one pipe is out after five 0.25 s frames; its y is 2 plus or minus the
        // height 1.5, so 0.5 to 3.5.
        Frames(5, 0.25f);
        var first = Assert.Single(Engine.Find<AddScore>());
        Assert.Equal(3, first.transform.position.x);
        Assert.InRange(first.transform.position.y, 0.5f, 3.5f);
        Engine.Frame(0.25f);
        AddScore second = Engine.Find<AddScore>()[1];
        Assert.InRange(second.transform.position.y, 0.5f, 3.5f);

        Time.timeScale = 0;
        Frames(20, 0.25f);
        Assert.Equal(2, Engine.Find<AddScore>().Count);
        Time.timeScale = 1;
        // Paused frames add no scaled time, so the second pipe lives sixty 0.25 s frames, 15 s;
        // the fifty-ninth frame still finds it.
        Frames(59, 0.25f);
        Assert.True(second);
        Engine.Frame(0.25f);
        Assert.False(second);
        Assert.True(first);
    }

    [Fact]
    public void MoveRestoresTimeAndSlidesLeftAndCollector2DestroysAnything()
    {
        var move = Make<Move>();
        move.speed = 2;
        Time.timeScale = 0;
        Engine.Frame(0.5f);
        Engine.Frame(0.5f);
        // An x of -1 is one half-second frame at speed 2, so only one of the two frames moves it.
        Assert.Equal((1f, -1f), (Time.timeScale, move.transform.position.x));

        var thing = new GameObject("Anything");
        Enter(Make<Collector2>(), thing);
        Engine.Frame();
        Assert.False(thing);
    }

    [Fact]
    public void Score1ShowsTheScoreKeepsThePlusLabelAtZeroAndSavesABeatenHighScore()
    {
        PlayerPrefs.SetInt("HighScore1", 5);
        // A 7 left from an earlier round must not show: the first frame gives 0.
        Score1.score1 = 7;
        var score = Make<Score1>();
        (score.myScore, score.myScore1) = (Label(), Label());
        score.myScore1.text = "+";
        Engine.Frame();
        Assert.Equal(("0", "+"), (score.myScore.text, score.myScore1.text));
        Enter(Make<AddScore>(), new GameObject("Bird"));
        Engine.Frame();
        Assert.Equal(("1", "+1", 5), (score.myScore.text, score.myScore1.text, Key("HighScore1")));
        Score1.score1 = 6;
        Engine.Frame();
        Assert.Equal(6, Key("HighScore1"));
    }
}
