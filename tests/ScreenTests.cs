/*
 * Runs xUnit checks on the screens Scene builds, pressing buttons through Scene.Press and reading
 * the results from the objects, PlayerPrefs, Time.timeScale and the captured console output. The
 * constructor runs before every test and resets all of that shared, static state, so the assembly
 * attribute below turns off parallel runs. Each test calls Scene.Build itself, after setting any
 * preferences its Start must see.
 */
using System;
using System.IO;
using System.Linq;
using EasyMobile;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test builds the screens as the example does, presses their buttons and checks what the player gets.
public class ScreenTests
{
    private readonly StringWriter printed = new StringWriter();

    public ScreenTests()
    {
        // Repeats until no object of any kind is found, so screens left by an earlier test cannot
        // answer this test's presses.
        while (Object.FindObjectOfType(typeof(Object)) is Object live)
        {
            Object.Destroy(live);
        }
        PlayerPrefs.DeleteAll();
        // Pausing sets the time scale to zero, and that value is static, so it is reset here.
        Time.timeScale = 1f;
        // Each test gets its own writer, so Printed counts only what this test caused.
        Console.SetOut(printed);
    }

    private int Printed(string text)
    {
        // Counts occurrences: text found twice splits the output into three pieces, giving 2.
        return printed.ToString().Split(text).Length - 1;
    }

    private static int[] Page()
    {
        return Scene.Showing(Scene.Levels.LevelPart).ToArray();
    }

    private static int[] Locked()
    {
        return Scene.Showing(Scene.Locks.Select(l => l.gameObject)).ToArray();
    }

    [Fact]
    public void PausePanelStartsHidden()
    {
        Scene.Build();
        Assert.False(Scene.Pause.PausePanelObject.activeSelf);
    }

    [Fact]
    public void PauseShowsTheReadyInterstitialAndStopsTime()
    {
        Scene.Build();
        Scene.Press("PausePanelObjectSetActiveTrue");
        // The first pause uses up the loaded interstitial; the second pause, after resuming, must
        // show no further ad and still stop time.
        Assert.False(AdManager.IsInterstitialAdReady());
        Assert.Contains("Interstitial ad shown", printed.ToString());
        Assert.True(Scene.Pause.PausePanelObject.activeSelf);
        Assert.Equal(0f, Time.timeScale);

        Scene.Press("PausePanelObjectSetActiveFalse");
        Scene.Press("PausePanelObjectSetActiveTrue");
        Assert.Equal(1, Printed("Interstitial ad shown"));
        Assert.True(Scene.Pause.PausePanelObject.activeSelf);
        Assert.Equal(0f, Time.timeScale);
    }

    [Fact]
    public void ResumeHidesThePanelAndTimeRuns()
    {
        Scene.Build();
        Scene.Press("PausePanelObjectSetActiveTrue");
        Scene.Press("PausePanelObjectSetActiveFalse");
        Assert.False(Scene.Pause.PausePanelObject.activeSelf);
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void HomeWhilePausedLoadsTheMainMenu()
    {
        Scene.Build();
        Scene.Press("PausePanelObjectSetActiveTrue");
        Scene.Press("BtnHome");
        Assert.Equal(1, Printed("Played Button_Click"));
        // Home destroys the UI(Clone) screen and sets time running again.
        Assert.Null(GameObject.Find("UI(Clone)"));
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal("MainMenu", Application.loadedLevelName);
    }

    [Fact]
    public void RestartWhilePausedLoadsTheCurrentLevelWithTimeRunning()
    {
        Scene.Build();
        // Set after Build, so the restart must read CurrentLevel when it is pressed, not at Start.
        PlayerPrefs.SetInt("CurrentLevel", 3);
        Scene.Press("PausePanelObjectSetActiveTrue");
        Scene.Press("BtnRestart");
        Assert.Equal("Level3", Application.loadedLevelName);
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void MoreGamesOpensTheStore()
    {
        Scene.Build();
        Scene.Press("BtnMoreGames");
        Assert.Contains("Opened https://play.google.com/store/apps/developer?id=Example+Studio", printed.ToString());
    }

    [Fact]
    public void FirstStartUnlocksLevelOneOnly()
    {
        Scene.Build();
        // With no preferences, Start records level 1 as current and as the only unlocked level,
        // shows page 1 without Prev, and leaves levels 2 to 30 locked.
        Assert.Equal(1, PlayerPrefs.GetInt("levelselection"));
        Assert.Equal(1, PlayerPrefs.GetInt("CurrentLevel"));
        Assert.Equal(1, PlayerPrefs.GetInt("TotalUnlockLevels"));
        Assert.Equal(new[] { 1 }, Page());
        Assert.False(Scene.Levels.BtnPrev.activeSelf);
        Assert.True(Scene.Levels.BtnNext.activeSelf);
        Assert.Equal(Enumerable.Range(2, 29), Locked());
        Assert.True(Scene.Levels.BtnUnlockAllLevels.activeSelf);
    }

    [Fact]
    public void LaterStartShowsThePageOfTheHighestUnlockedLevel()
    {
        PlayerPrefs.SetInt("levelselection", 1);
        PlayerPrefs.SetInt("TotalUnlockLevels", 12);
        PlayerPrefs.SetInt("UnlockAllLevels", 1);
        PlayerPrefs.SetInt("CurrentLevel", 5);
        Scene.Build();
        // Twelve unlocked levels show page 3 and lock levels 13 to 30; UnlockAllLevels set to 1
        // hides the unlock-all button, and Start keeps the saved counts.
        Assert.Equal(new[] { 3 }, Page());
        Assert.Equal(Enumerable.Range(13, 18), Locked());
        Assert.False(Scene.Levels.BtnUnlockAllLevels.activeSelf);
        Assert.Equal(12, PlayerPrefs.GetInt("TotalUnlockLevels"));
        Assert.Equal(5, PlayerPrefs.GetInt("CurrentLevel"));
    }

    [Fact]
    public void PagingStopsAtTheFirstAndLastPages()
    {
        Scene.Build();
        // Five Next presses walk from page 1 to page 6, where Next hides; a Prev press on page 1
        // changes nothing.
        for (int i = 0; i < 5; i++)
        {
            Scene.Press("CallNextPart");
        }
        Assert.Equal(new[] { 6 }, Page());
        Assert.False(Scene.Levels.BtnNext.activeSelf);
        Assert.True(Scene.Levels.BtnPrev.activeSelf);

        for (int i = 0; i < 5; i++)
        {
            Scene.Press("CallPrevPart");
        }
        Assert.Equal(new[] { 1 }, Page());
        Assert.False(Scene.Levels.BtnPrev.activeSelf);
        Assert.True(Scene.Levels.BtnNext.activeSelf);

        Scene.Press("CallPrevPart");
        Assert.Equal(new[] { 1 }, Page());
        Assert.False(Scene.Levels.BtnPrev.activeSelf);
        Assert.True(Scene.Levels.BtnNext.activeSelf);
    }

    [Fact]
    public void LoadSceneLoadsTheLevelThroughLoading()
    {
        Scene.Build();
        Scene.Press("LoadScene 7");
        Assert.Equal(1, Printed("Played Button_Click"));
        // LoadScene stores the pressed level as CurrentLevel and goes to the Loading scene, not to
        // the level itself.
        Assert.Equal("Loading", Application.loadedLevelName);
        Assert.Equal(7, PlayerPrefs.GetInt("CurrentLevel"));
    }

    [Fact]
    public void MenuButtonsLoadTheirScenesAndClick()
    {
        Scene.Build();
        Scene.Press("LevelSelection");
        Assert.Equal("LevelSelection", Application.loadedLevelName);
        Assert.Equal(1, Printed("Played Button_Click"));
        Scene.Press("MainMenu");
        Assert.Equal("CharacterSelectionNew", Application.loadedLevelName);
        // The MainMenu handler loads CharacterSelectionNew and plays no click, so the count stays
        // at 1; WatchVideo and CallUnlockAllLevels add one each.
        Assert.Equal(1, Printed("Played Button_Click"));
        Scene.Press("WatchVideo");
        Scene.Press("CallUnlockAllLevels");
        Assert.Equal(3, Printed("Played Button_Click"));
    }

    [Fact]
    public void ButtonsWorkWithoutAnAudioManager()
    {
        Scene.Build();
        // With the audio manager gone, the handlers must still do their work and print no Played
        // line.
        Object.Destroy(GameObject.Find("AudioManager"));
        Scene.Press("LoadScene 7");
        Assert.Equal(7, PlayerPrefs.GetInt("CurrentLevel"));
        Scene.Press("BtnHome");
        Assert.Equal("MainMenu", Application.loadedLevelName);
        Assert.Null(GameObject.Find("UI(Clone)"));
        Assert.DoesNotContain("Played", printed.ToString());
    }
}
