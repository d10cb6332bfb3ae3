using UnityEngine;
using Xunit;

public class Scene1Tests : GameTest
{
    [Fact]
    public void ClimbScoresEachLanding()
    {
        Start();
        Play("click beginGame", "land");
        Assert.Equal("1", Text("scoreText"));
    }

    [Fact]
    public void PauseAndResumeStopTimeAndGiveTheMusicBack()
    {
        Start();
        Play("click beginGame", "key Escape");
        Assert.True(Find("thePauseScreen").activeSelf);
        Assert.Equal(0, Time.timeScale);
        Assert.Equal(0.5f, Get<AudioSource>("BGM").volume);
        Play("click ResumeGame", "key Escape", "click ResumeGame", "frame 60");
        Assert.False(Find("thePauseScreen").activeSelf);
        Assert.Equal(1, Time.timeScale);
        Assert.Equal(1, Get<AudioSource>("BGM").volume);
    }
}
