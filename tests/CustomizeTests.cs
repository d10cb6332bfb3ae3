/*
 * Drives the customize shop through the GameTest helpers and checks what it shows and what it
 * saves to PlayerPrefs. Each test seeds saved values, opens the shop from the Scene1 menu, then
 * plays clicks, ad results and key presses. It asserts on slot ownership, counters, coin totals
 * and the scene reached. Ownership is read from each slot's first two children, and coins and
 * unlock flags from their PlayerPrefs keys. Paid store purchases are declined unless
 * UnityPurchasing.PayNextPurchase was called just before, and that call covers one purchase only.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class CustomizeTests : GameTest
{
    // Starts the game with these saved values and opens the shop.
    void OpenShop(params (string key, int value)[] prefs)
    {
        Start(prefs);
        // The frame after the click gives the switch to the shop time to take effect before any
        // test looks its objects up.
        Play("click customizeMenu", "frame");
    }

    /// <summary>
    /// A slot counts as owned only when its second child is active and its first is hidden; a slot
    /// showing both or neither reads as not owned.
    /// </summary>
    bool Owned(string slot) => Find(slot).transform.GetChild(1).gameObject.activeSelf && !Find(slot).transform.GetChild(0).gameObject.activeSelf;

    [Fact]
    public void OpensWithOwnedSlotsProgressRingCoinsAndOffers()
    {
        // BoughtDogVinny marks a coin skin as bought, and SealVideoCount 3 shows as 3 of the
        // seal's 8 ads. SETfoxVinny selects the fox, so the ring sits on it, and BoughtRemoveAds 1
        // hides both remove-ads offers.
        OpenShop(("BoughtDogVinny", 1), ("SealVideoCount", 3), ("SETfoxVinny", 1), ("CoinHolder", 70), ("BoughtRemoveAds", 1));
        Assert.True(Owned("dogVinny"));
        Assert.False(Owned("catVinny"));
        Assert.Equal("3/8", Text("sealVideoCountText"));
        Assert.Equal(Find("foxVinny").transform.position, Find("CircleSelect(Clone)").transform.position);
        Assert.Equal("70", Text("CoinCountText"));
        Assert.False(Find("RemoveAds1").activeSelf);
        Assert.False(Find("RemoveAds2").activeSelf);
    }

    /// <summary>
    /// Rows sit on both sides of each threshold: a best of 30 unlocks the cheetah, 60 the snake and
    /// 100 the giraffe, and each unlock keeps the ones below it.
    /// </summary>
    [Theory]
    [InlineData(29, false, false, false)]
    [InlineData(30, true, false, false)]
    [InlineData(59, true, false, false)]
    [InlineData(60, true, true, false)]
    [InlineData(99, true, true, false)]
    [InlineData(100, true, true, true)]
    public void BestScoreUnlocksCheetahSnakeAndGiraffe(int best, bool cheetah, bool snake, bool giraffe)
    {
        OpenShop(("BestHighestScore", best));
        Assert.Equal(cheetah, Owned("cheetahVinny"));
        Assert.Equal(snake, Owned("snakeVinny"));
        Assert.Equal(giraffe, Owned("giraffeVinny"));
    }

    [Fact]
    public void BuyWithCoinsTakesThePriceAndOwnsTheSkin()
    {
        // The cat costs exactly 100 coins, so the balance falls to 0.
        OpenShop(("CoinHolder", 100));
        Play("click buyCat");
        Assert.Equal(0, PlayerPrefs.GetInt("CoinHolder"));
        Assert.Equal(1, PlayerPrefs.GetInt("BoughtCatVinny"));
        Assert.True(Owned("catVinny"));
    }

    /// <summary>
    /// Rows cover the four coin price tiers, 100, 250, 350 and 750, and each row first tries one
    /// coin short, then five over.
    /// </summary>
    [Theory]
    [InlineData("buyCow", "cowVinny", "BoughtCowVinny", 100)]
    [InlineData("buyFox", "foxVinny", "BoughtFoxVinny", 250)]
    [InlineData("buyRacoon", "racoonVinny", "BoughtRacoonVinny", 350)]
    [InlineData("buySGVinny", "SGVinny", "BoughtSGVinny", 750)]
    public void EachPriceTierNeedsItsCoins(string buy, string slot, string key, int price)
    {
        // One coin short, the not-enough menu opens, and nothing is spent or unlocked.
        OpenShop(("CoinHolder", price - 1));
        Play("click " + buy);
        Assert.True(Find("NotEnoughMenu").activeSelf);
        Assert.Equal(price - 1, PlayerPrefs.GetInt("CoinHolder"));
        Assert.False(Owned(slot));
        Play("click closeNotEnoughMenu");
        Assert.False(Find("NotEnoughMenu").activeSelf);

        // The balance is raised straight in PlayerPrefs with the shop still open; the test expects
        // the buy to use that value and leave exactly 5.
        PlayerPrefs.SetInt("CoinHolder", price + 5);
        Play("click " + buy);
        Assert.Equal(5, PlayerPrefs.GetInt("CoinHolder"));
        Assert.Equal(1, PlayerPrefs.GetInt(key));
        Assert.True(Owned(slot));
    }

    [Fact]
    public void FinishedAdsUnlockASkinAtItsGoal()
    {
        OpenShop();
        Play("click buyPorcupine");
        Assert.True(Find("WatchVideoMenu").activeSelf);
        Assert.Equal("0/4", Text("watchVidCountText"));
        // An "ad" step sets how the next ad ends, and without one the tests expect it to finish.
        // Here the first ad finishes and the second is skipped, so the count reaches only 1 of 4.
        Play("click buyVinnyWithAds", "ad Skipped", "click buyVinnyWithAds");
        Assert.Equal("1/4", Text("watchVidCountText"));
        // Three more finished ads reach the goal of 4, which saves the bought flag, fills the
        // slider to 4 and updates the porcupine's own counter.
        Play("click buyVinnyWithAds", "click buyVinnyWithAds", "click buyVinnyWithAds");
        Assert.Equal("4/4", Text("porcupineVideCountText"));
        Assert.Equal(4, Get<Slider>("watchVideoCountSlider").value);
        Assert.Equal(1, PlayerPrefs.GetInt("BoughtPorcupineVinny"));
        Assert.True(Owned("porcupineVinny"));
        Play("click closeWatchVideoMenu");
        Assert.False(Find("WatchVideoMenu").activeSelf);
    }

    /// <summary>
    /// Each row starts one ad short of the skin's goal, so the skipped ad must leave it locked and
    /// the next finished one must unlock it.
    /// </summary>
    [Theory]
    [InlineData("buyPig", "PigVideoCount", "pigVinny", 4)]
    [InlineData("buyDeerHorns", "DeerhornsVideoCount", "deerhornVinny", 8)]
    [InlineData("buyEagle", "EagleVideoCount", "eagleVinny", 12)]
    [InlineData("buyLobster", "LobsterVideoCount", "lobsterVinny", 15)]
    public void EachAdSkinHasItsGoalAndASkippedAdCountsNothing(string buy, string count, string slot, int goal)
    {
        OpenShop((count, goal - 1));
        Play("click " + buy, "ad Skipped", "click buyVinnyWithAds");
        Assert.Equal(goal - 1 + "/" + goal, Text("watchVidCountText"));
        Assert.Equal(goal, Get<Slider>("watchVideoCountSlider").maxValue);
        Assert.False(Owned(slot));
        Play("click buyVinnyWithAds", "frame");
        Assert.Equal(goal + "/" + goal, Text("watchVidCountText"));
        Assert.True(Owned(slot));
    }

    [Fact]
    public void SelectSetsOneKeyMovesTheRingAndReachesScene1()
    {
        OpenShop(("SETmainVinny", 1));
        Play("click SelectCat");
        Assert.Equal(1, PlayerPrefs.GetInt("SETcatVinny"));
        // Summing every key that starts with SET shows exactly one skin stays selected, even
        // though mainVinny was set before the cat was chosen.
        Assert.Equal(1, PlayerPrefs.all.Where(p => p.Key.StartsWith("SET")).Sum(p => p.Value));
        Assert.Equal(Find("catVinny").transform.position, Find("CircleSelect(Clone)").transform.position);
        // Back returns to Scene1 after a frame, where the chosen skin is copied under the Canvas
        // and, once the game begins, under the Player.
        Play("click returnWithBack", "frame", "click beginGame");
        Assert.Contains(engine.Objects(), o => o.name == "catVinny(Clone)" && o.transform.parent?.gameObject.name == "Canvas");
        Assert.Contains(engine.Objects(), o => o.name == "catVinny(Clone)" && o.transform.parent?.gameObject.name == "Player");
    }

    [Fact]
    public void TabsSwitchThePanelAndMarkTheChosenTab()
    {
        OpenShop();
        Play("click OthersTab");
        // The chosen tab turns black, while the other gets its own idle colour back: white for the
        // Vinny tab and a Color32 for the Others tab.
        Assert.Equal(new Color(0, 0, 0, 1), Get<Image>("OthersTAB").color);
        Assert.Equal(Color.white, Get<Image>("VinnyTAB").color);
        Assert.True(Find("OthersPanel").activeSelf);
        Assert.False(Find("VinnyPanel").activeSelf);
        Play("click VinnyTab");
        Assert.Equal(new Color(0, 0, 0, 1), Get<Image>("VinnyTAB").color);
        // The comparison goes through Color32's implicit conversion to Color, so 85 becomes
        // 85/255, about 0.333, and 210 becomes about 0.824.
        Assert.Equal(new Color32(85, 255, 210, 255), Get<Image>("OthersTAB").color);
        Assert.True(Find("VinnyPanel").activeSelf);
        Assert.False(Find("OthersPanel").activeSelf);
    }

    [Fact]
    public void BonusAdAddsTwentyFiveCoins()
    {
        OpenShop(("CoinHolder", 80));
        // No ad step comes before the click, so the ad finishes and 80 coins become 105 both on
        // screen and in PlayerPrefs.
        Play("click addCoinsWithAds");
        Assert.Equal("105", Text("CoinCountText"));
        Assert.Equal(105, PlayerPrefs.GetInt("CoinHolder"));
    }

    [Fact]
    public void UnpaidStoreGrantsNothing()
    {
        OpenShop(("CoinHolder", 80));
        // Without PayNextPurchase both purchases are declined, and the printed output must name
        // each failed product by its PurchaseManager id.
        string printed = Play("click buying1000Coins", "click buyingRemoveAds");
        Assert.Contains("OnPurchaseFailed: FAIL. Product: '" + PurchaseManager.PRODUCT_1000_COINS + "'", printed);
        Assert.Contains("OnPurchaseFailed: FAIL. Product: '" + PurchaseManager.PRODUCT_REMOVE_ADS + "'", printed);
        Assert.Equal(80, PlayerPrefs.GetInt("CoinHolder"));
        Assert.Equal(0, PlayerPrefs.GetInt("BoughtRemoveAds"));
        Assert.True(Find("RemoveAds1").activeSelf);
    }

    [Fact]
    public void PaidStoreAddsCoinsAndRemovesAds()
    {
        OpenShop(("CoinHolder", 80));
        // PayNextPurchase is used up by one purchase, so it is called again before the second buy.
        UnityPurchasing.PayNextPurchase();
        Play("click buying1000Coins");
        // 80 coins plus the 1000-coin pack gives 1080.
        Assert.Equal(1080, PlayerPrefs.GetInt("CoinHolder"));
        UnityPurchasing.PayNextPurchase();
        Play("click buyingRemoveAds");
        Assert.Equal(1, PlayerPrefs.GetInt("BoughtRemoveAds"));
        Assert.False(Find("RemoveAds1").activeSelf);
        Assert.False(Find("RemoveAds2").activeSelf);
    }

    [Fact]
    public void BackLoadsScene1OnceAndClearsTheAdSelection()
    {
        OpenShop();
        Play("click buyPorcupine");
        // The manager is captured before Escape so that its buyingPorcupine flag can still be read
        // after the scene changes.
        var shop = Get<CustomizeManager>("CustomizeManager");
        string printed = Play("key Escape", "frame");
        Assert.False(shop.buyingPorcupine);
        // Splitting the output on "scene Scene1" gives one more piece than there are matches, so
        // the scene must be loaded exactly once.
        Assert.Equal(1, printed.Split("scene Scene1").Length - 1);
        Assert.Equal("Scene1", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void BoughtKoalaBearStaysOwnedOnTheNextVisit()
    {
        OpenShop(("CoinHolder", 350));
        // Buying the koala bear, going back to Scene1 and opening the shop again checks that
        // ownership is rebuilt from saved values on the new visit.
        Play("click buyKoalaBear", "click returnWithBack", "frame", "click customizeMenu", "frame");
        Assert.True(Owned("koalabearVinny"));
    }
}
