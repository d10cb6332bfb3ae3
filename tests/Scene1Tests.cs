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
}
