using System.Linq;
using UnityEngine;
using Xunit;

public class JumperTests : SceneTest
{
    static Player JumperPlayer()
    {
        var go = new GameObject("Player") { tag = "Player" };
        go.AddComponent<Animator>();
        var player = go.AddComponent<Player>();
        (player.myBody, player.sr) = (go.AddComponent<Rigidbody2D>(), go.AddComponent<SpriteRenderer>());
        return player;
    }

    static GameObject EnemyPrefab(string name)
    {
        var enemy = Engine.Prefab(new GameObject(name) { tag = "Enemy" });
        enemy.AddComponent<Rigidbody2D>();
        enemy.AddComponent<Enemy>().speed = -4;
        return enemy;
    }

    [Fact]
    public void JumperRoundRunsJumpsScoresAndEndsOnASpawnedEnemy()
    {
        PlayerPrefs.SetInt("Money", 3);
        var player = JumperPlayer();
        player.gameManager = Make<GameManager2>();
        var canvas = player.gameManager.gameOverCanvas = new GameObject("Canvas");
        var cam = Make<CameraFollow>();
        cam.transform.position = new Vector3(0, 1, -10);
        var score = Make<Score2>();
        (score.myScore, score.myScore1) = (Label(), Label());
        SetSpawn(Make<EnemySpawn>(), EnemyPrefab("Enemy"));

        Engine.Press(KeyCode.D);
        Frames(2, 0.25f);
        // Walking moves 10 per second (2.5 in a 0.25 s frame below), so two frames take the player
        // and the camera's x to 5; y and z stay.
        Assert.Equal(new Vector3(5, 1, -10), cam.transform.position);
        Engine.Release(KeyCode.D);
        Touch(player, new GameObject("Ground") { tag = "Ground" });
        Engine.Press(KeyCode.Space);
        Frames(12, 0.25f);
        // Twelve frames of held Space after one ground touch give one jump of 11.
        Assert.Equal(11, player.myBody.velocity.y);
        var enemy = Assert.Single(Engine.Find<Enemy>());
        Assert.Equal(-4, enemy.GetComponent<Rigidbody2D>().velocity.x);

        Enter(Make<AddScore2>(), player.gameObject);
        Touch(player, enemy.gameObject);
        Engine.Frame();
        Assert.False(player);
        // On death the canvas is moved to the camera, and the 1 point is paid into 3 money, giving
        // 4.
        Assert.Equal(new Vector3(5, 2.09f, -6.54f), canvas.transform.position);
        Assert.Equal((true, 4, 0f, "1"), (canvas.activeSelf, Key("Money"), Time.timeScale, score.myScore.text));
        Engine.Frame();
        // With the player gone the camera keeps its last x.
        Assert.Equal(5, cam.transform.position.x);
    }

    [Fact]
    public void PlayerWalksFlipsAndJumpsOnlyOncePerGroundContact()
    {
        PlayerPrefs.SetInt("character", 4);
        var player = JumperPlayer();
        var anim = player.GetComponent<Animator>();
        Engine.Press(KeyCode.A);
        Engine.Frame(0.25f);
        Assert.Equal((-2.5f, true, true, 4), (player.transform.position.x, anim.GetBool("Walk"), player.sr.flipX, anim.GetInteger("select")));
        Engine.Release(KeyCode.A);
        Engine.Frame(0.25f);
        Assert.Equal((-2.5f, false, true), (player.transform.position.x, anim.GetBool("Walk"), player.sr.flipX));
        Engine.Press(KeyCode.D);
        Engine.Frame();
        Assert.False(player.sr.flipX);

        var ground = new GameObject("Ground") { tag = "Ground" };
        foreach (bool touch in new[] { false, true, false, true })
        {
            if (touch) Touch(player, ground);
            Engine.Press(KeyCode.Space);
            Engine.Frame();
        }
        // Each jump adds 11; only a press after a ground touch jumps, so four presses with two
        // touches give 22.
        Assert.Equal(22, player.myBody.velocity.y);
    }

    [Fact]
    public void EnemySpawnPutsACopyOfAPrefabAtASpawnPointEvery2To2point8Seconds()
    {
        Random.InitState(7);
        var spawner = Make<EnemySpawn>();
        SetSpawn(spawner, EnemyPrefab("Crab"), EnemyPrefab("Bat"));
        float[] times = new float[2];
        for (int frame = 1; frame <= 60; frame++)
        {
            Engine.Frame(0.1f);
            int count = Engine.Find<Enemy>().Count;
            // Records the time of the frame on which the enemy count first reaches 1 and 2.
            if (count > 0 && times[count - 1] == 0) times[count - 1] = frame * 0.1f;
        }
        Assert.InRange(times[0], 2f, 2.9f);
        Assert.InRange(times[1] - times[0], 2f, 2.9f);
        foreach (var enemy in Engine.Find<Enemy>())
        {
            Assert.Contains(enemy.name, new[] { "Crab(Clone)", "Bat(Clone)" });
            // Spawn points are at whole x values from 10 to 15.
            Assert.Contains(enemy.transform.position.x, Enumerable.Range(10, 6).Select(x => (float)x));
        }
    }

    [Fact]
    public void ScoreCollectorsAndScoreMovementFollowTheirTags()
    {
        var score = Make<Score2>();
        (score.myScore, score.myScore1) = (Label(), Label());
        Engine.Frame();
        var trigger = Make<AddScore2>();
        Enter(trigger, new GameObject("Rock"));
        Enter(trigger, new GameObject("Player") { tag = "Player" });
        var clicked = Make<Destroy1>();
        clicked.gameObject.SendMessage("OnMouseDown");
        var collector = Make<Collector>();
        var enemy = new GameObject("Enemy") { tag = "Enemy" };
        var rock = new GameObject("Rock");
        Enter(collector, enemy);
        Enter(collector, rock);
        var mover = Make<ScoreMovement>();
        Engine.Press(KeyCode.RightArrow);
        Engine.Frame(0.5f);
        Assert.Equal(("2", "+2", 2), (score.myScore.text, score.myScore1.text, Key("HighScore2")));
        Assert.Equal((false, false, true), ((bool)clicked, (bool)enemy, (bool)rock));
        // The mover takes 10 per second: half a second gives x 5.
        Assert.Equal(5, mover.transform.position.x);
    }
}
