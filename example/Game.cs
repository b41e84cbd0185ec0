// Does the Unity editor's part: builds both scenes and plays them from typed lines.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Game
{
    /// <summary>
    /// LoadScene clears the object list first, so each call builds from nothing; any name other
    /// than Menu gets the game scene.
    /// </summary>
    static void Build(string scene)
    {
        if (scene == "Menu")
        {
            new GameObject("Menu").AddComponent<start_script>();
            return;
        }
        var logic = new GameObject("Logic") { tag = "logic" };
        var script = logic.AddComponent<Text_script>();
        script.text = logic.AddComponent<Text>();
        script.text.text = "0";
        script.gameObject = new GameObject("Game Over") { active = false };
        var bird = new GameObject("Bird");
        bird.AddComponent<SpriteRenderer>();
        var birdy = bird.AddComponent<Birdy>();
        birdy.strenght = 5;
        birdy.Body = bird.AddComponent<Rigidbody2D>();
        // Because it is inactive, the pipe template is skipped by Frame, Find and the status line,
        // while the copies that Instantiate makes start active.
        var pipe = new GameObject("Pipe") { active = false };
        pipe.AddComponent<PipeMover>().lft = 5;
        pipe.AddComponent<colliderscr>();
        var spawner = new GameObject("Spawner").AddComponent<Pipescrict>();
        spawner.transform.position = new Vector3(10, 0);
        spawner.pipe = pipe;
        spawner.time_resp = 2;
    }

    public static IEnumerable<string> Play(TextReader input)
    {
        SceneManager.names = ["Menu", "Game"];
        SceneManager.build = Build;
        SceneManager.LoadScene(0);
        // This is reset so that a Quit from an earlier run doesn't end this one at once.
        Application.quitting = false;
        for (string line; !Application.quitting && (line = input.ReadLine()) != null;)
        {
            var call = line.Split('.');
            // Name.Method sends Method to the first active object named Name; a line with no dot
            // is used whole as both, so Space matches no object.
            GameObject.scene.Find(o => o.active && o.name == call[0])?.SendMessage(call[^1]);
            Input.pressed = line;
            // A line that is not a number leaves frames at 0 and still runs one frame; "450" runs
            // 450 frames of 1/60 s.
            int.TryParse(line, out var frames);
            do
            {
                GameObject.Frame(1 / 60f);
            }
            while (--frames > 0);
            // An object with a Text shows its text, and any other object shows its y to one
            // decimal, e.g. Bird 0.2.
            yield return string.Join(", ", GameObject.scene.Where(o => o.active).Select(o => $"{o.name} {o.GetComponent<Text>()?.text ?? $"{o.transform.position.y:0.0}"}"));
        }
    }

    static void Main()
    {
        foreach (var status in Play(Console.In))
        {
            Console.WriteLine(status);
        }
    }
}
