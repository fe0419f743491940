// Plays the Unity engine's part: builds each scene's objects and runs its frames.
using System;
using UnityEngine;

public class Program
{
    // Args: [held] SCORE...
    public static void Main(string[] args)
    {
        // A first argument of held keeps the trigger pressed for the whole run and is skipped by
        // next; every other argument is one round's score.
        Input.sTriggerDown = args.Length > 0 && args[0] == "held";
        int next = Input.sTriggerDown ? 1 : 0;
        string level = null;
        // Loading before the loop makes the first pass see a changed level name, so the start
        // scene's objects exist before any frame runs.
        Application.LoadLevel("StartScene");
        // Each pass but the first runs one 0.1-second frame, even after a continue, so integer
        // frame / 10 gives whole seconds, e.g. frame 25 prints 2s.
        for (int frame = 0; ; PlayerLoop.Frame(0.1f), frame++)
        {
            if (level == Application.loadedLevelName)
                continue;
            level = Application.loadedLevelName;
            Console.WriteLine(frame / 10 + "s: " + level);
            if (level == "StartScene")
                new GameObject().AddComponent<StartController>();
            // The run ends on reaching the title scene with every score used: with held 12, next
            // starts at 1, becomes 2 after one round, and equals the length.
            if (level == "TitleScene" && next == args.Length)
                return;
            if (level == "TitleScene")
                new GameObject().AddComponent<TitleController>();
            if (level == "GameScene")
            {
                // Stands in for the round's scoring, which the game lacks
                PlayerPrefs.SetInt("score", int.Parse(args[next++]));
                Timer timer = new GameObject().AddComponent<Timer>();
                timer.gameObject.AddComponent<AudioSource>();
                timer.Cap1 = new GameObject();
                timer.Cap2 = new GameObject();
                timer.SndTickTock = new AudioClip { name = "TickTock" };
                timer.SndTickTockEnd = new AudioClip { name = "TickTockEnd" };
                timer.SndGameOver = new AudioClip { name = "GameOver" };
            }
            if (level == "ScoreScene")
            {
                GameObject prefab = new GameObject();
                prefab.AddComponent<Number>();
                prefab.AddComponent<TextMesh>();
                new GameObject().AddComponent<ScoreDisplay>().NumberPrefab = prefab;
                ScoreDisplay highscore = new GameObject().AddComponent<ScoreDisplay>();
                highscore.NumberPrefab = prefab;
                highscore.IsHighscore = true;
            }
        }
    }
}
