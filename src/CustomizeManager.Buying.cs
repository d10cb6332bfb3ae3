/*
 * Runs the character shop screen. Characters are unlocked in two ways: with coins at fixed prices,
 * or by watching enough rewarded ads. Coin purchases happen at once: each buy method checks the
 * saved coin balance, deducts the price, saves an ownership key and switches the character's
 * display from its first child to its second. Ad unlocks work in steps: a select method opens the
 * watch-video panel and makes one buying flag true; the ad callback adds one to that character's
 * saved count; Update then redraws the progress each frame and grants the character once the count
 * reaches its goal. Coins, ad counts and ownership are all stored in PlayerPrefs.
 */
using UnityEngine.Advertisements;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class CustomizeManager : MonoBehaviour {

    /// <summary>
    /// Leaves the shop for "Scene1" and clears every ad-unlock selection, so no character stays
    /// selected when the shop opens again. It is called by a UI button and by Update when Escape is
    /// pressed.
    /// </summary>
    public void returnWithBack()
    {
        // backOnce stops a second request to load the scene, for example when Escape is held or
        // pressed on several frames before the scene change happens.
        if(!backOnce)
        {
            // LoadScene in this form switches scenes at the end of the frame, not at once, so the
            // flag resets below still run on this object first.
            SceneManager.LoadScene("Scene1");
            // These twelve resets match the flags each select method sets, so HandleUnlockAdResult
            // and Update ignore any ad result that arrives after leaving.
            buyingPorcupine = false;
            buyingPig = false;
            buyingChixypie = false;
            buyingSeal = false;
            buyingDuck = false;
            buyingDeerHors = false;
            buyingBoar = false;
            buyingBear = false;
            buyingEagle = false;
            buyingOctopus = false;
            buyingSquid = false;
            buyingLobster = false;
        }
        // This is set even when the load was skipped, so after the first call every later call
        // does nothing.
        backOnce = true;
        
    }

    /// <summary>
    /// Callback for the coin-reward ad started by addCoinsWithAds.
    /// </summary>
    private void HandleShowResult(ShowResult result)
    {
        // Only a completed ad pays out; a skipped or failed ad gives nothing and writes nothing.
        if (result == ShowResult.Finished)
        {
            // Adds 25 to the saved balance. A missing key reads as 0, so the first reward gives
            // 25; 80 coins become 105. Update shows the new total on the next frame.
            PlayerPrefs.SetInt("CoinHolder", PlayerPrefs.GetInt("CoinHolder") + 25);
        }
    }
    /// <summary>
    /// Shows a rewarded ad whose only effect is coins. It uses the same placement as
    /// buyVinnyWithAds, but a different callback.
    /// </summary>
    public void addCoinsWithAds()
    {
        ShowOptions options = new ShowOptions();
        // The callback decides what the ad grants, so this handler is what makes the ad pay coins
        // and not unlock progress.
        options.resultCallback = HandleShowResult;
        // "rewardedVideo" is the placement id passed to the ads service; it must match a placement
        // set up there, or no ad is shown.
        Advertisement.Show("rewardedVideo", options);
    }

    /// <summary>
    /// Adds progress for one completed unlock ad to the selected character. The character is chosen
    /// by the buying flags at the moment the callback runs.
    /// </summary>
    private void HandleUnlockAdResult(ShowResult result)
    {
        // Skipped or failed ads add no progress.
        if (result == ShowResult.Finished)
        {
            // The else-if chain credits only the first true flag. The select methods keep at most
            // one flag true, so one finished ad adds exactly one. For example, PigVideoCount goes
            // from 2 to 3.
            if (buyingPorcupine)
            {
                PlayerPrefs.SetInt("PorcupineVideoCount", PlayerPrefs.GetInt("PorcupineVideoCount") + 1);
            }
            else if (buyingPig)
            {
                PlayerPrefs.SetInt("PigVideoCount", PlayerPrefs.GetInt("PigVideoCount") + 1);
            }
            else if (buyingChixypie)
            {
                PlayerPrefs.SetInt("ChixypieVideoCount", PlayerPrefs.GetInt("ChixypieVideoCount") + 1);
            }
            else if (buyingSeal)
            {
                PlayerPrefs.SetInt("SealVideoCount", PlayerPrefs.GetInt("SealVideoCount") + 1);
            }
            else if (buyingDuck)
            {
                PlayerPrefs.SetInt("DuckVideoCount", PlayerPrefs.GetInt("DuckVideoCount") + 1);
            }
            else if (buyingDeerHors)
            {
                // The key here must be spelled exactly as in the select method and in Update, or
                // progress is stored where the display never reads it.
                PlayerPrefs.SetInt("DeerhornsVideoCount", PlayerPrefs.GetInt("DeerhornsVideoCount") + 1);
            }
            else if (buyingBoar)
            {
                PlayerPrefs.SetInt("BoarVideoCount", PlayerPrefs.GetInt("BoarVideoCount") + 1);
            }
            else if (buyingBear)
            {
                PlayerPrefs.SetInt("BearVideoCount", PlayerPrefs.GetInt("BearVideoCount") + 1);
            }
            else if (buyingEagle)
            {
                PlayerPrefs.SetInt("EagleVideoCount", PlayerPrefs.GetInt("EagleVideoCount") + 1);
            }
            else if (buyingOctopus)
            {
                PlayerPrefs.SetInt("OctopusVideoCount", PlayerPrefs.GetInt("OctopusVideoCount") + 1);
            }
            else if (buyingSquid)
            {
                PlayerPrefs.SetInt("SquidVideoCount", PlayerPrefs.GetInt("SquidVideoCount") + 1);
            }
            else if (buyingLobster)
            {
                PlayerPrefs.SetInt("LobsterVideoCount", PlayerPrefs.GetInt("LobsterVideoCount") + 1);
            }
        }
    }

    /// <summary>
    /// Shows a rewarded ad that counts toward an unlock and not toward coins. Call a select method
    /// such as buyPig first; if no flag is set, the finished ad adds nothing.
    /// </summary>
    public void buyVinnyWithAds()
    {
        ShowOptions options = new ShowOptions();
        // The progress goes to whichever character was last picked through the select methods,
        // because HandleUnlockAdResult reads the selection flags when the ad finishes, not when it
        // starts.
        options.resultCallback = HandleUnlockAdResult;
        Advertisement.Show("rewardedVideo", options);
    }

    /// <summary>
    /// Buys a character in the 100-coin tier. The other buy methods follow the same steps and
    /// differ only in price, display object and ownership key.
    /// </summary>
    public void buyCat()
    {
        // The >= test lets an exact balance buy: 100 coins buys and leaves 0.
        if (PlayerPrefs.GetInt("CoinHolder") >= 100)
        {
            // Child order in the character's object matters: child 0 is hidden and child 1 is
            // shown to mark ownership. Reordering those children in the scene would change which
            // one appears.
            catVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            catVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
            // The price read here must equal the one checked above, or the balance could go
            // negative.
            PlayerPrefs.SetInt("CoinHolder", PlayerPrefs.GetInt("CoinHolder") - 100);
            // A value of 1 records ownership across sessions; the display swap above lasts only
            // for this scene.
            PlayerPrefs.SetInt("BoughtCatVinny", 1);
        }
        else
        {
            // If coins are short, nothing is deducted or saved; only the not-enough panel opens.
            NotEnoughMenu.SetActive(true);
        }
    }
    /// <summary>
    /// Same steps as buyCat, for the dog, in the 100-coin tier.
    /// </summary>
    public void buyDog()
    {
        if (PlayerPrefs.GetInt("CoinHolder") >= 100)
        {
            dogVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            dogVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
            PlayerPrefs.SetInt("CoinHolder", PlayerPrefs.GetInt("CoinHolder") - 100);
            PlayerPrefs.SetInt("BoughtDogVinny", 1);
        }
        else
        {
            NotEnoughMenu.SetActive(true);
        }
    }
    /// <summary>
    /// Same steps as buyCat, for the rabbit, in the 100-coin tier.
    /// </summary>
    public void buyRabbit()
    {
        if (PlayerPrefs.GetInt("CoinHolder") >= 100)
        {
            rabbitVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            rabbitVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
            PlayerPrefs.SetInt("CoinHolder", PlayerPrefs.GetInt("CoinHolder") - 100);
            PlayerPrefs.SetInt("BoughtRabbitVinny", 1);
        }
        else
        {
            NotEnoughMenu.SetActive(true);
        }
    }
    /// <summary>
    /// Same steps as buyCat, for the hamster, in the 100-coin tier.
    /// </summary>
    public void buyHamster()
    {
        if (PlayerPrefs.GetInt("CoinHolder") >= 100)
        {
            hamsterVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            hamsterVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
            PlayerPrefs.SetInt("CoinHolder", PlayerPrefs.GetInt("CoinHolder") - 100);
            PlayerPrefs.SetInt("BoughtHamsterVinny", 1);
        }
        else
        {
            NotEnoughMenu.SetActive(true);
        }
    }
    public void buyParrot()
    {
        if (PlayerPrefs.GetInt("CoinHolder") >= 100)
        {
            parrotVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            parrotVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
            PlayerPrefs.SetInt("CoinHolder", PlayerPrefs.GetInt("CoinHolder") - 100);
            PlayerPrefs.SetInt("BoughtParrotVinny", 1);
        }
        else
        {
            NotEnoughMenu.SetActive(true);
        }
    }
    public void buyChicken()
    {
        if (PlayerPrefs.GetInt("CoinHolder") >= 100)
        {
            chickenVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            chickenVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
            PlayerPrefs.SetInt("CoinHolder", PlayerPrefs.GetInt("CoinHolder") - 100);
            PlayerPrefs.SetInt("BoughtChickenVinny", 1);
        }
        else
        {
            NotEnoughMenu.SetActive(true);
        }
    }
    public void buyCow()
    {
        if (PlayerPrefs.GetInt("CoinHolder") >= 100)
        {
            cowVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            cowVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
            PlayerPrefs.SetInt("CoinHolder", PlayerPrefs.GetInt("CoinHolder") - 100);
            PlayerPrefs.SetInt("BoughtCowVinny", 1);
        }
        else
        {
            NotEnoughMenu.SetActive(true);
        }
    }
    /// <summary>
    /// Starts the 250-coin tier; fox, donkey, sheep, rooster, zebra, penguin and elephant cost this
    /// much.
    /// </summary>
    public void buyFox()
    {
        // For example, 260 coins buys the fox and leaves 10, and 249 opens the not-enough panel.
        if (PlayerPrefs.GetInt("CoinHolder") >= 250)
        {
            foxVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            foxVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
            PlayerPrefs.SetInt("CoinHolder", PlayerPrefs.GetInt("CoinHolder") - 250);
            PlayerPrefs.SetInt("BoughtFoxVinny", 1);
        }
        else
        {
            NotEnoughMenu.SetActive(true);
        }
    }
    public void buyDonkey()
    {
        if (PlayerPrefs.GetInt("CoinHolder") >= 250)
        {
            donkeyVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            donkeyVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
            PlayerPrefs.SetInt("CoinHolder", PlayerPrefs.GetInt("CoinHolder") - 250);
            PlayerPrefs.SetInt("BoughtDonkeyVinny", 1);
        }
        else
        {
            NotEnoughMenu.SetActive(true);
        }
    }
    public void buySheep()
    {
        if (PlayerPrefs.GetInt("CoinHolder") >= 250)
        {
            sheepVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            sheepVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
            PlayerPrefs.SetInt("CoinHolder", PlayerPrefs.GetInt("CoinHolder") - 250);
            PlayerPrefs.SetInt("BoughtSheepVinny", 1);
        }
        else
        {
            NotEnoughMenu.SetActive(true);
        }
    }
    public void buyRooster()
    {
        if (PlayerPrefs.GetInt("CoinHolder") >= 250)
        {
            roosterVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            roosterVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
            PlayerPrefs.SetInt("CoinHolder", PlayerPrefs.GetInt("CoinHolder") - 250);
            PlayerPrefs.SetInt("BoughtRoosterVinny", 1);
        }
        else
        {
            NotEnoughMenu.SetActive(true);
        }
    }
    public void buyZebra()
    {
        if (PlayerPrefs.GetInt("CoinHolder") >= 250)
        {
            zebraVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            zebraVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
            PlayerPrefs.SetInt("CoinHolder", PlayerPrefs.GetInt("CoinHolder") - 250);
            PlayerPrefs.SetInt("BoughtZebraVinny", 1);
        }
        else
        {
            NotEnoughMenu.SetActive(true);
        }
    }
    public void buyPenguin()
    {
        if (PlayerPrefs.GetInt("CoinHolder") >= 250)
        {
            penguinVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            penguinVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
            PlayerPrefs.SetInt("CoinHolder", PlayerPrefs.GetInt("CoinHolder") - 250);
            PlayerPrefs.SetInt("BoughtPenguinVinny", 1);
        }
        else
        {
            NotEnoughMenu.SetActive(true);
        }
    }
    public void buyElephant()
    {
        if (PlayerPrefs.GetInt("CoinHolder") >= 250)
        {
            elephantVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            elephantVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
            PlayerPrefs.SetInt("CoinHolder", PlayerPrefs.GetInt("CoinHolder") - 250);
            PlayerPrefs.SetInt("BoughtElephantVinny", 1);
        }
        else
        {
            NotEnoughMenu.SetActive(true);
        }
    }
    /// <summary>
    /// Starts the 350-coin tier; monkey, tiger, lion, koala bear, owl and racoon cost this much.
    /// </summary>
    public void buyMonkey()
    {
        // The check and the deduction both use 350; change them together.
        if (PlayerPrefs.GetInt("CoinHolder") >= 350)
        {
            monkeyVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            monkeyVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
            PlayerPrefs.SetInt("CoinHolder", PlayerPrefs.GetInt("CoinHolder") - 350);
            PlayerPrefs.SetInt("BoughtMonkeyVinny", 1);
        }
        else
        {
            NotEnoughMenu.SetActive(true);
        }
    }
    public void buyTiger()
    {
        if (PlayerPrefs.GetInt("CoinHolder") >= 350)
        {
            tigerVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            tigerVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
            PlayerPrefs.SetInt("CoinHolder", PlayerPrefs.GetInt("CoinHolder") - 350);
            PlayerPrefs.SetInt("BoughtTigerVinny", 1);
        }
        else
        {
            NotEnoughMenu.SetActive(true);
        }
    }
    public void buyLion()
    {
        if (PlayerPrefs.GetInt("CoinHolder") >= 350)
        {
            lionVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            lionVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
            PlayerPrefs.SetInt("CoinHolder", PlayerPrefs.GetInt("CoinHolder") - 350);
            PlayerPrefs.SetInt("BoughtLionVinny", 1);
        }
        else
        {
            NotEnoughMenu.SetActive(true);
        }
    }
    public void buyKoalaBear()
    {
        if (PlayerPrefs.GetInt("CoinHolder") >= 350)
        {
            koalabearVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            koalabearVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
            PlayerPrefs.SetInt("CoinHolder", PlayerPrefs.GetInt("CoinHolder") - 350);
            // The ownership key is spelled "Koalabear" here, and other code that reads ownership
            // must use the same spelling.
            PlayerPrefs.SetInt("BoughtKoalabearVinny", 1);
        }
        else
        {
            NotEnoughMenu.SetActive(true);
        }
    }
    public void buyOwl()
    {
        if (PlayerPrefs.GetInt("CoinHolder") >= 350)
        {
            owlVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            owlVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
            PlayerPrefs.SetInt("CoinHolder", PlayerPrefs.GetInt("CoinHolder") - 350);
            PlayerPrefs.SetInt("BoughtOwlVinny", 1);
        }
        else
        {
            NotEnoughMenu.SetActive(true);
        }
    }
    public void buyRacoon()
    {
        if (PlayerPrefs.GetInt("CoinHolder") >= 350)
        {
            racoonVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            racoonVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
            PlayerPrefs.SetInt("CoinHolder", PlayerPrefs.GetInt("CoinHolder") - 350);
            PlayerPrefs.SetInt("BoughtRacoonVinny", 1);
        }
        else
        {
            NotEnoughMenu.SetActive(true);
        }
    }

    /// <summary>
    /// Opens the ad panel for this character and shows its current progress toward 4 ads. Making
    /// this flag the only true one decides where HandleUnlockAdResult credits the next finished ad.
    /// </summary>
    public void buyPorcupine()
    {
        WatchVideoMenu.SetActive(true);
        // Shows the saved count before the first Update runs. An int plus a string gives text such
        // as "3/4"; a missing key shows "0/4".
        watchVidCountText.text = PlayerPrefs.GetInt("PorcupineVideoCount") + "/4";
        // Setting one flag true and all others false is what HandleUnlockAdResult and Update
        // depend on, because both stop at the first true flag.
        buyingPorcupine = true;
        buyingPig = false;
        buyingChixypie = false;
        buyingSeal = false;
        buyingDuck = false;
        buyingDeerHors = false;
        buyingBoar = false;
        buyingBear = false;
        buyingEagle = false;
        buyingOctopus = false;
        buyingSquid = false;
        buyingLobster = false;
    }

    /// <summary>
    /// Opens the ad panel for the pig, with a goal of 4 ads, and selects it for credit.
    /// </summary>
    public void buyPig()
    {
        WatchVideoMenu.SetActive(true);
        // This goal must match the number Update uses for this character's slider and unlock
        // check.
        watchVidCountText.text = PlayerPrefs.GetInt("PigVideoCount") + "/4";
        buyingPig = true;
        buyingPorcupine = false;
        buyingChixypie = false;
        buyingSeal = false;
        buyingDuck = false;
        buyingDeerHors = false;
        buyingBoar = false;
        buyingBear = false;
        buyingEagle = false;
        buyingOctopus = false;
        buyingSquid = false;
        buyingLobster = false;
    }

    /// <summary>
    /// Opens the ad panel for this character, with a goal of 4 ads, and selects it for credit.
    /// </summary>
    public void buyChixypie()
    {
        WatchVideoMenu.SetActive(true);
        watchVidCountText.text = PlayerPrefs.GetInt("ChixypieVideoCount") + "/4";
        buyingChixypie = true;
        buyingPorcupine = false;
        buyingPig = false;
        buyingSeal = false;
        buyingDuck = false;
        buyingDeerHors = false;
        buyingBoar = false;
        buyingBear = false;
        buyingEagle = false;
        buyingOctopus = false;
        buyingSquid = false;
        buyingLobster = false;
    }

    /// <summary>
    /// Opens the ad panel for the seal, whose goal is 8 ads.
    /// </summary>
    public void buySeal()
    {
        WatchVideoMenu.SetActive(true);
        // The "/8" goal must match the 8 that Update uses for the seal's slider and unlock check.
        watchVidCountText.text = PlayerPrefs.GetInt("SealVideoCount") + "/8";
        buyingSeal = true;
        buyingPorcupine = false;
        buyingChixypie = false;
        buyingPig = false;
        buyingDuck = false;
        buyingDeerHors = false;
        buyingBoar = false;
        buyingBear = false;
        buyingEagle = false;
        buyingOctopus = false;
        buyingSquid = false;
        buyingLobster = false;
    }

    /// <summary>
    /// Opens the ad panel for the duck, with a goal of 8 ads.
    /// </summary>
    public void buyDuck()
    {
        WatchVideoMenu.SetActive(true);
        watchVidCountText.text = PlayerPrefs.GetInt("DuckVideoCount") + "/8";
        buyingDuck = true;
        buyingPorcupine = false;
        buyingChixypie = false;
        buyingPig = false;
        buyingSeal = false;
        buyingDeerHors = false;
        buyingBoar = false;
        buyingBear = false;
        buyingEagle = false;
        buyingOctopus = false;
        buyingSquid = false;
        buyingLobster = false;
    }
    /// <summary>
    /// Opens the ad panel for this character, with a goal of 8 ads.
    /// </summary>
    public void buyDeerHorns()
    {
        WatchVideoMenu.SetActive(true);
        watchVidCountText.text = PlayerPrefs.GetInt("DeerhornsVideoCount") + "/8";
        // The flag keeps its spelling buyingDeerHors, and the count key is "DeerhornsVideoCount";
        // the ownership key set in Update is "BoughtDeerhornVinny".
        buyingDeerHors = true;
        buyingPorcupine = false;
        buyingChixypie = false;
        buyingPig = false;
        buyingSeal = false;
        buyingDuck = false;
        buyingBoar = false;
        buyingBear = false;
        buyingEagle = false;
        buyingOctopus = false;
        buyingSquid = false;
        buyingLobster = false;
    }

    /// <summary>
    /// Opens the ad panel for the boar, with a goal of 12 ads.
    /// </summary>
    public void buyBoar()
    {
        WatchVideoMenu.SetActive(true);
        watchVidCountText.text = PlayerPrefs.GetInt("BoarVideoCount") + "/12";
        buyingBoar = true;
        buyingPorcupine = false;
        buyingChixypie = false;
        buyingPig = false;
        buyingSeal = false;
        buyingDuck = false;
        buyingDeerHors = false;
        buyingBear = false;
        buyingEagle = false;
        buyingOctopus = false;
        buyingSquid = false;
        buyingLobster = false;
    }

    /// <summary>
    /// Runs every frame, so everything it shows follows PlayerPrefs with at most one frame of
    /// delay. That is how a reward saved by an ad callback reaches the screen.
    /// </summary>
    private void Update()
    {
        // Joining with an empty string turns the saved integer into text; a missing key shows 0.
        CoinCountText.text = "" + PlayerPrefs.GetInt("CoinHolder");
        // Checked every frame, so if the remove-ads purchase is saved while this scene is open,
        // both buttons are hidden without reloading.
        if(PlayerPrefs.GetInt("BoughtRemoveAds") == 1)
        {
            RemoveAds1.SetActive(false);
            RemoveAds2.SetActive(false);
        }
        // On Android, Unity reports the system back button as Escape, so this also handles the
        // back button.
        if(Input.GetKeyDown(KeyCode.Escape))
        {
            returnWithBack();
        }
        // Only the selected character is refreshed. Its values go into the shared panel text and
        // slider and into that character's own count label.
        if (buyingPorcupine)
        {
            watchVidCountText.text = PlayerPrefs.GetInt("PorcupineVideoCount") + "/4";
            porcupineVideCountText.text = PlayerPrefs.GetInt("PorcupineVideoCount") + "/4";
            // maxValue is set before value because a Unity Slider clamps value to its range. If
            // you switch from the porcupine (max 4) to a boar count of 10, setting value first
            // would clamp it to 4.
            watchVideoCountSlider.maxValue = 4;
            watchVideoCountSlider.value = PlayerPrefs.GetInt("PorcupineVideoCount");
            // Reaching the goal saves ownership and swaps the display. This runs again on every
            // frame while the character stays selected at its goal.
            if (PlayerPrefs.GetInt("PorcupineVideoCount") == 4)
            {
                // The ownership key is saved here, not in the ad callback, so the unlock happens
                // on the frame after the last ad is credited.
                PlayerPrefs.SetInt("BoughtPorcupineVinny", 1);
                // Same child-0-hidden, child-1-shown convention as the coin purchases.
                porcupineVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
                porcupineVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
            }
        }
        else if (buyingPig)
        {
            watchVidCountText.text = PlayerPrefs.GetInt("PigVideoCount") + "/4";
            pigVideoCountText.text = PlayerPrefs.GetInt("PigVideoCount") + "/4";
            watchVideoCountSlider.maxValue = 4;
            watchVideoCountSlider.value = PlayerPrefs.GetInt("PigVideoCount");
            if (PlayerPrefs.GetInt("PigVideoCount") == 4)
            {
                PlayerPrefs.SetInt("BoughtPigVinny", 1);
                pigVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
                pigVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
            }
        }
        else if (buyingChixypie)
        {
            watchVidCountText.text = PlayerPrefs.GetInt("ChixypieVideoCount") + "/4";
            chixypieVideoCountText.text = PlayerPrefs.GetInt("ChixypieVideoCount") + "/4";
            watchVideoCountSlider.maxValue = 4;
            watchVideoCountSlider.value = PlayerPrefs.GetInt("ChixypieVideoCount");
            if (PlayerPrefs.GetInt("ChixypieVideoCount") == 4)
            {
                PlayerPrefs.SetInt("BoughtChixypieVinny", 1);
                chixypieVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
                chixypieVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
            }
        }
        else if (buyingSeal)
        {
            // For the seal, a count going from 7 to 8 in HandleUnlockAdResult means the next frame
            // shows "8/8" with a full slider and saves BoughtSealVinny.
            watchVidCountText.text = PlayerPrefs.GetInt("SealVideoCount") + "/8";
            sealVideoCountText.text = PlayerPrefs.GetInt("SealVideoCount") + "/8";
            watchVideoCountSlider.maxValue = 8;
            watchVideoCountSlider.value = PlayerPrefs.GetInt("SealVideoCount");
            // The test uses equality, so the goal must be the same number as in the text and
            // maxValue above.
            if (PlayerPrefs.GetInt("SealVideoCount") == 8)
            {
                PlayerPrefs.SetInt("BoughtSealVinny", 1);
                sealVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
                sealVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
            }
        }else if (buyingDuck)
        {
            watchVidCountText.text = PlayerPrefs.GetInt("DuckVideoCount") + "/8";
            duckVideoCountText.text = PlayerPrefs.GetInt("DuckVideoCount") + "/8";
            watchVideoCountSlider.maxValue = 8;
            watchVideoCountSlider.value = PlayerPrefs.GetInt("DuckVideoCount");
            if (PlayerPrefs.GetInt("DuckVideoCount") == 8)
            {
                PlayerPrefs.SetInt("BoughtDuckVinny", 1);
                duckVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
                duckVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
            }
        }
        else if (buyingDeerHors)
        {
            watchVidCountText.text = PlayerPrefs.GetInt("DeerhornsVideoCount") + "/8";
            deerhornVideoCountText.text = PlayerPrefs.GetInt("DeerhornsVideoCount") + "/8";
            watchVideoCountSlider.maxValue = 8;
            watchVideoCountSlider.value = PlayerPrefs.GetInt("DeerhornsVideoCount");
            if (PlayerPrefs.GetInt("DeerhornsVideoCount") == 8)
            {
                // The ownership key here is "BoughtDeerhornVinny", not the "Deerhorns" spelling
                // used for the count key.
                PlayerPrefs.SetInt("BoughtDeerhornVinny", 1);
                deerhornVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
                deerhornVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
            }
        }
        else if (buyingBoar)
        {
            watchVidCountText.text = PlayerPrefs.GetInt("BoarVideoCount") + "/12";
            boarVideoCountText.text = PlayerPrefs.GetInt("BoarVideoCount") + "/12";
            // Twelve-ad tier. Bear and Eagle use this goal too, and their counts rise only through
            // HandleUnlockAdResult while their flag is selected.
            watchVideoCountSlider.maxValue = 12;
            watchVideoCountSlider.value = PlayerPrefs.GetInt("BoarVideoCount");
            if (PlayerPrefs.GetInt("BoarVideoCount") == 12)
            {
                PlayerPrefs.SetInt("BoughtBoarVinny", 1);
                boarVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
                boarVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
            }
        }
        else if (buyingBear)
        {
            watchVidCountText.text = PlayerPrefs.GetInt("BearVideoCount") + "/12";
            bearVideoCountText.text = PlayerPrefs.GetInt("BearVideoCount") + "/12";
            watchVideoCountSlider.maxValue = 12;
            watchVideoCountSlider.value = PlayerPrefs.GetInt("BearVideoCount");
            if (PlayerPrefs.GetInt("BearVideoCount") == 12)
            {
                PlayerPrefs.SetInt("BoughtBearVinny", 1);
                bearVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
                bearVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
            }
        }
        else if (buyingEagle)
        {
            watchVidCountText.text = PlayerPrefs.GetInt("EagleVideoCount") + "/12";
            eagleVideoCountText.text = PlayerPrefs.GetInt("EagleVideoCount") + "/12";
            watchVideoCountSlider.maxValue = 12;
            watchVideoCountSlider.value = PlayerPrefs.GetInt("EagleVideoCount");
            if (PlayerPrefs.GetInt("EagleVideoCount") == 12)
            {
                PlayerPrefs.SetInt("BoughtEagleVinny", 1);
                eagleVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
                eagleVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
            }
        }
        else if (buyingOctopus)
        {
            // This is the 15-ad tier, used by the octopus, squid and lobster.
            watchVidCountText.text = PlayerPrefs.GetInt("OctopusVideoCount") + "/15";
            octopusVideoCountText.text = PlayerPrefs.GetInt("OctopusVideoCount") + "/15";
            watchVideoCountSlider.maxValue = 15;
            watchVideoCountSlider.value = PlayerPrefs.GetInt("OctopusVideoCount");
            // For example, an octopus count of 14 stays locked, and the next finished ad brings it
            // to 15 and unlocks it on the following frame.
            if (PlayerPrefs.GetInt("OctopusVideoCount") == 15)
            {
                PlayerPrefs.SetInt("BoughtOctopusVinny", 1);
                octopusVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
                octopusVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
            }
        }
        else if (buyingSquid)
        {
            watchVidCountText.text = PlayerPrefs.GetInt("SquidVideoCount") + "/15";
            squidVideoCountText.text = PlayerPrefs.GetInt("SquidVideoCount") + "/15";
            watchVideoCountSlider.maxValue = 15;
            watchVideoCountSlider.value = PlayerPrefs.GetInt("SquidVideoCount");
            if (PlayerPrefs.GetInt("SquidVideoCount") == 15)
            {
                PlayerPrefs.SetInt("BoughtSquidVinny", 1);
                squidVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
                squidVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
            }
        }
        else if (buyingLobster)
        {
            // This is the last branch: when no flag is true, only the coin text, the remove-ads
            // buttons and the Escape check are updated.
            watchVidCountText.text = PlayerPrefs.GetInt("LobsterVideoCount") + "/15";
            lobsterVideoCountText.text = PlayerPrefs.GetInt("LobsterVideoCount") + "/15";
            watchVideoCountSlider.maxValue = 15;
            watchVideoCountSlider.value = PlayerPrefs.GetInt("LobsterVideoCount");
            if (PlayerPrefs.GetInt("LobsterVideoCount") == 15)
            {
                PlayerPrefs.SetInt("BoughtLobsterVinny", 1);
                lobsterVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
                lobsterVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
            }
        }
    }
}
