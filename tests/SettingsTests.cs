using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SettingsTests : GameTest
{
    [Fact]
    public void MusicButtonFlipsSliderAndSetting()
    {
        Start();
        Play("click Settings", "frame", "click MusicButton");
        Assert.Equal(0, Get<Slider>("musicSlider").value);
        Assert.Equal(0, PlayerPrefs.GetInt("MusicSettings"));
    }

    [Fact]
    public void BackKeyKeepsTheSettingsMadeInThisVisit()
    {
        Start();
        string printed = Play("click Settings", "frame", "click MusicButton", "key Escape", "frame");
        Assert.Contains("sound backSound", printed);
        Assert.Equal("Scene1", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
        Assert.False(Find("BGM").activeSelf);
        Assert.True(Find("soundGroup").activeSelf);
    }
}
