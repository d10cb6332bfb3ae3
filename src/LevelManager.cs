/*
 * Runs one play of the game scene. Start reads saved preferences to set the music and sound
 * objects, and to choose between showing the pre-game menu and going straight into play. Update
 * raises the kill plane as the player climbs and refreshes the counters. Buttons and other scripts
 * call the public methods to pause, die, begin, restart or leave. scoreCount, coinCount and
 * successAd are shared across these calls: coinCount is loaded from "CoinHolder" in Start and
 * saved again on each scene exit unless a finished rewarded ad has already saved it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;

using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LevelManager : MonoBehaviour
{
    public GameObject LoserSound;

    public GameObject BGM;
    public GameObject soundGroup;
    public AudioSource BGMMusic;
    public GameObject adBanner;
    public bool successAd;

    public GameObject killPlane;
    public GameObject onDeathScreen;
    public float killPlanePos;
    public GameObject thePlatformGen;
    public GameObject thePlayer;
    public GameObject tutorial;
    public PlayerController thePlayerController;
    public GameObject preBegin, postBegin, beginButton;

    public int scoreCount;
    public int coinCount;
    public Text scoreText;
    public Text gameOverScoreCount;
    public Text bestScoreCount;
    public Text coinText;

    public GameObject thePauseScreen;
    /// <summary>
    /// Stops repeated Escape presses from halving the volume again. Only ResumeGame clears it. For
    /// example, volume 1 becomes 0.5 on the first press, stays 0.5 on a second press, and is back
    /// to 1 after resuming.
    /// </summary>
    public bool backOnce = false;

    public void pauseWithBack()
    {
        if (backOnce == false)
        {
            Time.timeScale = 0f;
            thePauseScreen.SetActive(true);
            thePlayer.SetActive(true);
            // Halved while paused; ResumeGame doubles it back.
            BGMMusic.volume = BGMMusic.volume / 2;
        }
        backOnce = true;
    }

    // Use this for initialization
    void Start()
    {
        Time.timeScale = 1;

        // Start runs on every scene load, reloads included, so this runs each time the scene is
        // loaded.
        Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");


        // A missing key reads as 0, so before any settings are saved the else branch turns music
        // and sound on. When the flag is 1, a music setting of 0 silences both the background
        // music and the loser sound.
        if (PlayerPrefs.GetInt("SettingSoundtoZero") == 1)
        {
            if (PlayerPrefs.GetInt("MusicSettings") == 0)
            {
                BGM.SetActive(false);
                LoserSound.SetActive(false);
            }

            else BGM.SetActive(true);

            if (PlayerPrefs.GetInt("SoundSettings") == 0)
            {
                soundGroup.SetActive(false);
            }

            else soundGroup.SetActive(true);
        }

        else
        {
            BGM.SetActive(true);
            soundGroup.SetActive(true);
        }


        //tutorial stuff
        if (PlayerPrefs.GetInt("PressedRestart") == 0)
        {
            //pre game
            //player inactive
            //main menu showing
            //platform inactive
            thePlayer.SetActive(false);
            // A missing "PressedRestart" reads as 0, and returnHome and customizeMenu also write
            // 0, so those loads show the menu and begin button. Only restartGame writes 1, which
            // leads to the branch below.
            preBegin.SetActive(true);
            postBegin.SetActive(false);
            thePlatformGen.SetActive(false);
            beginButton.SetActive(true);
            tutorial.SetActive(false);
        }


        else
        {
            //during game
            //player active
            //main menu inactive
            //platform active
            thePlayer.SetActive(true);
            // A restart goes straight into play with the tutorial hidden; only beginGame shows it.
            preBegin.SetActive(false);
            postBegin.SetActive(true);
            thePlatformGen.SetActive(true);
            beginButton.SetActive(false);
            tutorial.SetActive(false);
        }

        scoreCount = 0;

        // The saved coin total carries across scenes and defaults to 0.
        coinCount = PlayerPrefs.GetInt("CoinHolder");
    }

    // Update is called once per frame
    void Update()
    {
        // The kill plane only ever moves up, staying 10 units below the highest platform reached.
        // For example, landing at y 20 when killPlanePos is 15 moves the plane to y 10; landing
        // back on a lower platform leaves it there.
        if (thePlayerController.currentPlatPos.y > killPlanePos)
        {
            killPlanePos = thePlayerController.currentPlatPos.y;
            killPlane.transform.position = new Vector3(0, killPlanePos - 10, 0);
        }

            if (Input.GetKeyDown(KeyCode.Escape))
        {
            pauseWithBack();
        }

        // Both texts are rebuilt every frame, so any script that changes the counts is shown on
        // the next frame.
        coinText.text = "" + coinCount;



        scoreText.text = "" + scoreCount;
    }

    public void onDeath()
    {
        BGM.SetActive(false);

        if (PlayerPrefs.GetInt("SettingSoundtoZero") == 1)
        {
            if (PlayerPrefs.GetInt("MusicSettings") == 0)
            {
                BGM.SetActive(false);
                LoserSound.SetActive(false);
            }

            else BGM.SetActive(true);

            if (PlayerPrefs.GetInt("SoundSettings") == 0)
            {
                soundGroup.SetActive(false);
            }

            else soundGroup.SetActive(true);
        }

        else
        {
            BGM.SetActive(true);
            soundGroup.SetActive(true);
        }

        LoserSound.SetActive(true);
        // Those checks turn the music back on when it is set on; it stays off on the death screen.
        BGM.SetActive(false);
        // A missing key counts as not bought. Random.value lies in 0 to 1, so a video follows
        // roughly three deaths in ten.
        if (PlayerPrefs.GetInt("BoughtRemoveAds") == 0)
        {
            if (UnityEngine.Random.value <= 0.3)
            {
                ShowOptions options = new ShowOptions();
                Advertisement.Show("video", options);
            }
        }

        thePlayer.SetActive(false);
        onDeathScreen.SetActive(true);

        // A negative score is shown and compared as 0.
        if(scoreCount <= 0)
        {
            scoreCount = 0;
        }

        gameOverScoreCount.text = "" + scoreCount;

        // The stored best only ever goes up, and the label reads it back after any update.
        if (scoreCount > PlayerPrefs.GetInt("BestHighestScore"))
        {
            PlayerPrefs.SetInt("BestHighestScore", scoreCount);
        }

        bestScoreCount.text = "Best " + PlayerPrefs.GetInt("BestHighestScore");


    }


	/// <summary>
	/// The outcome arrives later through HandleShowResult.
	/// </summary>
	public void addCoinsWithAds()
	{
        ShowOptions options = new ShowOptions();
        options.resultCallback = HandleShowResult;
        Advertisement.Show("rewardedVideo", options);

	}

    private void HandleShowResult(ShowResult result)
    {
        if (result == ShowResult.Finished)
        {
            successAd = true;
            // The reward goes into coinCount, so the counter shows it and every later save keeps
            // it, and is written to prefs straight away.
            coinCount = coinCount + 25;
            PlayerPrefs.SetInt("CoinHolder", coinCount);

        }
        else
        {
            // A skipped or failed ad clears successAd, so the scene exits save coinCount again; it
            // already holds any earlier reward.
            successAd = false;
        }

        // The offer is hidden whichever way the ad ended.
        adBanner.SetActive(false);

    }

	/// <summary>
	/// Applies the same sound-preference checks as Start, then switches from the menu into play
	/// with the tutorial shown. The loser sound is forced off after the checks.
	/// </summary>
	public void beginGame()
	{
        if (PlayerPrefs.GetInt("SettingSoundtoZero") == 1)
        {
            if (PlayerPrefs.GetInt("MusicSettings") == 0)
            {
                BGM.SetActive(false);
                LoserSound.SetActive(false);
            }

            else BGM.SetActive(true);

            if (PlayerPrefs.GetInt("SoundSettings") == 0)
            {
                soundGroup.SetActive(false);
            }

            else soundGroup.SetActive(true);
        }
        else
        {
            BGM.SetActive(true);
            soundGroup.SetActive(true);
        }
        LoserSound.SetActive(false);
		tutorial.SetActive(true);
        thePlayer.SetActive(true);
        preBegin.SetActive(false);
        postBegin.SetActive(true);
        beginButton.SetActive(false);
        thePlatformGen.SetActive(true);
	}

    /// <summary>
    /// Writing "PressedRestart" as 1 makes the reloaded scene's Start skip the menu.
    /// </summary>
    public void restartGame()
    {
        if (PlayerPrefs.GetInt("SettingSoundtoZero") == 1)
        {
            if (PlayerPrefs.GetInt("MusicSettings") == 0)
            {
                BGM.SetActive(false);
                LoserSound.SetActive(false);
            }

            else BGM.SetActive(true);

            if (PlayerPrefs.GetInt("SoundSettings") == 0)
            {
                soundGroup.SetActive(false);
            }

            else soundGroup.SetActive(true);
        }
        else
        {
            BGM.SetActive(true);
            soundGroup.SetActive(true);
        }
        LoserSound.SetActive(false);
        preBegin.SetActive(false);
        postBegin.SetActive(true);
        thePlatformGen.SetActive(true);
        thePlayer.SetActive(true);
        PlayerPrefs.SetInt("PressedRestart", 1);

        // When a rewarded ad finished, HandleShowResult has already saved coinCount, so the save
        // here is skipped.
        if (!successAd)
        {
            PlayerPrefs.SetInt("CoinHolder", coinCount);

        }

        SceneManager.LoadScene("Scene1");

    }

    /// <summary>
    /// Writes "PressedRestart" as 0, so the reloaded scene opens on the menu.
    /// </summary>
    public void returnHome()
    {
        if (PlayerPrefs.GetInt("SettingSoundtoZero") == 1)
        {
            if (PlayerPrefs.GetInt("MusicSettings") == 0)
            {
                BGM.SetActive(false);
            }

            else BGM.SetActive(true);

            if (PlayerPrefs.GetInt("SoundSettings") == 0)
            {
                soundGroup.SetActive(false);
            }

            else soundGroup.SetActive(true);
        }
        else
        {
            BGM.SetActive(true);
            soundGroup.SetActive(true);
        }

        
        LoserSound.SetActive(false);
        preBegin.SetActive(false);
        postBegin.SetActive(true);
        thePlatformGen.SetActive(true);
        thePlayer.SetActive(true);
        PlayerPrefs.SetInt("PressedRestart", 0);

        if (!successAd)
        {
            PlayerPrefs.SetInt("CoinHolder", coinCount);

        }
        SceneManager.LoadScene("Scene1");
        
    }

    public void ResumeGame()
    {
        thePauseScreen.SetActive(false);
        // Time is kept almost stopped rather than fully stopped. WaitForSeconds counts scaled
        // time, so the 0.000001 second wait at a scale of 0.000001 lasts about one real second
        // (0.000001 / 0.000001 = 1) before Countdown restores normal speed.
        Time.timeScale = 0.000001f;
        backOnce = false;
        // Undoes the halving done in pauseWithBack.
        BGMMusic.volume = BGMMusic.volume * 2;

        StartCoroutine(Countdown(4));
    }

    IEnumerator Countdown(int seconds)
    {
        yield return new WaitForSeconds(0.000001f);
        Time.timeScale = 1;
        thePlayer.SetActive(true);
    }

    public void customizeMenu()
    {
        if (!successAd)
        {
            PlayerPrefs.SetInt("CoinHolder", coinCount);

        }
        PlayerPrefs.SetInt("PressedRestart", 0);
        SceneManager.LoadScene("Customize");
    }

    public void Settings()
    {
        SceneManager.LoadScene("Settings");
    }

    public void playMoreGamesLaunchyVinny()
    {
        Application.OpenURL("market://search?q=Valnotia");
    }

    
}
