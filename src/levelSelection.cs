/*
 * Drives the level-select screen, which shows levels in six pages of five buttons. Next and
 * previous buttons page through them, and each button's lock overlay is hidden once its level is
 * unlocked. Progress lives in PlayerPrefs: Start seeds the first-run keys and then refreshes the
 * overlays. LoadScene records the chosen level in CurrentLevel while it loads the Loading scene.
 */
using UnityEngine;
using UnityEngine.UI;
using DigitalRuby.SoundManagerNamespace;

public class levelSelection : MonoBehaviour
{
    private static levelSelection _instance = null;

    /// <summary>
    /// On first access this finds a levelSelection in the scene. It stays null if there is none,
    /// and a destroyed instance compares equal to null, so it is looked up again.
    /// </summary>
    public static levelSelection Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = FindObjectOfType(typeof(levelSelection)) as levelSelection;
            }
            return _instance;
        }
        set
        {
            _instance = value;
        }
    }

    public GameObject[] LevelPart;
    public GameObject BtnNext;
    public GameObject BtnPrev;
    public GameObject BtnUnlockAllLevels;

    private int TotalUnlockLevels;

    [Space(10f)]
    [SerializeField]
    private Image[] _Levels;

    private int prevNextCount;

    private void Start()
    {
        // This runs before the first-run keys are written, so on a fresh install GetInt returns 0
        // and page 0 is shown.
        LevelPartOnOff();
        if (!PlayerPrefs.HasKey("levelselection"))
        {
            PlayerPrefs.SetInt("levelselection", 1);
            PlayerPrefs.SetInt("CurrentLevel", 1);
            PlayerPrefs.SetInt("TotalUnlockLevels", 1);
        }
        TotalUnlockLevels = PlayerPrefs.GetInt("TotalUnlockLevels");
        CheckUnlockLevels();
    }

    // Shows the page of five levels that holds the highest unlocked level.
    private void LevelPartOnOff()
    {
        int unlocked = PlayerPrefs.GetInt("TotalUnlockLevels");
        if (unlocked < 31)
        {
            // Each page holds five levels. With 7 unlocked, (7-1)/5 gives 1, the second page; 30
            // gives 5, the last page; 31 or more leaves the pages as they are.
            prevNextCount = unlocked < 6 ? 0 : (unlocked - 1) / 5;
            ValOnOff();
        }
    }

    // Shows the page at prevNextCount and updates the paging buttons.
    private void ValOnOff()
    {
        // This guards the LevelPart indexing below; because the paging buttons are hidden at each
        // end, clicks keep the index within 0 to 5.
        if (prevNextCount < 0 || prevNextCount > 5)
        {
            return;
        }

        for (int i = 0; i < 6; i++)
        {
            LevelPart[i].SetActive(i == prevNextCount);
        }
        BtnNext.SetActive(prevNextCount != 5);
        BtnPrev.SetActive(prevNextCount != 0);
    }

    public void CallNextPart()
    {
        Debug.Log("LevelPartOnOff" + prevNextCount);
        prevNextCount++;
        ValOnOff();
    }

    public void CallPrevPart()
    {
        prevNextCount--;
        Debug.Log("LevelPartOnOff" + prevNextCount);
        ValOnOff();
    }

    private void PlayClickSound()
    {
        if (AudioManager.Instance)
        {
            AudioManager.Instance.PlaySound("Button_Click");
        }
    }

    public void LoadScene(int i)
    {
        PlayClickSound();
        Application.LoadLevel("Loading");
        PlayerPrefs.SetInt("CurrentLevel", i);
        Debug.Log("Current Level" + PlayerPrefs.GetInt("CurrentLevel"));
    }

    public void LevelSelection()
    {
        PlayClickSound();
        Application.LoadLevel("LevelSelection");
    }

    public void MainMenu()
    {
        Application.LoadLevel("CharacterSelectionNew");
    }

    public void WatchVideo()
    {
        PlayClickSound();
        Debug.Log("WatchVideo");
    }

    public void CallUnlockAllLevels()
    {
        PlayClickSound();
        Debug.Log("CallUnlockAllLevels");
    }

    public void CheckUnlockLevels()
    {
        TotalUnlockLevels = PlayerPrefs.GetInt("TotalUnlockLevels");
        // The unlock-all button stays visible until UnlockAllLevels is nonzero; a missing key
        // reads as 0.
        BtnUnlockAllLevels.SetActive(PlayerPrefs.GetInt("UnlockAllLevels") == 0);

        // The image on each level button is its lock overlay.
        for (int a = 0; a < _Levels.Length; a++)
        {
            // Overlay a belongs to level a+1. With 3 unlocked, overlays 0 to 2 are hidden and
            // overlays from 3 onward are shown.
            _Levels[a].gameObject.SetActive(a >= TotalUnlockLevels);
        }
    }
}
