/*
 * Records a single character choice in PlayerPrefs and moves the go object onto the chosen
 * character. Each Select method writes the same 40 integer keys. It gives 1 to its own key and 0
 * to the other 39, so after any call exactly one key in the set holds 1, whichever method ran
 * before. It then copies the world position of the matching object onto go. The methods share only
 * those PlayerPrefs keys and the go field, and they need no calling order, because a later call
 * overwrites an earlier one.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class CustomizeManager : MonoBehaviour
{
    /// <summary>
    /// Makes the tiger key the only one holding 1 and places go on tigerVinny. All 40 keys are
    /// written on every call, so the result does not depend on what was stored before. If
    /// SETlionVinny held 1 from an earlier SelectLion, it is reset to 0 here.
    /// </summary>
    public void SelectTiger()
    {
        // Each key is written unconditionally instead of clearing only the previously chosen one,
        // because the method keeps no record of which key that was. Dropping any of these lines
        // would let an old 1 survive beside the new one.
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
        // Each key is written exactly once, so where this write sits among the 0 writes does not
        // change the final stored state.
        PlayerPrefs.SetInt("SETtigerVinny", 1); // except this one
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
        // SETSGVinny closes the list in each method. A key added to this set has to be added as 0
        // to every Select method here, and as 1 to its own method, or two keys could end up
        // holding 1 at once.
        PlayerPrefs.SetInt("SETSGVinny", 0);
        // Only the position is copied, so go keeps its own rotation and scale. The PlayerPrefs
        // writes above run first, so if reading tigerVinny.transform throws, the stored choice has
        // already changed while go stays where it was.
        go.transform.position = tigerVinny.transform.position;
    }

    /// <summary>
    /// Same pattern as SelectTiger, with SETlionVinny as the chosen key. Calling SelectTiger and
    /// then SelectLion leaves SETtigerVinny at 0 and SETlionVinny at 1. Calling SelectLion twice
    /// leaves the same state as calling it once, because every write stores a fixed value.
    /// </summary>
    public void SelectLion()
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
        // This reset to 0 undoes a prior SelectTiger. It is what keeps the one-key-set rule when
        // the choice moves from tiger to lion.
        PlayerPrefs.SetInt("SETtigerVinny", 0); 
        PlayerPrefs.SetInt("SETlionVinny", 1); // except this one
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
        // No PlayerPrefs.Save call is made here. Unity keeps these values in memory and writes
        // them out itself, for example when the application quits normally.
        PlayerPrefs.SetInt("SETSGVinny", 0);
        // go follows the most recent selection by taking lionVinny's world position.
        go.transform.position=lionVinny.transform.position;
    }

    /// <summary>
    /// Marks SETkoalabearVinny as chosen. The key strings here must match those in the other Select
    /// methods character for character. A misspelled key would be a separate key that the other
    /// methods never reset to 0.
    /// </summary>
    public void SelectKoalabear()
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
        // This key and the koalabearVinny object used below form one pair.
        PlayerPrefs.SetInt("SETkoalabearVinny", 1); // except this one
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
        // The object here must pair with the key set to 1 above. Pairing the 1 write with a
        // different object's position would store one choice while go shows another.
        go.transform.position=koalabearVinny.transform.position;
    }

    /// <summary>
    /// Chooses the owl: SETowlVinny becomes 1 and go moves to owlVinny. Of the 40 writes, 39 store
    /// 0 and one stores 1, the same split as in every method of this file.
    /// </summary>
    public void SelectOwl()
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
        // Resetting the keys before SETowlVinny matters as much as the ones after it. Coming from
        // SelectKoalabear, the koala line just above is the one that clears the old 1.
        PlayerPrefs.SetInt("SETlionVinny", 0); 
        PlayerPrefs.SetInt("SETkoalabearVinny", 0);
        PlayerPrefs.SetInt("SETowlVinny", 1); // except this one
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
        // go is moved, not reparented, so its parent stays as it was.
        go.transform.position=owlVinny.transform.position;
    }

    /// <summary>
    /// Chooses SETracoonVinny and moves go to racoonVinny. The method takes no argument and returns
    /// nothing. Its only results are the 40 stored values and go's new position.
    /// </summary>
    public void SelectRacoon()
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
        // The key is spelled racoon here, and the other methods reset that same spelling.
        PlayerPrefs.SetInt("SETracoonVinny", 1); // except this one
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
        // Vector3 is a struct, so go gets a copy of racoonVinny's position at the moment of the
        // call. If racoonVinny moves later, go does not follow.
        go.transform.position=racoonVinny.transform.position;
    }

    /// <summary>
    /// Chooses SETporcupineVinny and moves go to porcupineVinny. After SelectRacoon, this call
    /// changes two stored values: SETracoonVinny goes from 1 to 0 and SETporcupineVinny from 0 to
    /// 1. The other 38 keys are rewritten with the 0 they already held.
    /// </summary>
    public void SelectPorcupine()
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
        // The racoon key is cleared even when it already holds 0. Rewriting a value it already
        // holds leaves the state unchanged.
        PlayerPrefs.SetInt("SETracoonVinny", 0);
        PlayerPrefs.SetInt("SETporcupineVinny", 1); // except this one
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
        // go ends on porcupineVinny's world position, regardless of where any earlier Select call
        // placed it.
        go.transform.position=porcupineVinny.transform.position;
    }

    /// <summary>
    /// Chooses SETpigVinny and moves go to pigVinny, using the same 40-key layout as the other
    /// methods in this file.
    /// </summary>
    public void SelectPig()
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
        // After this call, a read of SETpigVinny gives 1 and a read of any other key in the set
        // gives 0.
        PlayerPrefs.SetInt("SETpigVinny", 1); // except this one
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
        // The world position is copied, so go lands on pigVinny even if the two have different
        // parents.
        go.transform.position=pigVinny.transform.position;
    }

    /// <summary>
    /// Chooses SETchixypieVinny and moves go to chixypieVinny. The steps match the other Select
    /// methods, differing only in which key gets 1 and which object's position is copied.
    /// </summary>
    public void SelectChixypie()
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
        // Only this key differs from SelectPig's writes. Here chixypie gets 1, and the pig key on
        // the line above goes back to 0.
        PlayerPrefs.SetInt("SETchixypieVinny", 1); // except this one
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
        // The position copy comes after all 40 writes, as in every method here, so the stored
        // choice is complete before go moves.
        go.transform.position=chixypieVinny.transform.position;
    }

    /// <summary>
    /// Chooses SETsealVinny and moves go to sealVinny. With the same full write of 40 keys,
    /// switching from any earlier choice leaves exactly one key at 1.
    /// </summary>
    public void SelectSeal()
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
        // SETsealVinny gets 1 here, and the chixypie key on the line above is set back to 0.
        PlayerPrefs.SetInt("SETsealVinny", 1); // except this one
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
        // SETSGVinny is reset here too, so a 1 left there by an earlier call is cleared when the
        // seal is chosen.
        PlayerPrefs.SetInt("SETSGVinny", 0);
        // go takes sealVinny's world position, so go's position matches the key just set to 1.
        go.transform.position=sealVinny.transform.position;
    }
}
