/*
 * Runs the settings screen. Two panels are switched by tab buttons that recolor their tab images,
 * and music and sound toggles are stored as 0 or 1 in PlayerPrefs. Link buttons open store pages,
 * a policy page or social profiles. Leaving, by the back button or Escape, sets SettingSoundtoZero
 * and loads Scene1, which lets the next visit restore the saved toggles in Start. The social
 * buttons ask the Android package manager whether the app is installed before choosing between an
 * app link and a web page.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;

public class SettingsManager : MonoBehaviour
{
    public GameObject SettingsPanel;
    public GameObject CreditsPanel;
    public GameObject SettingsTabImg;
    public GameObject CreditsTabImg;

    public Slider musicSlider;
    public Slider soundSlider;
    public AudioSource backSound;

    /// <summary>
    /// One-shot guard for playSoundOnce: once it is set, this component does not start backSound
    /// again. Because it is public, its Inspector value can start it as true.
    /// </summary>
    public bool playingSoundOnce;
    public void playSoundOnce()
    {
        if (!playingSoundOnce)
        {
            backSound.Play();
        }
        playingSoundOnce = true;
    }
    void Start()
    {
        // Time.timeScale is global and survives scene loads, so it is reset to 1 here whatever
        // value it held before.
        Time.timeScale = 1;

        // SettingSoundtoZero is set on leaving, by backButton or Escape. Until then every visit
        // resets both settings to 1.
        if (PlayerPrefs.GetInt("SettingSoundtoZero") == 1)
        {
            soundSlider.value = PlayerPrefs.GetInt("SoundSettings");
            musicSlider.value = PlayerPrefs.GetInt("MusicSettings");
        }
        else {
            PlayerPrefs.SetInt("MusicSettings", 1);
            PlayerPrefs.SetInt("SoundSettings", 1);
            // Reading back the 1s just written makes both sliders show on.
            soundSlider.value = PlayerPrefs.GetInt("SoundSettings");
            musicSlider.value = PlayerPrefs.GetInt("MusicSettings");
        }

        SettingsPanel.SetActive(true);
        CreditsPanel.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // On Android the back key arrives as Escape; the sound plays only on the first press,
            // but the scene load still follows.
            playSoundOnce();
            PlayerPrefs.SetInt("SettingSoundtoZero", 1);
            SceneManager.LoadScene("Scene1");
        }
    }

    public void SettingsTab()
    {
        // The selected tab image turns black and the other tab image gets a fixed color.
        SettingsTabImg.GetComponent<Image>().color = new Color32(0, 0, 0, 255);
        CreditsTabImg.GetComponent<Image>().color = new Color32(175, 100, 251, 255);
        SettingsPanel.SetActive(true);
        CreditsPanel.SetActive(false);
    }

    public void CreditssTab()
    {
        SettingsTabImg.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        CreditsTabImg.GetComponent<Image>().color = new Color32(0,0,0,255);
        SettingsPanel.SetActive(false);
        CreditsPanel.SetActive(true);
    }


    /// <summary>
    /// Same exit as Escape, but without playing backSound.
    /// </summary>
    public void backButton()
    {
        PlayerPrefs.SetInt("SettingSoundtoZero", 1);
        SceneManager.LoadScene("Scene1");
    }
    

    public void privacyPolicy() {
        Application.OpenURL("https://sites.google.com/view/spiny-vinny-privacy-policy/home");
    }

    
	/// <summary>
	/// Scans the installed packages for an exact name match and returns false when none match.
	/// Needs the current Android activity; each Java handle is released when it goes out of scope.
	/// </summary>
	bool checkPackageAppIsPresent(string package)
	{
		using AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		using AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");

		// To get list of packages installed
		using AndroidJavaObject pm = currentActivity.Call<AndroidJavaObject>("getPackageManager");
		using AndroidJavaObject installedPackages = pm.Call<AndroidJavaObject>("getInstalledPackages", 0);
		int size = installedPackages.Call<int>("size");
		for (int i = 0; i < size; i++)
		{
			using AndroidJavaObject packageInfo = installedPackages.Call<AndroidJavaObject>("get", i);
			string pkg = packageInfo.Get<string>("packageName");
			if (pkg.CompareTo(package) == 0)
			{
				return true;
			}
		}
		return false;
	}

    public void FBConnect()
    {
        // The app link is used only when the package scan finds the app; otherwise the web page
        // opens.
        if (checkPackageAppIsPresent("com.facebook.katana")) { 
            Application.OpenURL("fb://page/YOUR_FACEBOOK_PAGE_ID");
        }
        else
        {
            Application.OpenURL("https://www.facebook.com/valnotia/");
        }
    }

    public void InstaConnet()
    {
        Application.OpenURL("instagram://user?username=valnotia");

        if (checkPackageAppIsPresent("com.instagram.android"))
        {
            Application.OpenURL("instagram://user?username=valnotia");
        }
        else {
            Application.OpenURL("https://www.instagram.com/valnotia/");
        }
        
    }

    public void MusicButton()
    {
        // Any value other than exactly 1 counts as off, so a slider dragged to 0.4 snaps to 1 and
        // is saved as 1, while a slider at 1 goes to 0.
        if (musicSlider.value != 1) {
            musicSlider.value = 1;
            PlayerPrefs.SetInt("MusicSettings", 1);
        }
        else
        {
            musicSlider.value = 0;
            PlayerPrefs.SetInt("MusicSettings", 0);
        }
    }

    public void SoundButton()
    {
        // Same toggle as the music button, applied to the sound slider and SoundSettings.
        if (soundSlider.value != 1)
        {
            soundSlider.value = 1;
            PlayerPrefs.SetInt("SoundSettings", 1);
        }
        else
        {
            soundSlider.value = 0;
            PlayerPrefs.SetInt("SoundSettings", 0);
        }
    }

    public void playMoreGamesGlidyVinny()
    {
        // The market scheme passes the package id to the device's store app.
        Application.OpenURL("market://details?id=com.Valnotia.GlidyVinny");
    }

    public void playMoreGamesJumpyVinny()
    {
        Application.OpenURL("market://details?id=com.valnotia.JumpyVinny");
    }

    public void playMoreGamesLaunchyVinny()
    {
        Application.OpenURL("market://details?id=com.Valnotia.LaunchyVinny");
    }

    public void rateUs()
    {
        Application.OpenURL("market://details?id=com.Valnotia.SpinyVinny");
    }
}
