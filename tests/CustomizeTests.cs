using UnityEngine;
using UnityEngine.UI;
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

    [Fact]
    public void BoughtKoalaBearStaysOwnedOnTheNextVisit()
    {
        Start(("CoinHolder", 350));
        Play("click customizeMenu", "frame", "click buyKoalaBear", "click returnWithBack", "frame", "click customizeMenu", "frame");
        Assert.True(Find("koalabearVinny").transform.GetChild(1).gameObject.activeSelf);
        Assert.False(Find("koalabearVinny").transform.GetChild(0).gameObject.activeSelf);
    }

    [Fact]
    public void OthersTabTurnsItsTabBlack()
    {
        Start();
        Play("click customizeMenu", "frame", "click OthersTab");
        Assert.Equal(new Color(0, 0, 0, 1), Get<Image>("OthersTAB").color);
        Assert.Equal(Color.white, Get<Image>("VinnyTAB").color);
        Assert.True(Find("OthersPanel").activeSelf);
        Assert.False(Find("VinnyPanel").activeSelf);
    }
}
