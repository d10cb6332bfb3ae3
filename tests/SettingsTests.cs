/*
 * Drives the settings screen through GameTest's Start, Play, Find and Get helpers, then checks
 * panels, slider values, saved PlayerPrefs, the links it opens and the scene it returns to. Play
 * takes command strings and returns what was printed, which the link and back-key tests inspect.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class SettingsTests : GameTest
{
    // Starts the game with these saved values and opens the settings.
    void OpenSettings(params (string key, int value)[] prefs)
    {
        Start(prefs);
        Play("click Settings", "frame");
    }

    /// <summary>
    /// Saved music and sound values count only when SettingSoundtoZero is 1. With 0, both sliders
    /// show 1 even though music and sound were saved as 0.
    /// </summary>
    [Theory]
    [InlineData(0, 0, 0, 1, 1)]
    [InlineData(1, 0, 1, 0, 1)]
    public void OpensWithSlidersFromSavedSettingsOnceSaved(int saved, int music, int sound, float musicSlider, float soundSlider)
    {
        OpenSettings(("SettingSoundtoZero", saved), ("MusicSettings", music), ("SoundSettings", sound));
        Assert.True(Find("SettingsPanel").activeSelf);
        Assert.False(Find("CreditsPanel").activeSelf);
        Assert.Equal(musicSlider, Get<Slider>("musicSlider").value);
        Assert.Equal(soundSlider, Get<Slider>("soundSlider").value);
    }

    [Fact]
    public void MusicAndSoundButtonsFlipAndScene1FollowsThem()
    {
        // With no saved values both sliders begin at 1, so one click on each button must take them
        // to 0.
        OpenSettings();
        Play("click MusicButton", "click SoundButton");
        Assert.Equal(0, Get<Slider>("musicSlider").value);
        Assert.Equal(0, Get<Slider>("soundSlider").value);
        Assert.Equal(0, PlayerPrefs.GetInt("MusicSettings"));
        Assert.Equal(0, PlayerPrefs.GetInt("SoundSettings"));
        // Going back must carry the stored 0s into Scene1, where BGM and soundGroup stay inactive.
        Play("click backButton", "frame");
        Assert.False(Find("BGM").activeSelf);
        Assert.False(Find("soundGroup").activeSelf);
    }

    [Fact]
    public void TabsSwitchThePanelAndTheirColours()
    {
        OpenSettings();
        Play("click CreditssTab");
        Assert.True(Find("CreditsPanel").activeSelf);
        Assert.False(Find("SettingsPanel").activeSelf);
        // The chosen tab turns black. The other tab's colour is not symmetric: Settings becomes
        // white, but Credits returns to Color32(175, 100, 251, 255).
        Assert.Equal(new Color(0, 0, 0, 1), Get<Image>("CreditsTabImg").color);
        Assert.Equal(Color.white, Get<Image>("SettingsTabImg").color);
        Play("click SettingsTab");
        Assert.True(Find("SettingsPanel").activeSelf);
        Assert.Equal(new Color(0, 0, 0, 1), Get<Image>("SettingsTabImg").color);
        Assert.Equal(new Color32(175, 100, 251, 255), Get<Image>("CreditsTabImg").color);
    }

    [Theory]
    [InlineData("privacyPolicy", null, "https://sites.google.com/")]
    [InlineData("rateUs", null, "market://details?id=")]
    [InlineData("playMoreGamesGlidyVinny", null, "market://details?id=")]
    [InlineData("playMoreGamesJumpyVinny", null, "market://details?id=")]
    [InlineData("playMoreGamesLaunchyVinny", null, "market://details?id=")]
    [InlineData("FBConnect", null, "https://www.facebook.com/")]
    [InlineData("FBConnect", "com.facebook.katana", "fb://page/")]
    [InlineData("InstaConnet", null, "https://www.instagram.com/")]
    [InlineData("InstaConnet", "com.instagram.android", "instagram://user")]
    public void LinksOpenTheirAddressAndTheAppWhereInstalled(string button, string app, string address)
    {
        OpenSettings();
        if (app != null)
        {
            Play("install " + app);
        }
        // Trim drops a trailing newline so the last element is the final printed line, the open
        // command caused by this click.
        string[] opened = Play("click " + button).Trim().Split('\n');
        Assert.StartsWith("open " + address, opened[opened.Length - 1]);
    }

    [Fact]
    public void BackKeyPlaysTheBackSoundAndKeepsTheSettingsMadeInThisVisit()
    {
        OpenSettings();
        // Only music was switched off, so after Escape returns to Scene1, BGM is off while
        // soundGroup remains active.
        string printed = Play("click MusicButton", "key Escape", "frame");
        Assert.Contains("sound backSound", printed);
        Assert.Equal("Scene1", SceneManager.GetActiveScene().name);
        Assert.False(Find("BGM").activeSelf);
        Assert.True(Find("soundGroup").activeSelf);
    }
}
