/*
 * Shows and hides a pause overlay that freezes game time, showing an interstitial ad first if one
 * is ready. Its buttons return to the main menu, restart the current level or open a store page.
 * Home and Restart reset Time.timeScale to 1 before loading a scene, because the time scale is
 * global and would otherwise stay frozen after the scene changes.
 */
using UnityEngine;
using UnityEngine.UI;
using DigitalRuby.SoundManagerNamespace;
using EasyMobile;

public class PausePanel : MonoBehaviour {


	public GameObject PausePanelObject;

	// Use this for initialization
	void Start () {
		// Hidden at start, so the overlay appears only when pause is requested.
		PausePanelObject.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {

	}

	public void PausePanelObjectSetActiveTrue ()
	{
		bool adReady = AdManager.IsInterstitialAdReady ();
		if (adReady) {
			AdManager.ShowInterstitialAd ();
		}
		PausePanelObject.SetActive (true);
		// A zero time scale halts time-based updates until resume, Home or Restart sets it back to
		// 1.
		Time.timeScale = 0f;

	}

	public void PausePanelObjectSetActiveFalse ()
	{
		PausePanelObject.SetActive (false);
		Time.timeScale = 1f;

	}

	public void BtnHome()
	{
		if (AudioManager.Instance)
		{
			AudioManager.Instance.PlaySound("Button_Click");
		}
		Debug.Log ("MainMenu");
		Destroy (GameObject.Find ("UI(Clone)"));
		Time.timeScale = 1f;
		Application.LoadLevel ("MainMenu");
	}

	public void BtnRestart()
	{
		if (AudioManager.Instance)
		{
			AudioManager.Instance.PlaySound("Button_Click");
		}
		Debug.Log ("Restart");
		// Builds the scene name from the saved level index, e.g. CurrentLevel 3 gives "Level3"; a
		// missing key reads as 0, giving "Level0".
		string LVL = "Level" + PlayerPrefs.GetInt ("CurrentLevel");
		Destroy (GameObject.Find ("UI(Clone)"));
		Time.timeScale = 1f;
		Application.LoadLevel (LVL);
		Debug.Log ("Level " + LVL);
	}

	public void BtnMoreGames ()
	{
		if (AudioManager.Instance)
		{
			AudioManager.Instance.PlaySound("Button_Click");
		}
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=Example+Studio");
		Debug.Log ("CallMoreGames");
	}
}
