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
}
