/*
 * Records which of forty character variants is chosen by writing integer flags to PlayerPrefs,
 * then moves go onto the chosen variant's object. Each of the nine public methods writes the same
 * forty keys in the same order. Each sets its own key to 1 and every other key to 0, so after any
 * of them returns exactly one of these keys holds 1. The methods share no state here beyond
 * PlayerPrefs and the referenced scene objects, so they can be called in any order and the last
 * call decides. Each one then copies a position, leaving go at the spot of the variant whose flag
 * was just raised.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;


public partial class CustomizeManager : MonoBehaviour {

    /// <summary>
    /// Makes the cow variant the only raised flag. It works by overwriting all forty keys rather
    /// than only clearing the previous choice, so the result never depends on what was stored
    /// before. Starting from SETdogVinny = 1, for example, the call leaves SETdogVinny = 0 and
    /// SETcowVinny = 1.
    /// </summary>
    public void SelectCow()
    {
       

       
    
        // The same forty keys are written in this order in every Select method. A new variant key
        // has to be added to each of them, or it would keep a stale 1 after the player switches to
        // another variant.
        PlayerPrefs.SetInt("SETcatVinny", 0);
        // SETmainVinny is cleared like the others, so choosing any variant in this file also drops
        // that flag.
        PlayerPrefs.SetInt("SETmainVinny", 0);
        PlayerPrefs.SetInt("SETdogVinny", 0);
        PlayerPrefs.SetInt("SETrabbitVinny", 0);
        PlayerPrefs.SetInt("SEThamsterVinny", 0);
        PlayerPrefs.SetInt("SETparrotVinny", 0);
        PlayerPrefs.SetInt("SETchickenVinny", 0);
        // This is the single 1 written by this method. The keys are independent, so where the 1
        // falls in the sequence does not matter.
        PlayerPrefs.SetInt("SETcowVinny", 1);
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
        // Last of the forty keys. Clearing it here means a flag raised earlier under this name is
        // also dropped when the cow is chosen.
        PlayerPrefs.SetInt("SETSGVinny", 0);
        // Vector3 is a struct, so this copies the cow object's current world position at the
        // moment of the call. Moving cowVinny later does not drag go along. If cowVinny is
        // unassigned, Unity throws here, but only after all forty flags have already been written.
        go.transform.position = cowVinny.transform.position;
       
        
    }

    /// <summary>
    /// Same pattern as SelectCow, with the fox as the target. Called right after SelectCow, it
    /// changes SETcowVinny from 1 to 0 and SETfoxVinny from 0 to 1. The other thirty-eight keys are
    /// rewritten with the 0 they already held.
    /// </summary>
    public void SelectFox()
    {
       

        
        // PlayerPrefs.SetInt holds these values in memory. Unity writes them to disk on
        // PlayerPrefs.Save or on a normal application quit, so a crash before then can lose the
        // choice.
        PlayerPrefs.SetInt("SETcatVinny", 0);
        PlayerPrefs.SetInt("SETmainVinny", 0);
        PlayerPrefs.SetInt("SETdogVinny", 0);
        PlayerPrefs.SetInt("SETrabbitVinny", 0);
        PlayerPrefs.SetInt("SEThamsterVinny", 0);
        PlayerPrefs.SetInt("SETparrotVinny", 0);
        PlayerPrefs.SetInt("SETchickenVinny", 0);
        PlayerPrefs.SetInt("SETcowVinny", 0);
        // The only 1 written by SelectFox.
        PlayerPrefs.SetInt("SETfoxVinny", 1);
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
        // The position is copied after the flags are set, so the stored choice and go's location
        // agree once the method returns normally.
        go.transform.position = foxVinny.transform.position;
      
        
    }


    /// <summary>
    /// Raises only the donkey flag and moves go to donkeyVinny. Any earlier flag is cleared by the
    /// blanket rewrite below.
    /// </summary>
    public void SelectDonkey()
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
        // The only 1 in SelectDonkey. Every other key, including SETcowVinny and SETfoxVinny from
        // the previous methods, goes to 0.
        PlayerPrefs.SetInt("SETdonkeyVinny", 1);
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
        // The position is read from donkeyVinny at call time, so go lands wherever that object
        // currently sits.
        go.transform.position = donkeyVinny.transform.position;
     
    }

    /// <summary>
    /// Raises only the sheep flag and moves go to sheepVinny, following the same clear-all-then-one
    /// rule as the other methods.
    /// </summary>
    public void SelectSheep()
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
        // The only 1 written by SelectSheep.
        PlayerPrefs.SetInt("SETsheepVinny", 1);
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
        // The world position is copied from sheepVinny. Calling the method twice in a row writes
        // identical values and leaves go in the same place.
        go.transform.position = sheepVinny.transform.position;
    }

    /// <summary>
    /// Raises only the rooster flag and moves go to roosterVinny.
    /// </summary>
    public void SelectRooster()
    {

        // The sequence is identical to the other methods. Only the value on the rooster key
        // differs.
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
        // The only 1 in SelectRooster. SETchickenVinny, a separate key, is still set to 0 here.
        PlayerPrefs.SetInt("SETroosterVinny", 1);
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
        // go now sits at roosterVinny's position as read at this moment.
        go.transform.position = roosterVinny.transform.position;
        
    }

    /// <summary>
    /// Raises only the zebra flag and moves go to zebraVinny.
    /// </summary>
    public void SelectZebra()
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
        // The only 1 written by SelectZebra.
        PlayerPrefs.SetInt("SETzebraVinny", 1);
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
        // The position copy comes last, matching the other methods. Any exception from an
        // unassigned zebraVinny would leave the flags already updated.
        go.transform.position = zebraVinny.transform.position;
       
    }

    /// <summary>
    /// Raises only the penguin flag and moves go to penguinVinny.
    /// </summary>
    public void SelectPenguin()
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
        // The only 1 in SelectPenguin.
        PlayerPrefs.SetInt("SETpenguinVinny", 1);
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
        // go takes penguinVinny's current world position. Later movement of penguinVinny is not
        // followed.
        go.transform.position = penguinVinny.transform.position;
       
    }

    /// <summary>
    /// Raises only the elephant flag and moves go to elephantVinny. The deeper indentation of the
    /// body has no effect on behavior.
    /// </summary>
    public void SelectElephant()
    {
       

        
            // The keys are matched as exact, case-sensitive strings. Any code that reads them must
            // use this same spelling, including SETracoonVinny and SETSGVinny as written.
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
            // The only 1 written by SelectElephant.
            PlayerPrefs.SetInt("SETelephantVinny", 1);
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
            // The world position is copied from elephantVinny after all flags are written.
            go.transform.position = elephantVinny.transform.position;
        
        
    }

    /// <summary>
    /// Raises only the monkey flag and moves go to monkeyVinny. This completes the same
    /// one-flag-plus-move pattern used by every method in this file.
    /// </summary>
    public void SelectMonkey()
    {
       

        
            // All forty keys are rewritten again, so a previous choice of any listed variant, such
            // as tiger or lion, is cleared here.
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
            // The only 1 in SelectMonkey. After this call SETmonkeyVinny is the single raised flag
            // among the forty keys.
            PlayerPrefs.SetInt("SETmonkeyVinny", 1);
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
            // go ends at monkeyVinny's position as read at this moment. Like every other Select
            // method, this leaves the stored flag and go's location pointing at the same variant.
            go.transform.position = monkeyVinny.transform.position;
        
    }
}
