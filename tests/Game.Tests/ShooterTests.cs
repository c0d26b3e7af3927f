using System.Linq;
using UnityEngine;
using Xunit;

public class ShooterTests : SceneTest
{
    /// <summary>
    /// This builds the player with the components ShooterMovement and the game over path use.
    /// </summary>
    static ShooterMovement ShooterPlayer()
    {
        var go = new GameObject("Player") { tag = "Player" };
        go.AddComponent<Rigidbody2D>();
        go.AddComponent<Animator>();
        go.AddComponent<SpriteRenderer>();
        var player = go.AddComponent<ShooterMovement>();
        player.gameManager1 = Make<GameManager4>();
        player.gameManager1.gameOverCanvas = new GameObject("Canvas");
        player.gameManager1.player = go;
        return player;
    }

    static Gun MakeGun()
    {
        var bullet = Engine.Prefab(new GameObject("Bullet"));
        bullet.AddComponent<Rigidbody2D>();
        bullet.AddComponent<Destroy2>();
        var gun = Make<Gun>();
        (gun.bullet1Prefab, gun.bullet1SpawnPoint) = (bullet.transform, new GameObject("Spawn").transform);
        gun.bullet1SpawnPoint.position = new Vector3(1, 2, 0);
        return gun;
    }

    static void Tap(KeyCode key)
    {
        Engine.Press(key);
        Engine.Release(key);
    }

    [Fact]
    public void ShooterRoundMovesShootsAChasingEnemyAndEndsOnAContact()
    {
        PlayerPrefs.SetInt("Money", 1);
        var player = ShooterPlayer();
        MakeGun();
        var score = Make<Score4>();
        (score.myScore, score.myScore1) = (Label(), Label());
        var prefab = Engine.Prefab(new GameObject("Enemy") { tag = "Enemy" });
        prefab.AddComponent<Rigidbody2D>();
        prefab.AddComponent<EnemyMovement>().moveSpeed = 2;
        SetSpawn(Make<EnemySpawner2>(), prefab);

        Engine.Press(KeyCode.W);
        Engine.Press(KeyCode.D);
        Engine.Frame(0.25f);
        // Holding W and D for 0.25 s moves 2.5 on each axis. That is 10 units per second per axis,
        // and a diagonal is not slowed.
        Assert.Equal(new Vector3(2.5f, 2.5f, 0), player.transform.position);
        Engine.Release(KeyCode.W);
        Engine.Release(KeyCode.D);
        Tap(KeyCode.RightArrow);
        Engine.Frame(0.25f);
        var bullet = Assert.Single(Engine.Find<Destroy2>());
        // The tap fires one bullet from the spawn point at (1, 2) moving right at 10.
        Assert.Equal((new Vector3(1, 2, 0), new Vector2(10, 0)), (bullet.transform.position, bullet.GetComponent<Rigidbody2D>().velocity));

        // This waits up to 4 s for the spawner to produce the enemy.
        for (int i = 0; i < 40 && Engine.Find<EnemyMovement>().Count == 0; i++) Engine.Frame(0.1f);
        var enemy = Assert.Single(Engine.Find<EnemyMovement>());
        Vector3 toPlayer = player.transform.position - enemy.transform.position;
        Frames(2, 0.1f);
        // Within three decimal places, the enemy turns to face the player, with its rotation in
        // degrees, and closes 0.2 units over the two 0.1 s frames at moveSpeed 2.
        Assert.Equal(Mathf.Atan2(toPlayer.y, toPlayer.x) * Mathf.Rad2Deg, enemy.GetComponent<Rigidbody2D>().rotation, 3);
        Assert.Equal(toPlayer.magnitude - 0.2f, (player.transform.position - enemy.transform.position).magnitude, 3);

        Enter(bullet, enemy.gameObject);
        Engine.Frame();
        Assert.Equal((false, false, "1", "+1", 1), ((bool)bullet, (bool)enemy, score.myScore.text, score.myScore1.text, Key("HighScore4")));
        Touch(player, new GameObject("Enemy") { tag = "Enemy" });
        // No frame runs after the contact, so the game over, and "Money" going from 1 to 2, happen
        // in the contact itself.
        Assert.Equal((2, true, 0f, false), (Key("Money"), player.gameManager1.gameOverCanvas.activeSelf, Time.timeScale, player.gameObject.activeSelf));
    }

    [Fact]
    public void ShooterWalksAndFlipsByItsKeysAndDeathEndsTheRoundOnAnEnemy()
    {
        PlayerPrefs.SetInt("character", 5);
        // With timeScale set to 0, the walk below must still move 2.5 per axis.
        Time.timeScale = 0;
        var player = ShooterPlayer();
        var (anim, sr) = (player.GetComponent<Animator>(), player.GetComponent<SpriteRenderer>());
        Engine.Press(KeyCode.S);
        Engine.Press(KeyCode.A);
        Engine.Frame(0.25f);
        Assert.Equal((new Vector3(-2.5f, -2.5f, 0), true, 5), (player.transform.position, anim.GetBool("Walk"), anim.GetInteger("select")));
        Engine.Release(KeyCode.S);
        Engine.Release(KeyCode.A);
        Engine.Frame();
        Assert.False(anim.GetBool("Walk"));
        Engine.Press(KeyCode.LeftArrow);
        Engine.Frame();
        Assert.True(sr.flipX);
        Engine.Release(KeyCode.LeftArrow);
        Engine.Press(KeyCode.RightArrow);
        Engine.Frame();
        Assert.False(sr.flipX);

        var death = Make<Death>();
        death.gameManager1 = player.gameManager1;
        // A wall contact must not end the round. Only an enemy contact does.
        Touch(death, new GameObject("Wall") { tag = "Wall" });
        Assert.True(player.gameObject.activeSelf);
        Touch(death, new GameObject("Enemy") { tag = "Enemy" });
        Assert.Equal((false, 0f), (player.gameObject.activeSelf, Time.timeScale));
    }

    [Fact]
    public void GunFiresOnReleaseAtMostEvery045sAndShowsTheLastSideAndWallsStopBullets()
    {
        var gun = MakeGun();
        var gun1 = Make<Gun1>();
        (gun1.sr1, gun1.sr2) = (new GameObject("Right"), new GameObject("Left"));
        Engine.Press(KeyCode.LeftArrow);
        Engine.Frame(0.1f);
        Engine.Release(KeyCode.LeftArrow);
        Engine.Frame(0.1f);
        Tap(KeyCode.RightArrow);
        // The right tap 0.1 s after the left shot falls inside the cooldown, so only the left
        // bullet exists.
        Frames(4, 0.1f);
        var bullets = Engine.Find<Destroy2>();
        Assert.Equal(new Vector2(-10, 0), Assert.Single(bullets).GetComponent<Rigidbody2D>().velocity);
        // A tap pressed and released before a frame runs does not switch the shown side. Holding
        // RightArrow below does.
        Assert.Equal((false, true), (gun1.sr1.activeSelf, gun1.sr2.activeSelf));
        Tap(KeyCode.RightArrow);
        Engine.Frame(0.1f);
        bullets = Engine.Find<Destroy2>();
        Assert.Equal(new Vector2(10, 0), bullets.Last().GetComponent<Rigidbody2D>().velocity);
        Engine.Press(KeyCode.RightArrow);
        Engine.Frame();
        Assert.Equal((true, false), (gun1.sr1.activeSelf, gun1.sr2.activeSelf));

        var wall = new GameObject("Wall") { tag = "Wall" };
        Enter(bullets[0], wall);
        Engine.Frame();
        // A wall destroys the bullet and stays itself.
        Assert.Equal((false, true), ((bool)bullets[0], (bool)wall));
    }
}
