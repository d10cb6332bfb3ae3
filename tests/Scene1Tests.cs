/*
 * Plays the main scene, Scene1, through the GameTest helpers: the menu before the game begins, the
 * climb from platform to platform, death and its ads, pausing, sign-in and the leaderboard, sound
 * settings and the skin shown. Tests seed PlayerPrefs, call Start, then feed Play steps such as
 * clicks, "land", "leave", "touch" and "frame". They read back active flags, texts, positions and
 * the output Play returns. Some tests write straight into LevelManager or PlayerController fields
 * between steps to set up a score or position that would take many steps to reach.
 */
using System.Linq;
using GooglePlayGames;
using UnityEngine;
using Xunit;

public class Scene1Tests : GameTest
{
    /// <summary>
    /// Looked up again on each use, so it finds the LevelManager of whichever scene is loaded after
    /// a restart or a return home.
    /// </summary>
    LevelManager Level => Get<LevelManager>("LevelManager");

    [Fact]
    public void OpensOnTheMenuWithTheChosenSkinAndSavedCoins()
    {
        // Before the game begins only the menu shows: the player and the platform generator stay
        // hidden, and the selected cat skin is copied under the Canvas at characterV's position.
        Start(("SETcatVinny", 1), ("CoinHolder", 40));
        Assert.True(Find("preBegin").activeSelf);
        Assert.True(Find("beginButton").activeSelf);
        Assert.False(Find("Player").activeSelf);
        Assert.False(Find("PlatformGen").activeSelf);
        GameObject skin = Find("catVinny(Clone)");
        Assert.Equal("Canvas", skin.transform.parent.gameObject.name);
        Assert.Equal(Find("characterV").transform.position, skin.transform.position);
        Assert.Equal("40", Text("coinText"));
        Assert.True(Find("BGM").activeSelf);
        Assert.True(Find("soundGroup").activeSelf);
    }

    [Fact]
    public void BeginShowsTheTutorialAndPlacesPlatformsAboveThePlayer()
    {
        Start(("SETcatVinny", 1));
        Play("click beginGame");
        Assert.True(Find("tutorial").activeSelf);
        Assert.False(Find("preBegin").activeSelf);
        Assert.True(Find("Player").activeSelf);
        Assert.True(Find("PlatformGen").activeSelf);
        // The first placed platform copy must be active and higher than the player.
        GameObject platform = Find("Platform0(Clone)");
        Assert.True(platform.activeSelf);
        Assert.True(platform.transform.position.y > Find("Player").transform.position.y);
        Assert.Contains(engine.Objects(), o => o.name == "catVinny(Clone)" && o.transform.parent?.gameObject.name == "Player");
    }

    [Fact]
    public void ClimbScoresFollowsAndReusesPlatforms()
    {
        Start();
        Play("click beginGame");
        float highestLeft = 0;
        // Each "land" raises the score by one, offers the jump button and slows the theme animator
        // to 0.1; each "leave" hides the button and brings the animator back to full speed.
        for (int i = 1; i <= 6; i++)
        {
            Play("land");
            Assert.Equal("" + i, Text("scoreText"));
            Assert.True(Find("jumpButton").activeSelf);
            Assert.Equal(0.1f, Get<Animator>("ThemeMover").speed);
            // The player's parent while landed is the platform stood on; its height is kept for
            // the kill plane check after the loop.
            highestLeft = Find("Player").transform.parent.position.y;
            Play("leave");
            Assert.False(Find("jumpButton").activeSelf);
            Assert.Equal(1, Get<Animator>("ThemeMover").speed);
        }
        Assert.Equal(Find("Player").transform.position.y, Find("Main Camera").transform.position.y);
        // The kill plane sits 10 units below the last platform landed on; a platform at y 30 would
        // put it at y 20.
        Assert.Equal(highestLeft - 10, Find("KillPlane").transform.position.y);
        // Some copies must be inactive, and the highest must be above five units per copy, for
        // example above 25 with five copies. The test takes this as proof that copies are moved up
        // and reused rather than new ones made.
        GameObject[] copies = engine.Objects().Where(o => o.name == "Platform0(Clone)").ToArray();
        Assert.Contains(copies, o => !o.activeSelf);
        Assert.True(copies.Max(o => o.transform.position.y) > copies.Length * 5);
        // The first child of an active platform is a sprite whose colour must change over 20
        // frames.
        SpriteRenderer rim = copies.First(o => o.activeSelf).transform.GetChild(0).GetComponent<SpriteRenderer>();
        Color before = rim.color;
        Play("frame 20");
        Assert.NotEqual(before, rim.color);
    }

    [Fact]
    public void JumpRestoresGravityAndBouncesUp()
    {
        Start();
        Play("click beginGame", "land", "click jumpy");
        Rigidbody2D body = Get<Rigidbody2D>("Player");
        // After the jump, gravity is back to 1 and the body moves straight up at 10.
        Assert.Equal(1, body.gravityScale);
        Assert.Equal(new Vector3(0, 10, 0), body.velocity);
        Assert.False(Find("tutorial").activeSelf);
    }

    [Fact]
    public void CoinPlaysTheCoinSound()
    {
        Start();
        Assert.Contains("sound CoinLoot", Play("click beginGame", "touch Coin"));
    }

    [Fact]
    public void DeathShowsTheScoreAndSavesTheBest()
    {
        Start();
        // Two landings give a score of 2, which becomes the saved best because no best was stored
        // before.
        Play("click beginGame", "land", "leave", "land", "touch KillPlane");
        Assert.True(Find("onDeathScreen").activeSelf);
        Assert.False(Find("Player").activeSelf);
        Assert.True(Find("LoserSound").activeSelf);
        Assert.Equal("2", Text("gameOverScoreCount"));
        Assert.Equal("Best 2", Text("bestScoreCount"));
        Assert.Equal(2, PlayerPrefs.GetInt("BestHighestScore"));
    }

    /// <summary>
    /// A stored best of 10 beats the run's 2 and stays; a stored 1 is replaced by 2.
    /// </summary>
    [Theory]
    [InlineData(10, "Best 10")]
    [InlineData(1, "Best 2")]
    public void BestScoreOnlyRises(int best, string shown)
    {
        Start(("BestHighestScore", best));
        Play("click beginGame", "land", "leave", "land", "touch KillPlane");
        Assert.Equal(shown, Text("bestScoreCount"));
        Assert.Equal(shown, "Best " + PlayerPrefs.GetInt("BestHighestScore"));
    }

    /// <summary>
    /// Without removal, 100 deaths must show between 20 and 40 plain ads, a band around 30 that
    /// leaves room for the random draw; with BoughtRemoveAds 1, none may show.
    /// </summary>
    [Theory]
    [InlineData(0, 20, 40)]
    [InlineData(1, 0, 0)]
    public void DeathShowsAPlainAdAboutThreeTimesInTenUnlessAdsAreRemoved(int removeAds, int fewest, int most)
    {
        Start(("BoughtRemoveAds", removeAds));
        int ads = 0;
        for (int i = 0; i < 100; i++)
        {
            // Each round restarts, waits a frame and dies; the number of "ad video" pieces in the
            // output, less one, is the number of ads shown that round.
            ads += Play("click restartGame", "frame", "touch KillPlane").Split("ad video").Length - 1;
        }
        Assert.InRange(ads, fewest, most);
    }

    [Fact]
    public void RestartSavesCoinsAndLoadsIntoPlay()
    {
        Start(("CoinHolder", 40));
        // Coins earned in the run are set on the LevelManager directly; the restart must save 55
        // over the 40 stored.
        Level.coinCount = 55;
        Play("click restartGame", "frame");
        Assert.Equal(55, PlayerPrefs.GetInt("CoinHolder"));
        Assert.False(Find("preBegin").activeSelf);
        Assert.True(Find("Player").activeSelf);
        Assert.True(Find("PlatformGen").activeSelf);
    }

    [Fact]
    public void HomeSavesCoinsAndLoadsOnTheMenu()
    {
        Start(("CoinHolder", 40));
        Play("click restartGame", "frame");
        // Set after the restart frame, so it reaches the new scene's LevelManager, which the Level
        // property finds afresh.
        Level.coinCount = 55;
        Play("click returnHome", "frame");
        Assert.Equal("55", Text("coinText"));
        Assert.True(Find("preBegin").activeSelf);
        Assert.False(Find("Player").activeSelf);
    }

    [Fact]
    public void EscapeAndResumeStopTimeAndGiveTheMusicBack()
    {
        Start();
        Play("click beginGame", "key Escape");
        Assert.True(Find("thePauseScreen").activeSelf);
        // Pausing stops time and halves the music to 0.5.
        Assert.Equal(0, Time.timeScale);
        Assert.Equal(0.5f, Get<AudioSource>("BGM").volume);
        // Resume, pause again and resume again; the test expects time back at 1 and full volume
        // only once 60 more frames have passed.
        Play("click ResumeGame", "key Escape", "click ResumeGame", "frame 60");
        Assert.False(Find("thePauseScreen").activeSelf);
        Assert.Equal(1, Time.timeScale);
        Assert.Equal(1, Get<AudioSource>("BGM").volume);
    }

    /// <summary>
    /// Each finished ad after death adds 25 coins and a skipped one adds nothing: 40+25=65 and
    /// 40+25+25=90. The banner is hidden afterwards, and the total survives a return home.
    /// </summary>
    [Theory]
    [InlineData("Finished", 65)]
    [InlineData("Skipped", 40)]
    [InlineData("Finished Finished Skipped", 90)]
    public void AdAfterDeathGivesCoinsOnlyWhenFinished(string results, int coins)
    {
        Start(("CoinHolder", 40));
        Play("click beginGame", "touch KillPlane");
        foreach (string result in results.Split(' '))
        {
            Play("ad " + result, "click addCoinsWithAds");
        }
        Assert.False(Find("adBanner").activeSelf);
        Assert.Equal("" + coins, Text("coinText"));
        Play("click returnHome", "frame");
        Assert.Equal("" + coins, Text("coinText"));
    }

    [Fact]
    public void MenuLeadsToCustomizeSettingsAndTheStore()
    {
        Start(("CoinHolder", 40));
        // The more-games button only opens a store search, which shows up in the printed output.
        Assert.Contains("open market://search?q=", Play("click playMoreGamesLaunchyVinny"));
        Play("click Settings");
        Assert.NotNull(Find("SettingsManager"));
        // Start is called again before the coins are set, and the shop must then show the 55 held
        // by LevelManager rather than the 40 saved.
        engine.Start();
        Level.coinCount = 55;
        Play("click customizeMenu", "frame");
        Assert.Equal("55", Text("CoinCountText"));
    }

    [Fact]
    public void SignInShowsTheConnectedMenuAndTheLeaderboardTheReportedBest()
    {
        Start(("BestHighestScore", 7));
        // A successful sign-in swaps to the connected menu and saves FirstTimeLogin as 1.
        Play("click OnConnectClick");
        Assert.True(Find("connectedMenu").activeSelf);
        Assert.False(Find("disconnectedMenu").activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("FirstTimeLogin"));
        Play("click returnHome", "frame");
        // Once signed in, the leaderboard click reports the saved best of 7 under the leaderboard
        // id the game uses.
        Assert.Contains("leaderboard LEADERBOARD_ID_PLACEHOLDER: 7", Play("click OnLeaderboardClick"));

        // A fresh PlayGamesPlatform starts signed out; after Start and a frame, with
        // FirstTimeLogin already saved as 1, the test expects it signed in and the connected menu
        // shown.
        PlayGamesPlatform.Instance = new PlayGamesPlatform();
        engine.Start();
        Play("frame");
        Assert.True(PlayGamesPlatform.Instance.localUser.authenticated);
        Assert.True(Find("connectedMenu").activeSelf);
    }

    [Fact]
    public void LeaderboardIsSilentWhileSignedOutAndARefusedSignInStaysDisconnected()
    {
        Start(("BestHighestScore", 7));
        // While signed out, the leaderboard click prints nothing about a leaderboard.
        Assert.DoesNotContain("leaderboard", Play("click OnLeaderboardClick"));
        // refusesSignIn makes the sign-in attempt fail, so the disconnected menu stays and
        // FirstTimeLogin stays 0.
        PlayGamesPlatform.Instance.refusesSignIn = true;
        Play("click OnConnectClick");
        Assert.True(Find("disconnectedMenu").activeSelf);
        Assert.False(Find("connectedMenu").activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("FirstTimeLogin"));
    }

    /// <summary>
    /// MusicSettings and SoundSettings are obeyed only when SettingSoundtoZero is 1, and then 1
    /// means on and 0 off; when it is 0, both groups stay active even though both values are 0.
    /// </summary>
    [Theory]
    [InlineData(0, 0, 0, true, true)]
    [InlineData(1, 0, 0, false, false)]
    [InlineData(1, 1, 0, true, false)]
    public void SoundSettingsCountOnlyOnceSaved(int saved, int music, int sound, bool musicOn, bool soundOn)
    {
        Start(("SettingSoundtoZero", saved), ("MusicSettings", music), ("SoundSettings", sound));
        Assert.Equal(musicOn, Find("BGM").activeSelf);
        Assert.Equal(soundOn, Find("soundGroup").activeSelf);
    }

    /// <summary>
    /// When several SET keys are 1, one skin wins, as the test name says: cat over dog and starfish
    /// over SG, with mainVinny when none is set. The starfish slot has no Vinny in its name.
    /// </summary>
    [Theory]
    [InlineData(new[] { "SETdogVinny", "SETcatVinny" }, "catVinny")]
    [InlineData(new[] { "SETSGVinny", "SETstarfishVinny" }, "starfish")]
    [InlineData(new string[0], "mainVinny")]
    public void EarliestSetSkinWinsElseMainVinny(string[] keys, string skin)
    {
        foreach (string key in keys)
        {
            PlayerPrefs.SetInt(key, 1);
        }
        Start();
        Assert.Equal("Canvas", Find(skin + "(Clone)").transform.parent.gameObject.name);
        Play("click beginGame");
        Assert.Contains(engine.Objects(), o => o.name == skin + "(Clone)" && o.transform.parent?.gameObject.name == "Player");
        Play("click customizeMenu", "frame");
        // The shop's selection ring must land on the same skin's slot.
        Assert.Equal(Find(skin).transform.position, Find("CircleSelect(Clone)").transform.position);
    }

    [Fact]
    public void KillPlaneOnlyRises()
    {
        Start();
        // Two landings and a leave raise the kill plane; then the current platform position is
        // forced to the origin, and a frame must not lower the plane.
        Play("click beginGame", "land", "land", "leave");
        float raised = Find("KillPlane").transform.position.y;
        Get<PlayerController>("Player").currentPlatPos = new Vector3(0, 0, 0);
        Play("frame");
        Assert.Equal(raised, Find("KillPlane").transform.position.y);
    }

    /// <summary>
    /// Each row gives a score, the Platform pools that must appear at it, and the smallest and
    /// largest allowed gap between neighbouring platform heights. From 40 on, pools 0 to 2 drop out
    /// and gaps run from 5.1 to 6.
    /// </summary>
    [Theory]
    [InlineData(0, new[] { 0 }, 5f, 5f)]
    [InlineData(5, new[] { 0, 1 }, 5f, 5f)]
    [InlineData(10, new[] { 0, 1, 2 }, 4.5f, 4.5f)]
    [InlineData(15, new[] { 0, 1, 2, 3 }, 5f, 5f)]
    [InlineData(25, new[] { 0, 1, 2, 3, 4 }, 6f, 6f)]
    [InlineData(30, new[] { 0, 1, 2, 3, 4, 5 }, 5f, 5f)]
    [InlineData(35, new[] { 0, 1, 2, 3, 4, 5, 6 }, 6f, 6f)]
    [InlineData(40, new[] { 3, 4, 5, 6 }, 5.1f, 6f)]
    public void EachScoreBandDrawsFromItsPoolsAtItsHeights(int score, int[] pools, float lowest, float highest)
    {
        Start();
        // Keyed by height, so a platform seen on several landings counts once; the sorted keys
        // give the heights in rising order.
        var placed = new System.Collections.Generic.SortedDictionary<float, string>();
        Level.scoreCount = score;
        Play("click beginGame");
        for (int i = 0; i < 60; i++)
        {
            // Landing adds one to the score, so it is reset before every landing to keep all 60
            // placements in the same band.
            Level.scoreCount = score;
            Play("land");
            foreach (GameObject platform in engine.Objects().Where(o => o.tag == "Platform1" && o.activeInHierarchy))
            {
                placed[platform.transform.position.y] = platform.name;
            }
        }
        // The distinct names, sorted, must equal the expected pools exactly; score 10 must give
        // Platform0, Platform1 and Platform2 and nothing else.
        Assert.Equal(pools.Select(p => "Platform" + p + "(Clone)"), placed.Values.Distinct().OrderBy(n => n));
        float[] heights = placed.Keys.ToArray();
        for (int i = 1; i < heights.Length; i++)
        {
            // Each gap must lie in the band with 0.01 of slack for float rounding, for example
            // between 4.49 and 4.51 at score 10.
            Assert.InRange(heights[i] - heights[i - 1], lowest - 0.01f, highest + 0.01f);
        }
    }
}
