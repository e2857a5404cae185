// Does the engine's part for the pause panel and the level-selection screen: builds their objects
// as their scene would, fills their fields, sends Start, then presses one button a line from
// standard input and prints what a player would see.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DigitalRuby.SoundManagerNamespace;
using EasyMobile;
using UnityEngine;
using UnityEngine.UI;

public static class Scene
{
    public static PausePanel Pause;
    public static levelSelection Levels;
    /// <summary>
    /// Thirty lock images, the first for level 1; Show and the tests count an active one as a
    /// locked level.
    /// </summary>
    public static Image[] Locks;

    public static void Main(string[] args)
    {
        // Each argument is a name=value pair such as CurrentLevel=5, stored as an int preference
        // before Build so that the screens' Start sees it; an argument without '=' or with a
        // non-number value throws.
        foreach (string arg in args)
        {
            string[] pref = arg.Split('=');
            PlayerPrefs.SetInt(pref[0], int.Parse(pref[1]));
        }
        Build();
        Show();
        string line;
        // Reads until standard input ends, pressing one button for each line and printing the
        // state after it.
        while ((line = Console.ReadLine()) != null)
        {
            Press(line);
            Show();
        }
    }

    public static void Build()
    {
        AudioManager audio = new GameObject("AudioManager").AddComponent<AudioManager>();
        // The clip is named Button_Click, the name the tests count in the printed Played lines.
        audio.Clips = new[] { new AudioClip { name = "Button_Click" } };
        audio.Source = audio.gameObject.AddComponent<AudioSource>();

        // Named UI(Clone) because Show and the tests look the pause screen up by that name to see
        // whether it still exists.
        Pause = new GameObject("UI(Clone)").AddComponent<PausePanel>();
        Pause.PausePanelObject = new GameObject("PausePanelObject");

        Levels = new GameObject("LevelSelection").AddComponent<levelSelection>();
        Levels.LevelPart = Enumerable.Range(1, 6).Select(i => new GameObject("LevelPart" + i)).ToArray();
        Levels.BtnNext = new GameObject("BtnNext");
        Levels.BtnPrev = new GameObject("BtnPrev");
        Levels.BtnUnlockAllLevels = new GameObject("BtnUnlockAllLevels");
        Locks = Enumerable.Range(1, 30).Select(i => new GameObject("Lock" + i).AddComponent<Image>()).ToArray();
        foreach (Image lockImage in Locks)
        {
            lockImage.gameObject.SetActive(false);
        }
        // Hands the hidden locks to the screen's private _Levels field; this and every field above
        // must be filled before the Start messages below.
        typeof(levelSelection).GetField("_Levels", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Levels, Locks);

        // Loaded before Start so that the first pause finds an interstitial ready.
        AdManager.LoadInterstitialAd();
        Pause.gameObject.SendMessage("Start");
        Levels.gameObject.SendMessage("Start");
    }

    // A button: a handler's name and an optional whole number, sent to each screen that still lives.
    public static void Press(string line)
    {
        // Empty entries are dropped, so extra spaces are harmless and a blank line presses
        // nothing.
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
        {
            return;
        }
        // The second word becomes a boxed int, so "LoadScene 7" sends 7; a non-number throws and
        // any third word is ignored.
        object value = words.Length > 1 ? int.Parse(words[1]) : null;
        foreach (GameObject screen in new[] { Pause.gameObject, Levels.gameObject })
        {
            // A destroyed object converts to false, so a screen removed by an earlier press, such
            // as the pause screen after BtnHome, is skipped.
            if (screen)
            {
                screen.SendMessage(words[0], value);
            }
        }
    }

    // The numbers, from 1, of the objects that show.
    public static IEnumerable<int> Showing(IEnumerable<GameObject> objects)
    {
        // Example: active flags false, true, false map to 0, 2, 0, and dropping the zeros leaves
        // 2.
        return objects.Select((o, i) => o.activeSelf ? i + 1 : 0).Where(n => n > 0);
    }

    private static void Show()
    {
        Console.WriteLine("time scale " + Time.timeScale + "; level loaded: " + Application.loadedLevelName
            + "; pause panel shows: " + Pause.PausePanelObject.activeSelf
            + "; UI(Clone) exists: " + (GameObject.Find("UI(Clone)") != null));
        Console.WriteLine("level page: " + string.Join(",", Showing(Levels.LevelPart))
            + "; Next: " + Levels.BtnNext.activeSelf + "; Prev: " + Levels.BtnPrev.activeSelf
            + "; Unlock all: " + Levels.BtnUnlockAllLevels.activeSelf);
        Console.WriteLine("locked: " + string.Join(",", Showing(Locks.Select(l => l.gameObject)))
            + "; CurrentLevel " + PlayerPrefs.GetInt("CurrentLevel"));
    }
}
