// The start: Unity's part for the flappy scene, on the engine stand-in. It builds the scene's
// objects from the game's own classes, then plays the words on its command line, one frame each.
using System;
using TMPro;
using UnityEngine;

public static class Program
{
    public static void Main(string[] words)
    {
        var scene = new FlappyScene();
        foreach (string word in words)
        {
            if (scene.Play(word)) Console.WriteLine($"{word}: score {scene.score.myScore.text}");
            else Console.WriteLine($"{word}: unknown word, skipped");
        }
        Console.WriteLine($"HighScore1 {PlayerPrefs.GetInt("HighScore1", 0)}, Money {PlayerPrefs.GetInt("Money", 0)}");
    }
}

/// <summary>
/// The flappy scene's objects as the scene holds them, and its first frame run.
/// </summary>
public class FlappyScene
{
    public readonly Flap bird;
    public readonly GameObject gameOverCanvas = new GameObject("GameOverCanvas");
    public readonly Score1 score;

    public FlappyScene()
    {
        var player = new GameObject("Bird") { tag = "Player" };
        player.AddComponent<Rigidbody2D>();
        player.AddComponent<Collider2D>();
        player.AddComponent<Animator>();
        bird = player.AddComponent<Flap>();
        bird.velocity = 5f;
        bird.gameManager = new GameObject("GameManager").AddComponent<GameManager>();
        bird.gameManager.gameOverCanvas = gameOverCanvas;
        bird.gameManager.player = player;
        gameOverCanvas.SetActive(false);

        // The pipe prefab: kept out of the scene, copied by the spawner.
        GameObject pipe = Engine.Prefab(new GameObject("Pipe"));
        pipe.AddComponent<Move>().speed = 2f;
        pipe.AddComponent<AddScore>();
        var spawner = new GameObject("PipeSpawner").AddComponent<PipeSpawner>();
        spawner.transform.position = new Vector3(3f, 0f, 0f);
        spawner.pipe = pipe;
        spawner.maxTime = 2f;
        spawner.height = 1f;

        score = new GameObject("Score").AddComponent<Score1>();
        score.myScore = new GameObject("ScoreText").AddComponent<TextMeshProUGUI>();
        score.myScore1 = new GameObject("CoinsText").AddComponent<TextMeshProUGUI>();
        var highScore = new GameObject("HighScore").AddComponent<HighScore1>();
        highScore.highScore1 = new GameObject("HighScoreText").AddComponent<TextMeshProUGUI>();
        var hint = new GameObject("FirstTime").AddComponent<FirstTimeFlappy>();
        hint.text1 = new GameObject("TapHint");
        Engine.Frame();
    }

    /// <summary>
    /// tap: a click; pass: the bird enters the newest pipe's score trigger; hit: the bird touches
    /// it. False for any other word.
    /// </summary>
    public bool Play(string word)
    {
        var pipes = Engine.Find<AddScore>();
        GameObject pipe = pipes[pipes.Count - 1].gameObject;
        if (word == "tap") Engine.Click();
        else if (word == "pass") pipe.SendMessage("OnTriggerEnter2D", bird.GetComponent<Collider2D>());
        else if (word == "hit") bird.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(pipe));
        else return false;
        Engine.Frame();
        return true;
    }
}
