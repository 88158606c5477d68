/*
 * Runs the player with command lists and checks the console text, the delay before the menu loads
 * and the stored privacy flag. Each Play swaps the console writer without restoring it, and prefs
 * live in one static dictionary shared by all tests.
 */
using System;
using System.Diagnostics;
using System.IO;
using UnityEngine;
using Xunit;

public class PlayerTests
{
    static string Play(params string[] commands)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        Player.Main(commands);
        return output.ToString();
    }

    [Fact]
    public void StartLoadsMenuAfterFiveSeconds()
    {
        var watch = Stopwatch.StartNew();
        Assert.Equal("Loaded scene Menu\n", Play("start"));
        Assert.True(watch.Elapsed.TotalSeconds >= 5);
    }

    [Fact]
    public void ContinueWorksOnlyWhileTicked()
    {
        // The first two continues write nothing because the button is not interactable at those
        // points.
        var tick = "Sound played\nIn Test check True\n";
        Assert.Equal(tick + "Sound played\nIn Test check False\n" + tick + "Sound played\nLoaded scene Menu\n",
            Play("continue", "tick", "untick", "continue", "tick", "continue"));
        Assert.Equal(1, PlayerPrefs.GetInt("Privacy"));
    }

    [Fact]
    public void PromptComesEveryThirdCompletionUntilRated()
    {
        var hide = "RateUs hidden\nComplete shown\n";
        var show = "RateUs shown\nComplete hidden\n";
        // Completions three and six show the prompt, while after the rate click the ninth
        // completion hides it.
        Assert.Equal(hide + hide + show + hide + hide + hide + show + "Opened market://details?id=com.example.app\n" + hide + hide + hide,
            Play("complete", "complete", "complete", "close", "complete", "complete", "complete", "rate", "complete", "complete", "complete"));
    }
}
