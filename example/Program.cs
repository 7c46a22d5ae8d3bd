// Does the host's part: builds the two scenes, runs frames, and hands on input and physics.
// Each argument is pressed for a second of frames (Space, Mouse0) and sent as a message (LoadGame, OnTriggerEnter2D, ...).
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
    public static void Main(params string[] args)
    {
        // Clears the scene list before building, so objects from the previous scene stop getting
        // frames. LoadScene(0) passes an int, which fails the "FlappyBird" test and builds the
        // menu; only that exact name as a string builds the game.
        SceneManager.load = scene =>
        {
            GameObject.scene.Clear();
            if (scene is "FlappyBird")
                BuildGame();
            else
                new GameObject().AddComponent<MainMenu>();
        };
        SceneManager.LoadScene(0);
        // Each argument is one step. Once Application.Quit has been called, no further arguments
        // are run.
        foreach (var arg in args.TakeWhile(_ => !Application.quit))
        {
            Input.pressed = arg;
            // The components are copied into a list first because a message handler may load a
            // scene and change the scene list. Any stops at the first component that has a method
            // with that name, so only one component receives the message.
            GameObject.scene.SelectMany(o => o.components).ToList().Any(c => c.Send(arg));
            // 60 frames of 1/60 s each make one second of game time at time scale 1. Input.pressed
            // is cleared after the first frame, so the key counts as down for one frame only.
            for (int i = 0; i < 60; i++)
                GameObject.Frame(1f / 60);
            var bird = Object.FindObjectOfType<FlappyBird>();
            var pipes = GameObject.scene.SelectMany(o => o.components).OfType<column>().Select(c => $"{c.transform.position.x:0.0},{c.transform.position.y:0.0}");
            System.Console.WriteLine(bird == null ? "menu" : $"score {Object.FindObjectOfType<Scores>().textScores.text}, "
                + $"bird {bird.GetComponent<Rigidbody2D>().velocity.y}, time scale {Time.timeScale}, pipes at {string.Join(" ", pipes)}");
        }
    }

    static void BuildGame()
    {
        new GameObject().AddComponent<SoundController>();
        var scores = new GameObject().AddComponent<Scores>();
        scores.textScores = scores.gameObject.AddComponent<Text>();
        scores.textScores.text = "0";
        var pipe = new GameObject();
        // Taking the pipe out of the scene list means it gets no Start or Update and does not
        // appear in the printed pipe positions. It is only handed to the spawner.
        GameObject.scene.Remove(pipe);
        pipe.AddComponent<column>().speed = 2;
        pipe.AddComponent<AddScores>();
        var spawner = new GameObject().AddComponent<continous>();
        spawner.column = pipe;
        spawner.maxTime = 1.5f;
        spawner.height = 1;
        var bird = new GameObject();
        bird.AddComponent<Rigidbody2D>();
        var flappy = bird.AddComponent<FlappyBird>();
        flappy.speed = 250;
        flappy.gameOverObject = new GameObject();
        // The game-over object starts hidden, so Frame skips it until something activates it.
        flappy.gameOverObject.SetActive(false);
    }
}
