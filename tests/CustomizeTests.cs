using UnityEngine;
using Xunit;

public class CustomizeTests : GameTest
{
    [Fact]
    public void BuyWithCoinsTakesThePriceAndOwnsTheSkin()
    {
        Start(("CoinHolder", 100));
        Play("click customizeMenu", "frame", "click buyCat");
        Assert.Equal(0, PlayerPrefs.GetInt("CoinHolder"));
        Assert.Equal(1, PlayerPrefs.GetInt("BoughtCatVinny"));
        Assert.True(Find("catVinny").transform.GetChild(1).gameObject.activeSelf);
    }
}
