/*
 * Drives a shop-and-wardrobe screen whose state lives in PlayerPrefs integer keys. Four coin
 * purchases each test the "CoinHolder" balance against 750; on success they swap two child objects
 * on the bought item, deduct the price and write a "Bought…" key, and on failure they only open
 * NotEnoughMenu. Five other purchases open WatchVideoMenu instead, show a stored video count
 * against a fixed target of 12 or 15, and rewrite twelve buying flags so that exactly one of them
 * is true. The select methods rewrite the same forty "SET…" keys so that exactly one holds 1, then
 * move go to the chosen item's transform position.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public partial class CustomizeManager : MonoBehaviour
{

    /// <summary>
    /// All twelve buying flags are assigned, not just this one set to true, because another buy
    /// method may have run earlier; if the false assignments were left out, opening Bear after
    /// Eagle would leave buyingEagle and buyingBear both true.
    /// </summary>
    public void buyBear()
    {
        WatchVideoMenu.SetActive(true);
        // GetInt returns 0 for a key that was never written, so a new player sees "0/12". This
        // method only reads the count and never increments it, and the "/12" is literal text that
        // is not compared with anything here.
        watchVidCountText.text = PlayerPrefs.GetInt("BearVideoCount") + "/12";
        buyingBear = true;
        buyingPorcupine = false;
        buyingChixypie = false;
        buyingPig = false;
        buyingSeal = false;
        buyingDuck = false;
        buyingDeerHors = false;
        buyingBoar = false;
        buyingEagle = false;
        buyingOctopus = false;
        buyingSquid = false;
        buyingLobster = false;
    }
    /// <summary>
    /// Same flag pattern as buyBear. It reads its own counter key, and its text target is also 12.
    /// </summary>
    public void buyEagle()
    {
        WatchVideoMenu.SetActive(true);
        watchVidCountText.text = PlayerPrefs.GetInt("EagleVideoCount") + "/12";
        buyingEagle = true;
        buyingPorcupine = false;
        buyingChixypie = false;
        buyingPig = false;
        buyingSeal = false;
        buyingDuck = false;
        buyingDeerHors = false;
        buyingBoar = false;
        buyingBear = false;
        buyingOctopus = false;
        buyingSquid = false;
        buyingLobster = false;
    }
    public void buyOctopus()
    {
        WatchVideoMenu.SetActive(true);
        // The sea-creature methods show a target of 15 instead of 12. The number is typed into the
        // string and is not derived from any value, so changing a requirement means editing the
        // text by hand.
        watchVidCountText.text = PlayerPrefs.GetInt("OctopusVideoCount") + "/15";
        buyingOctopus = true;
        buyingPorcupine = false;
        buyingChixypie = false;
        buyingPig = false;
        buyingSeal = false;
        buyingDuck = false;
        buyingDeerHors = false;
        buyingBoar = false;
        buyingBear = false;
        buyingEagle = false;
        buyingSquid = false;
        buyingLobster = false;
    }
    /// <summary>
    /// Same as buyOctopus, with the "SquidVideoCount" key. It clears buyingOctopus and every other
    /// flag and sets only buyingSquid.
    /// </summary>
    public void buySquid()
    {
        WatchVideoMenu.SetActive(true);
        watchVidCountText.text = PlayerPrefs.GetInt("SquidVideoCount") + "/15";
        buyingSquid = true;
        buyingPorcupine = false;
        buyingChixypie = false;
        buyingPig = false;
        buyingSeal = false;
        buyingDuck = false;
        buyingDeerHors = false;
        buyingBoar = false;
        buyingBear = false;
        buyingOctopus = false;
        buyingEagle = false;
        buyingLobster = false;
    }
    /// <summary>
    /// The last of the five video purchases. Like the others, it assigns all twelve flags, so after
    /// it runs only buyingLobster is true.
    /// </summary>
    public void buyLobster()
    {
        WatchVideoMenu.SetActive(true);
        watchVidCountText.text = PlayerPrefs.GetInt("LobsterVideoCount") + "/15";
        buyingLobster = true;
        buyingPorcupine = false;
        buyingChixypie = false;
        buyingPig = false;
        buyingSeal = false;
        buyingDuck = false;
        buyingDeerHors = false;
        buyingBoar = false;
        buyingBear = false;
        buyingOctopus = false;
        buyingEagle = false;
        buyingSquid = false;
    }

    /// <summary>
    /// Coin purchase with a fixed price of 750. Traced: a balance of 1000 passes and leaves 250,
    /// exactly 750 passes and leaves 0, and 749 fails. A missing "CoinHolder" key reads as 0, which
    /// also fails and leaves every value unchanged.
    /// </summary>
    public void buyBaby1()
    {
        if (PlayerPrefs.GetInt("CoinHolder") >= 750)
        {
            // The order of the children matters. Index 0 is hidden and index 1 is shown, so baby1
            // needs at least two children in that order; with fewer children GetChild throws
            // before any coins are deducted.
            baby1.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            baby1.gameObject.transform.GetChild(1).gameObject.SetActive(true);
            // The balance is read a second time rather than reusing the checked value. Nothing
            // writes between the two reads, so both return the same number and the result cannot
            // go below zero.
            PlayerPrefs.SetInt("CoinHolder", PlayerPrefs.GetInt("CoinHolder") - 750);
            // Nothing in this method reads this key. A second call with enough coins therefore
            // deducts another 750 and writes the same 1 again.
            PlayerPrefs.SetInt("BoughtBaby1Vinny", 1);

        }
        else
        {
            // When the balance falls short, only the menu is shown. The coins, the children's
            // active state and the Bought key all stay as they were, and closeNotEnoughMenu hides
            // the menu again.
            NotEnoughMenu.SetActive(true);
        }
    }

    /// <summary>
    /// Same price, check and child swap as buyBaby1, applied to baby2 and recorded under
    /// "BoughtBaby2Vinny".
    /// </summary>
    public void buyBaby2()
    {
        if (PlayerPrefs.GetInt("CoinHolder") >= 750)
        {
            baby2.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            baby2.gameObject.transform.GetChild(1).gameObject.SetActive(true);
            PlayerPrefs.SetInt("CoinHolder", PlayerPrefs.GetInt("CoinHolder") - 750);
            PlayerPrefs.SetInt("BoughtBaby2Vinny", 1);
        }
        else
        {
            NotEnoughMenu.SetActive(true);
        }
    }

    /// <summary>
    /// Same 750-coin flow for starfish, recorded under "BoughtStarfishVinny". It relies on the same
    /// two-child ordering on the starfish object.
    /// </summary>
    public void buyStarfish()
    {
        if (PlayerPrefs.GetInt("CoinHolder") >= 750)
        {
            starfish.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            starfish.gameObject.transform.GetChild(1).gameObject.SetActive(true);
            PlayerPrefs.SetInt("CoinHolder", PlayerPrefs.GetInt("CoinHolder") - 750);
            PlayerPrefs.SetInt("BoughtStarfishVinny", 1);
        }
        else
        {
            NotEnoughMenu.SetActive(true);
        }
    }

    /// <summary>
    /// Same 750-coin flow for SGVinny, recorded under "BoughtSGVinny".
    /// </summary>
    public void buySGVinny()
    {
        if (PlayerPrefs.GetInt("CoinHolder") >= 750)
        {
            // Hides child 0 and shows child 1 of SGVinny, in the same order used by the other coin
            // purchases.
            SGVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            SGVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
            PlayerPrefs.SetInt("CoinHolder", PlayerPrefs.GetInt("CoinHolder") - 750);
            PlayerPrefs.SetInt("BoughtSGVinny", 1);
        }
        else
        {
            NotEnoughMenu.SetActive(true);
        }
    }

    /// <summary>
    /// Only hides NotEnoughMenu and changes no stored value, so calling it while the menu is
    /// already hidden has no further effect.
    /// </summary>
    public void closeNotEnoughMenu()
    {
        NotEnoughMenu.SetActive(false);
    }

    /// <summary>
    /// Hides WatchVideoMenu without touching the buying flags. The last flag set by a buy method
    /// stays true after the menu closes.
    /// </summary>
    public void closeWatchVideoMenu()
    {
        WatchVideoMenu.SetActive(false);
    }

    /// <summary>
    /// Every select method writes the same forty SET keys in the same order and differs only in
    /// which key gets 1 and which transform it copies. If a key were dropped from one method, a 1
    /// left by an earlier selection could survive, and two keys would read 1 at once.
    /// </summary>
    public void SelectOriginalVinny()
    {

        // PlayerPrefs.SetInt only updates Unity's in-memory store. These values reach disk on
        // PlayerPrefs.Save or a normal application quit, and nothing in this method calls Save.
        PlayerPrefs.SetInt("SETcatVinny", 0);
        // The single key set to 1 by this method. The other thirty-nine are all written as 0.
        PlayerPrefs.SetInt("SETmainVinny", 1);
        PlayerPrefs.SetInt("SETdogVinny", 0);
        PlayerPrefs.SetInt("SETrabbitVinny", 0);
        PlayerPrefs.SetInt("SEThamsterVinny", 0);
        PlayerPrefs.SetInt("SETparrotVinny", 0);
        PlayerPrefs.SetInt("SETchickenVinny", 0);
        PlayerPrefs.SetInt("SETcowVinny", 0);
        PlayerPrefs.SetInt("SETfoxVinny", 0);
        PlayerPrefs.SetInt("SETdonkeyVinny", 0);
        PlayerPrefs.SetInt("SETsheepVinny", 0);
        PlayerPrefs.SetInt("SETroosterVinny", 0);
        PlayerPrefs.SetInt("SETzebraVinny", 0);
        PlayerPrefs.SetInt("SETpenguinVinny", 0);
        PlayerPrefs.SetInt("SETelephantVinny", 0);
        PlayerPrefs.SetInt("SETmonkeyVinny", 0);
        PlayerPrefs.SetInt("SETtigerVinny", 0);
        PlayerPrefs.SetInt("SETlionVinny", 0);
        PlayerPrefs.SetInt("SETkoalabearVinny", 0);
        PlayerPrefs.SetInt("SETowlVinny", 0);
        PlayerPrefs.SetInt("SETracoonVinny", 0);
        PlayerPrefs.SetInt("SETporcupineVinny", 0);
        PlayerPrefs.SetInt("SETpigVinny", 0);
        PlayerPrefs.SetInt("SETchixypieVinny", 0);
        PlayerPrefs.SetInt("SETsealVinny", 0);
        PlayerPrefs.SetInt("SETduckVinny", 0);
        PlayerPrefs.SetInt("SETdeerhornVinny", 0);
        PlayerPrefs.SetInt("SETboarVinny", 0);
        PlayerPrefs.SetInt("SETbearVinny", 0);
        PlayerPrefs.SetInt("SETeagleVinny", 0);
        PlayerPrefs.SetInt("SEToctopusVinny", 0);
        PlayerPrefs.SetInt("SETsquidVinny", 0);
        PlayerPrefs.SetInt("SETlobsterVinny", 0);
        PlayerPrefs.SetInt("SETcheetahVinny", 0);
        PlayerPrefs.SetInt("SETsnakeVinny", 0);
        PlayerPrefs.SetInt("SETgiraffeVinny", 0);
        PlayerPrefs.SetInt("SETbaby1Vinny", 0);
        PlayerPrefs.SetInt("SETbaby2Vinny", 0);
        PlayerPrefs.SetInt("SETstarfishVinny", 0);
        PlayerPrefs.SetInt("SETSGVinny", 0);
        // Runs after all the keys are written and copies only the world position. Rotation, scale
        // and parent of go are not changed.
        go.transform.position = mainVinny.transform.position;
    }

    /// <summary>
    /// Same forty-key pattern with "SETcatVinny" as the only key set to 1, followed by the position
    /// copy from catVinny.
    /// </summary>
    public void SelectCat()
    {
        PlayerPrefs.SetInt("SETcatVinny", 1);
        PlayerPrefs.SetInt("SETmainVinny", 0);
        PlayerPrefs.SetInt("SETdogVinny", 0);
        PlayerPrefs.SetInt("SETrabbitVinny", 0);
        PlayerPrefs.SetInt("SEThamsterVinny", 0);
        PlayerPrefs.SetInt("SETparrotVinny", 0);
        PlayerPrefs.SetInt("SETchickenVinny", 0);
        PlayerPrefs.SetInt("SETcowVinny", 0);
        PlayerPrefs.SetInt("SETfoxVinny", 0);
        PlayerPrefs.SetInt("SETdonkeyVinny", 0);
        PlayerPrefs.SetInt("SETsheepVinny", 0);
        PlayerPrefs.SetInt("SETroosterVinny", 0);
        PlayerPrefs.SetInt("SETzebraVinny", 0);
        PlayerPrefs.SetInt("SETpenguinVinny", 0);
        PlayerPrefs.SetInt("SETelephantVinny", 0);
        PlayerPrefs.SetInt("SETmonkeyVinny", 0);
        PlayerPrefs.SetInt("SETtigerVinny", 0);
        PlayerPrefs.SetInt("SETlionVinny", 0);
        PlayerPrefs.SetInt("SETkoalabearVinny", 0);
        PlayerPrefs.SetInt("SETowlVinny", 0);
        PlayerPrefs.SetInt("SETracoonVinny", 0);
        PlayerPrefs.SetInt("SETporcupineVinny", 0);
        PlayerPrefs.SetInt("SETpigVinny", 0);
        PlayerPrefs.SetInt("SETchixypieVinny", 0);
        PlayerPrefs.SetInt("SETsealVinny", 0);
        PlayerPrefs.SetInt("SETduckVinny", 0);
        PlayerPrefs.SetInt("SETdeerhornVinny", 0);
        PlayerPrefs.SetInt("SETboarVinny", 0);
        PlayerPrefs.SetInt("SETbearVinny", 0);
        PlayerPrefs.SetInt("SETeagleVinny", 0);
        PlayerPrefs.SetInt("SEToctopusVinny", 0);
        PlayerPrefs.SetInt("SETsquidVinny", 0);
        PlayerPrefs.SetInt("SETlobsterVinny", 0);
        PlayerPrefs.SetInt("SETcheetahVinny", 0);
        PlayerPrefs.SetInt("SETsnakeVinny", 0);
        PlayerPrefs.SetInt("SETgiraffeVinny", 0);
        PlayerPrefs.SetInt("SETbaby1Vinny", 0);
        PlayerPrefs.SetInt("SETbaby2Vinny", 0);
        PlayerPrefs.SetInt("SETstarfishVinny", 0);
        PlayerPrefs.SetInt("SETSGVinny", 0);
        // The position comes from catVinny at the moment of the call. If catVinny moves later, go
        // stays where it was placed.
        go.transform.position = catVinny.transform.position;
    }

    /// <summary>
    /// Same forty-key pattern with "SETdogVinny" as the only key set to 1.
    /// </summary>
    public void SelectDog()
    {
        PlayerPrefs.SetInt("SETcatVinny", 0);
        PlayerPrefs.SetInt("SETmainVinny", 0);
        PlayerPrefs.SetInt("SETdogVinny", 1);
        PlayerPrefs.SetInt("SETrabbitVinny", 0);
        PlayerPrefs.SetInt("SEThamsterVinny", 0);
        PlayerPrefs.SetInt("SETparrotVinny", 0);
        PlayerPrefs.SetInt("SETchickenVinny", 0);
        PlayerPrefs.SetInt("SETcowVinny", 0);
        PlayerPrefs.SetInt("SETfoxVinny", 0);
        PlayerPrefs.SetInt("SETdonkeyVinny", 0);
        PlayerPrefs.SetInt("SETsheepVinny", 0);
        PlayerPrefs.SetInt("SETroosterVinny", 0);
        PlayerPrefs.SetInt("SETzebraVinny", 0);
        PlayerPrefs.SetInt("SETpenguinVinny", 0);
        PlayerPrefs.SetInt("SETelephantVinny", 0);
        PlayerPrefs.SetInt("SETmonkeyVinny", 0);
        PlayerPrefs.SetInt("SETtigerVinny", 0);
        PlayerPrefs.SetInt("SETlionVinny", 0);
        PlayerPrefs.SetInt("SETkoalabearVinny", 0);
        PlayerPrefs.SetInt("SETowlVinny", 0);
        PlayerPrefs.SetInt("SETracoonVinny", 0);
        PlayerPrefs.SetInt("SETporcupineVinny", 0);
        PlayerPrefs.SetInt("SETpigVinny", 0);
        PlayerPrefs.SetInt("SETchixypieVinny", 0);
        PlayerPrefs.SetInt("SETsealVinny", 0);
        PlayerPrefs.SetInt("SETduckVinny", 0);
        PlayerPrefs.SetInt("SETdeerhornVinny", 0);
        PlayerPrefs.SetInt("SETboarVinny", 0);
        PlayerPrefs.SetInt("SETbearVinny", 0);
        PlayerPrefs.SetInt("SETeagleVinny", 0);
        PlayerPrefs.SetInt("SEToctopusVinny", 0);
        PlayerPrefs.SetInt("SETsquidVinny", 0);
        PlayerPrefs.SetInt("SETlobsterVinny", 0);
        PlayerPrefs.SetInt("SETcheetahVinny", 0);
        PlayerPrefs.SetInt("SETsnakeVinny", 0);
        PlayerPrefs.SetInt("SETgiraffeVinny", 0);
        PlayerPrefs.SetInt("SETbaby1Vinny", 0);
        PlayerPrefs.SetInt("SETbaby2Vinny", 0);
        PlayerPrefs.SetInt("SETstarfishVinny", 0);
        PlayerPrefs.SetInt("SETSGVinny", 0);
        // Copies dogVinny's world position, the same way the other select methods copy their own
        // item's position.
        go.transform.position = dogVinny.transform.position;
    }

    /// <summary>
    /// Same forty-key pattern with "SETrabbitVinny" as the only key set to 1, then it copies
    /// rabbitVinny's position.
    /// </summary>
    public void SelectRabbit()
    {
        PlayerPrefs.SetInt("SETcatVinny", 0);
        PlayerPrefs.SetInt("SETmainVinny", 0);
        PlayerPrefs.SetInt("SETdogVinny", 0);
        PlayerPrefs.SetInt("SETrabbitVinny", 1);
        PlayerPrefs.SetInt("SEThamsterVinny", 0);
        PlayerPrefs.SetInt("SETparrotVinny", 0);
        PlayerPrefs.SetInt("SETchickenVinny", 0);
        PlayerPrefs.SetInt("SETcowVinny", 0);
        PlayerPrefs.SetInt("SETfoxVinny", 0);
        PlayerPrefs.SetInt("SETdonkeyVinny", 0);
        PlayerPrefs.SetInt("SETsheepVinny", 0);
        PlayerPrefs.SetInt("SETroosterVinny", 0);
        PlayerPrefs.SetInt("SETzebraVinny", 0);
        PlayerPrefs.SetInt("SETpenguinVinny", 0);
        PlayerPrefs.SetInt("SETelephantVinny", 0);
        PlayerPrefs.SetInt("SETmonkeyVinny", 0);
        PlayerPrefs.SetInt("SETtigerVinny", 0);
        PlayerPrefs.SetInt("SETlionVinny", 0);
        PlayerPrefs.SetInt("SETkoalabearVinny", 0);
        PlayerPrefs.SetInt("SETowlVinny", 0);
        PlayerPrefs.SetInt("SETracoonVinny", 0);
        PlayerPrefs.SetInt("SETporcupineVinny", 0);
        PlayerPrefs.SetInt("SETpigVinny", 0);
        PlayerPrefs.SetInt("SETchixypieVinny", 0);
        PlayerPrefs.SetInt("SETsealVinny", 0);
        PlayerPrefs.SetInt("SETduckVinny", 0);
        PlayerPrefs.SetInt("SETdeerhornVinny", 0);
        PlayerPrefs.SetInt("SETboarVinny", 0);
        PlayerPrefs.SetInt("SETbearVinny", 0);
        PlayerPrefs.SetInt("SETeagleVinny", 0);
        PlayerPrefs.SetInt("SEToctopusVinny", 0);
        PlayerPrefs.SetInt("SETsquidVinny", 0);
        PlayerPrefs.SetInt("SETlobsterVinny", 0);
        PlayerPrefs.SetInt("SETcheetahVinny", 0);
        PlayerPrefs.SetInt("SETsnakeVinny", 0);
        PlayerPrefs.SetInt("SETgiraffeVinny", 0);
        PlayerPrefs.SetInt("SETbaby1Vinny", 0);
        PlayerPrefs.SetInt("SETbaby2Vinny", 0);
        PlayerPrefs.SetInt("SETstarfishVinny", 0);
        PlayerPrefs.SetInt("SETSGVinny", 0);
        go.transform.position = rabbitVinny.transform.position;
    }
    /// <summary>
    /// Same forty-key pattern with "SEThamsterVinny" as the only key set to 1, then it copies
    /// hamsterVinny's position.
    /// </summary>
    public void SelectHamster()
    {
        PlayerPrefs.SetInt("SETcatVinny", 0);
        PlayerPrefs.SetInt("SETmainVinny", 0);
        PlayerPrefs.SetInt("SETdogVinny", 0);
        PlayerPrefs.SetInt("SETrabbitVinny", 0);
        PlayerPrefs.SetInt("SEThamsterVinny", 1);
        PlayerPrefs.SetInt("SETparrotVinny", 0);
        PlayerPrefs.SetInt("SETchickenVinny", 0);
        PlayerPrefs.SetInt("SETcowVinny", 0);
        PlayerPrefs.SetInt("SETfoxVinny", 0);
        PlayerPrefs.SetInt("SETdonkeyVinny", 0);
        PlayerPrefs.SetInt("SETsheepVinny", 0);
        PlayerPrefs.SetInt("SETroosterVinny", 0);
        PlayerPrefs.SetInt("SETzebraVinny", 0);
        PlayerPrefs.SetInt("SETpenguinVinny", 0);
        PlayerPrefs.SetInt("SETelephantVinny", 0);
        PlayerPrefs.SetInt("SETmonkeyVinny", 0);
        PlayerPrefs.SetInt("SETtigerVinny", 0);
        PlayerPrefs.SetInt("SETlionVinny", 0);
        PlayerPrefs.SetInt("SETkoalabearVinny", 0);
        PlayerPrefs.SetInt("SETowlVinny", 0);
        PlayerPrefs.SetInt("SETracoonVinny", 0);
        PlayerPrefs.SetInt("SETporcupineVinny", 0);
        PlayerPrefs.SetInt("SETpigVinny", 0);
        PlayerPrefs.SetInt("SETchixypieVinny", 0);
        PlayerPrefs.SetInt("SETsealVinny", 0);
        PlayerPrefs.SetInt("SETduckVinny", 0);
        PlayerPrefs.SetInt("SETdeerhornVinny", 0);
        PlayerPrefs.SetInt("SETboarVinny", 0);
        PlayerPrefs.SetInt("SETbearVinny", 0);
        PlayerPrefs.SetInt("SETeagleVinny", 0);
        PlayerPrefs.SetInt("SEToctopusVinny", 0);
        PlayerPrefs.SetInt("SETsquidVinny", 0);
        PlayerPrefs.SetInt("SETlobsterVinny", 0);
        PlayerPrefs.SetInt("SETcheetahVinny", 0);
        PlayerPrefs.SetInt("SETsnakeVinny", 0);
        PlayerPrefs.SetInt("SETgiraffeVinny", 0);
        PlayerPrefs.SetInt("SETbaby1Vinny", 0);
        PlayerPrefs.SetInt("SETbaby2Vinny", 0);
        PlayerPrefs.SetInt("SETstarfishVinny", 0);
        PlayerPrefs.SetInt("SETSGVinny", 0);
        go.transform.position = hamsterVinny.transform.position;
    }
    /// <summary>
    /// Same forty-key pattern with "SETparrotVinny" as the only key set to 1, then it copies
    /// parrotVinny's position.
    /// </summary>
    public void SelectParrot()
    {
        PlayerPrefs.SetInt("SETcatVinny", 0);
        PlayerPrefs.SetInt("SETmainVinny", 0);
        PlayerPrefs.SetInt("SETdogVinny", 0);
        PlayerPrefs.SetInt("SETrabbitVinny", 0);
        PlayerPrefs.SetInt("SEThamsterVinny", 0);
        PlayerPrefs.SetInt("SETparrotVinny", 1);
        PlayerPrefs.SetInt("SETchickenVinny", 0);
        PlayerPrefs.SetInt("SETcowVinny", 0);
        PlayerPrefs.SetInt("SETfoxVinny", 0);
        PlayerPrefs.SetInt("SETdonkeyVinny", 0);
        PlayerPrefs.SetInt("SETsheepVinny", 0);
        PlayerPrefs.SetInt("SETroosterVinny", 0);
        PlayerPrefs.SetInt("SETzebraVinny", 0);
        PlayerPrefs.SetInt("SETpenguinVinny", 0);
        PlayerPrefs.SetInt("SETelephantVinny", 0);
        PlayerPrefs.SetInt("SETmonkeyVinny", 0);
        PlayerPrefs.SetInt("SETtigerVinny", 0);
        PlayerPrefs.SetInt("SETlionVinny", 0);
        PlayerPrefs.SetInt("SETkoalabearVinny", 0);
        PlayerPrefs.SetInt("SETowlVinny", 0);
        PlayerPrefs.SetInt("SETracoonVinny", 0);
        PlayerPrefs.SetInt("SETporcupineVinny", 0);
        PlayerPrefs.SetInt("SETpigVinny", 0);
        PlayerPrefs.SetInt("SETchixypieVinny", 0);
        PlayerPrefs.SetInt("SETsealVinny", 0);
        PlayerPrefs.SetInt("SETduckVinny", 0);
        PlayerPrefs.SetInt("SETdeerhornVinny", 0);
        PlayerPrefs.SetInt("SETboarVinny", 0);
        PlayerPrefs.SetInt("SETbearVinny", 0);
        PlayerPrefs.SetInt("SETeagleVinny", 0);
        PlayerPrefs.SetInt("SEToctopusVinny", 0);
        PlayerPrefs.SetInt("SETsquidVinny", 0);
        PlayerPrefs.SetInt("SETlobsterVinny", 0);
        PlayerPrefs.SetInt("SETcheetahVinny", 0);
        PlayerPrefs.SetInt("SETsnakeVinny", 0);
        PlayerPrefs.SetInt("SETgiraffeVinny", 0);
        PlayerPrefs.SetInt("SETbaby1Vinny", 0);
        PlayerPrefs.SetInt("SETbaby2Vinny", 0);
        PlayerPrefs.SetInt("SETstarfishVinny", 0);
        PlayerPrefs.SetInt("SETSGVinny", 0);
        go.transform.position = parrotVinny.transform.position;
    }
    /// <summary>
    /// Same forty-key pattern with "SETchickenVinny" as the only key set to 1. The keys for animals
    /// without a select method in this class are still cleared here.
    /// </summary>
    public void SelectChicken()
    {
        PlayerPrefs.SetInt("SETcatVinny", 0);
        PlayerPrefs.SetInt("SETmainVinny", 0);
        PlayerPrefs.SetInt("SETdogVinny", 0);
        PlayerPrefs.SetInt("SETrabbitVinny", 0);
        PlayerPrefs.SetInt("SEThamsterVinny", 0);
        PlayerPrefs.SetInt("SETparrotVinny", 0);
        PlayerPrefs.SetInt("SETchickenVinny", 1);
        PlayerPrefs.SetInt("SETcowVinny", 0);
        PlayerPrefs.SetInt("SETfoxVinny", 0);
        PlayerPrefs.SetInt("SETdonkeyVinny", 0);
        PlayerPrefs.SetInt("SETsheepVinny", 0);
        PlayerPrefs.SetInt("SETroosterVinny", 0);
        PlayerPrefs.SetInt("SETzebraVinny", 0);
        PlayerPrefs.SetInt("SETpenguinVinny", 0);
        PlayerPrefs.SetInt("SETelephantVinny", 0);
        PlayerPrefs.SetInt("SETmonkeyVinny", 0);
        PlayerPrefs.SetInt("SETtigerVinny", 0);
        PlayerPrefs.SetInt("SETlionVinny", 0);
        PlayerPrefs.SetInt("SETkoalabearVinny", 0);
        PlayerPrefs.SetInt("SETowlVinny", 0);
        PlayerPrefs.SetInt("SETracoonVinny", 0);
        PlayerPrefs.SetInt("SETporcupineVinny", 0);
        PlayerPrefs.SetInt("SETpigVinny", 0);
        PlayerPrefs.SetInt("SETchixypieVinny", 0);
        PlayerPrefs.SetInt("SETsealVinny", 0);
        PlayerPrefs.SetInt("SETduckVinny", 0);
        PlayerPrefs.SetInt("SETdeerhornVinny", 0);
        PlayerPrefs.SetInt("SETboarVinny", 0);
        PlayerPrefs.SetInt("SETbearVinny", 0);
        PlayerPrefs.SetInt("SETeagleVinny", 0);
        PlayerPrefs.SetInt("SEToctopusVinny", 0);
        PlayerPrefs.SetInt("SETsquidVinny", 0);
        PlayerPrefs.SetInt("SETlobsterVinny", 0);
        PlayerPrefs.SetInt("SETcheetahVinny", 0);
        PlayerPrefs.SetInt("SETsnakeVinny", 0);
        PlayerPrefs.SetInt("SETgiraffeVinny", 0);
        PlayerPrefs.SetInt("SETbaby1Vinny", 0);
        PlayerPrefs.SetInt("SETbaby2Vinny", 0);
        PlayerPrefs.SetInt("SETstarfishVinny", 0);
        PlayerPrefs.SetInt("SETSGVinny", 0);
        // As in every select method, go is moved even if the chicken item has not been bought.
        // This method checks no Bought key or coin balance.
        go.transform.position = chickenVinny.transform.position;
    }
}
