/*
 * Runs the example program per argument string with the console captured and requires the exact
 * transcript of scenes, sounds and shown numbers; the highscore is stored as 9 first, the second
 * number shown after a score of 5.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests
{
    const string Round = "GameScene\nplays TickTock\nplays TickTockEnd\nplays GameOver\n";

    [Theory]
    [InlineData("held 12", "0s: StartScene\n2s: TitleScene\n5s: " + Round + "65s: ScoreScene\nshows 12\nshows 12\n68s: TitleScene\n")]
    [InlineData("5", "0s: StartScene\n21s: TitleScene\n37s: " + Round + "97s: ScoreScene\nshows 5\nshows 9\n108s: TitleScene\n")]
    public void PlaysARound(string args, string transcript)
    {
        PlayerPrefs.SetInt("highscore", 9);
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Program.Main(args.Split(' '));
        Assert.Equal(transcript, output.ToString());
    }
}
