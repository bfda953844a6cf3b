// The engine's host part: sets up what the game's scene holds and plays one frame for each typed line.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds a scene of a bird, an inactive pipe template and a game manager, then plays one frame per
/// line read from standard input. The click flag is set before Frame runs, so scripts see it during
/// Update. While the time scale is above zero, any other non-empty word then strikes the bird as a
/// collider with that tag. Each frame prints the score, the bird's vertical velocity and the
/// positions of the active pipes.
/// </summary>
public class Program
{
    static void Main()
    {
        var body = new Rigidbody2D();
        var bird = new Control_bird { force = 300 };
        new GameObject(body, bird);
        var manager = new GameManager { pipePrefab = new GameObject(new pipe_move { speed = -2.5f }), scoreText = new Text(), endPanel = new GameObject() };
        // Left inactive so Frame never runs it and the pipe list below leaves it out.
        manager.pipePrefab.SetActive(false);
        manager.endPanel.SetActive(false);
        new GameObject(manager);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Input.leftButtonDown = line == "click";
            MonoBehaviour.Frame();
            if (line != "" && line != "click" && Time.timeScale > 0)
            {
                var collider = new Collider2D();
                new GameObject(collider) { tag = line };
                // Pass arrives as a trigger, and any other tag as a collision.
                if (line == "Pass") bird.SendMessage("OnTriggerEnter2D", collider);
                else bird.SendMessage("OnCollisionEnter2D", new Collision2D { collider = collider });
            }
            var pipes = GameObject.all.Where(g => g.activeSelf).SelectMany(g => g.components).OfType<pipe_move>();
            Console.WriteLine(manager.scoreText.text + " bird:" + body.velocity.Y + " pipes:" + string.Join(",", pipes.Select(p => p.transform.position.X.ToString("0.##"))) + (manager.endPanel.activeSelf ? " game over" : ""));
        }
    }
}
