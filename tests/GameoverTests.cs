/*
 * Runs the game-over example once for each case, with a screen size, a sound setting and an
 * optional click, and compares its summary line.
 */
using Xunit;
using UnityEngine;

public class GameoverTests
{
    [Theory]
    [InlineData("1024 768 1", false, "music True, ads 1, level 1, Restart 0")]
    [InlineData("1024 768 0", true, "music False, ads 0, level 1, Restart 0")]
    [InlineData("1024 768 1 100 620", false, "music True, ads 1, level 0, Restart 0")] // home
    [InlineData("2048 1536 1 1500 800", false, "music True, ads 1, level 1, Restart 1")] // play again
    [InlineData("1024 768 1 750 560", true, "music True, ads 1, level 1, Restart 0")] // free games
    public void GameOverRun(string args, bool paid, string expected)
    {
        // PlayerPrefs and AdsControl.Instance are static, so resetting them keeps one case's
        // Restart value or ad count out of the next case.
        PlayerPrefs.SetInt("Restart", 0);
        AdsControl.Instance.adsRequested = 0;
        AdsControl.Instance.PaidVersion = paid;
        // Every case expects the screen hidden after Awake and the player object turned off.
        Assert.Equal("hidden True, gameplay False, " + expected, Example.Run(args.Split(' ')));
    }
}
