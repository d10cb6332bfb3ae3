/*
 * Handles the shop scene's skin choice, its two tabs and two purchase buttons. Each Select method
 * writes all forty SET…Vinny keys to PlayerPrefs: 1 for the chosen skin and 0 for every other, so
 * exactly one key is 1 afterwards. It then sets go's position to the chosen slot, one of the
 * fields Scenes.Customize builds. VinnyTab and OthersTab recolour the two tab images and show one
 * panel while hiding the other. All these methods are public and parameterless, which is the shape
 * Engine's click command looks for.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class CustomizeManager : MonoBehaviour
{
    /// <summary>
    /// Writes 0 to every skin key except SETsnakeVinny, whatever was stored before, so calling it
    /// twice leaves the same state. A skin key left out of any Select method would keep its old
    /// value, and could stay at 1 beside the new choice.
    /// </summary>
    public void SelectSnake()
    {
        // The keys come in the same order in every Select method, which makes the one key set to 1
        // easy to spot when comparing them. Every write goes through PlayerPrefs.SetInt, and the
        // prefs command in Engine prints them all.
        PlayerPrefs.SetInt("SETcatVinny", 0);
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
        // This is the only key set to 1 here.
        PlayerPrefs.SetInt("SETsnakeVinny", 1);
        PlayerPrefs.SetInt("SETgiraffeVinny", 0);
        PlayerPrefs.SetInt("SETbaby1Vinny", 0);
        PlayerPrefs.SetInt("SETbaby2Vinny", 0);
        PlayerPrefs.SetInt("SETstarfishVinny", 0);
        PlayerPrefs.SetInt("SETSGVinny", 0);
        // Runs after all forty writes. It copies the slot's world position, which Scenes.Customize
        // gives each slot from its grid index. For example, slot index 7 sits at x 200, y -100, so
        // go moves there.
        go.transform.position = snakeVinny.transform.position;
    }

    /// <summary>
    /// Same pattern as SelectSnake. SETgiraffeVinny is the one key at 1, and go moves to the
    /// giraffeVinny slot. Every other key, SETsnakeVinny included, is written back to 0.
    /// </summary>
    public void SelectGiraffe()
    {
        PlayerPrefs.SetInt("SETcatVinny", 0);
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
        // The chosen key. The other thirty-nine writes in this method are 0.
        PlayerPrefs.SetInt("SETgiraffeVinny", 1);
        PlayerPrefs.SetInt("SETbaby1Vinny", 0);
        PlayerPrefs.SetInt("SETbaby2Vinny", 0);
        PlayerPrefs.SetInt("SETstarfishVinny", 0);
        PlayerPrefs.SetInt("SETSGVinny", 0);
        go.transform.position = giraffeVinny.transform.position;
    }

    /// <summary>
    /// The slot field is named baby1, without the Vinny suffix, but its key is SETbaby1Vinny.
    /// Scenes.Customize still finds the field because its slot filter accepts the names baby1,
    /// baby2 and starfish explicitly.
    /// </summary>
    public void SelectBaby1()
    {
        PlayerPrefs.SetInt("SETcatVinny", 0);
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
        // The chosen key for baby1.
        PlayerPrefs.SetInt("SETbaby1Vinny", 1);
        PlayerPrefs.SetInt("SETbaby2Vinny", 0);
        PlayerPrefs.SetInt("SETstarfishVinny", 0);
        PlayerPrefs.SetInt("SETSGVinny", 0);
        go.transform.position = baby1.transform.position;
    }


    /// <summary>
    /// Same as SelectBaby1 for the baby2 slot. Only SETbaby2Vinny is written as 1, and baby1's key
    /// goes back to 0.
    /// </summary>
    public void SelectBaby2()
    {
        PlayerPrefs.SetInt("SETcatVinny", 0);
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
        PlayerPrefs.SetInt("SETbaby2Vinny", 1);
        PlayerPrefs.SetInt("SETstarfishVinny", 0);
        PlayerPrefs.SetInt("SETSGVinny", 0);
        go.transform.position = baby2.transform.position;
    }

    /// <summary>
    /// Same pattern for the starfish slot, whose key is SETstarfishVinny. Like baby1 and baby2, its
    /// field lacks the Vinny suffix.
    /// </summary>
    public void SelectStarfish()
    {
        PlayerPrefs.SetInt("SETcatVinny", 0);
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
        PlayerPrefs.SetInt("SETstarfishVinny", 1);
        PlayerPrefs.SetInt("SETSGVinny", 0);
        go.transform.position = starfish.transform.position;
    }

    /// <summary>
    /// Same pattern for the SGVinny slot, whose key is SETSGVinny. Its field name already ends in
    /// Vinny, so the Customize slot filter matches it by suffix.
    /// </summary>
    public void SelectSGVinny()
    {
        PlayerPrefs.SetInt("SETcatVinny", 0);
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
        PlayerPrefs.SetInt("SETSGVinny", 1);
        go.transform.position = SGVinny.transform.position;
    }

    /// <summary>
    /// The selected tab is marked with opaque black (Color32 channels run 0 to 255). The Others tab
    /// gets (85, 255, 210). Then the Vinny panel is shown and the Others panel hidden.
    /// </summary>
    public void VinnyTab()
    {
        VinnyTAB.GetComponent<Image>().color = new Color32(0, 0, 0, 255);
        OthersTAB.GetComponent<Image>().color = new Color32(85, 255, 210, 255);
        VinnyPanel.SetActive(true);
        OthersPanel.SetActive(false);
    }

    /// <summary>
    /// This is the mirror of VinnyTab, with one difference. The unselected Vinny tab becomes white
    /// rather than the (85, 255, 210) that VinnyTab gives the unselected Others tab, so the two
    /// unselected colours differ.
    /// </summary>
    public void OthersTab()
    {
        VinnyTAB.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        OthersTAB.GetComponent<Image>().color = new Color32(0, 0, 0, 255);
        VinnyPanel.SetActive(false);
        OthersPanel.SetActive(true);
    }

    /// <summary>
    /// Passes straight to PurchaseManager.Buy1000Coins and does nothing else. thePurchaseManager is
    /// assigned by Scenes.Customize, because Fill does not create fields of that type.
    /// </summary>
    public void buying1000Coins()
    {
        thePurchaseManager.Buy1000Coins();
    }

    /// <summary>
    /// Passes straight to PurchaseManager.BuyRemovingAds, with the same reliance on
    /// thePurchaseManager being set when the scene is built.
    /// </summary>
    public void buyingRemoveAds()
    {
        thePurchaseManager.BuyRemovingAds();
    }
}
