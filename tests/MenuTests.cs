using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in keeps its state in statics.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MenuTests
{
    /// <summary>
    /// Toast is what precedes a toast's own text, so on Android Toast + Locked is the lock message
    /// shown as a toast.
    /// </summary>
    const string Locked = "Score 20 bestKills or 100 Total kills to unlock\n", Toast = "Running on UI thread\nToast: ";
    readonly StringWriter output = new StringWriter();

    public MenuTests()
    {
        Console.SetOut(output);
        // With nothing saved, a menu opened without SetInt shows zero scores.
        PlayerPrefs.DeleteAll();
    }

    GameObject OpenMenu(int best, int total, bool android = false)
    {
        PlayerPrefs.SetInt("highScoreKey", best);
        PlayerPrefs.SetInt("totalKey", total);
        // The platform is static, so it is set on every call to keep an earlier Android test from
        // leaking into this one.
        Application.platform = android ? RuntimePlatform.Android : RuntimePlatform.LinuxPlayer;
        return Program.OpenMenu();
    }

    [Fact]
    public void ScoreboardShowsSavedScoresAndZeroWhenNoneAreSaved()
    {
        MenuSCoreboard board = Program.OpenMenu().GetComponent<MenuSCoreboard>();
        Assert.Equal("Best Kill : 0Total Kill : 0", board.Besttxt.text + board.Totaltxt.text);
        board = OpenMenu(7, 42).GetComponent<MenuSCoreboard>();
        Assert.Equal("Best Kill : 7Total Kill : 42", board.Besttxt.text + board.Totaltxt.text);
    }

    /// <summary>
    /// OpenMenu sets the limits to 20 best and 100 total: 20 reaches the best limit alone, and 120
    /// passes the total limit alone.
    /// </summary>
    [Theory]
    [InlineData(20, 0)]
    [InlineData(5, 120)]
    public void LevelUnlocksOnBestOrTotalKillsAlone(int best, int total)
    {
        OpenMenu(best, total).GetComponent<LevelLockS>().levelLockChecking();
        Assert.True(Program.loadingPanel.activeSelf);
        Assert.Equal("Interstitial ad asked for\nScene loaded: Level 2\n", output.ToString());
    }

    [Theory]
    [InlineData(false, Locked)]
    [InlineData(true, Toast + Locked + Locked)]
    public void LevelStaysLockedBelowBothLimitsAndToastsOnlyOnAndroid(bool android, string shown)
    {
        // 19 and 99 are each one below their limits.
        OpenMenu(19, 99, android).GetComponent<LevelLockS>().levelLockChecking();
        Assert.False(Program.loadingPanel.activeSelf);
        Assert.Equal(shown, output.ToString());
    }

    [Theory]
    [InlineData(false, "")]
    [InlineData(true, Toast + "It Worked!\n")]
    public void TestToastShowsOnlyOnAndroid(bool android, string shown)
    {
        OpenMenu(0, 0, android).GetComponent<LevelLockS>().MyShowToastMethod();
        Assert.Equal(shown, output.ToString());
    }

    [Fact]
    public void PlayShowsLoadingPanelAndLoadsScene()
    {
        Program.OpenMenu().GetComponent<Scenemanager>().sceneChnage();
        Assert.True(Program.loadingPanel.activeSelf);
        Assert.Equal("Scene loaded: Level 1\n", output.ToString());
    }

    [Fact]
    public void RateUsOpensStoreListing()
    {
        Program.OpenMenu().GetComponent<RateUS>().openURL();
        Assert.StartsWith("URL opened: https://play.google.com/store/apps/details?id=", output.ToString());
    }

    [Fact]
    public void TutorialFreezesTimeWhileItsPanelShows()
    {
        Tutorial tutorial = Program.OpenMenu().GetComponent<Tutorial>();
        tutorial.ActivePanel();
        Assert.Equal((0f, true), (Time.timeScale, tutorial.panel.activeSelf));
        tutorial.DeactvePanel();
        Assert.Equal((1f, false), (Time.timeScale, tutorial.panel.activeSelf));
    }
}
