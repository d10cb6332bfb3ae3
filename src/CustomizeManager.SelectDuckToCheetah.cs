/*
 * Records which character is picked on the customize screen and moves a marker object onto that
 * character. Each public Select method writes the same 40 integer keys to PlayerPrefs, giving 1 to
 * its own key and 0 to the other 39, then copies the world position of its matching character
 * object into go. Together the keys form a one-hot record: after any of these methods returns,
 * exactly one of the 40 keys holds 1. Calls may come in any order and need no setup between them;
 * the flags and position from the last call win.
 */
using UnityEngine;

public partial class CustomizeManager : MonoBehaviour
{
    /// <summary>
    /// Public, void and parameterless, so it can be hooked to a UI Button's OnClick in the
    /// Inspector. All 40 keys are written, not just the duck key, because a 1 left by an earlier
    /// call would otherwise survive. For example, SelectBear then SelectDuck ends with SETbearVinny
    /// back at 0 and SETduckVinny at 1, rather than both at 1.
    /// </summary>
    public void SelectDuck ()
    {
        // 0 means false || 1 means true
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
        // The only key this method sets to 1. Keeping exactly one 1 per method is what keeps the
        // 40 keys one-hot.
        PlayerPrefs.SetInt("SETduckVinny", 1);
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
        // Last of the 40 keys. This list must match the list in every sibling method. A new
        // character key needs a line with 0 in each Select method and a line with 1 in its own
        // method, or its flag could stay at 1 next to another.
        PlayerPrefs.SetInt("SETSGVinny", 0);

		// Vector3 is a struct, so this copies duckVinny's position once, and go does not follow
		// duckVinny if it moves later. The prefs are written first. If duckVinny is unassigned and
		// reading its transform throws, the new flags are already stored while go stays where it
		// was.
		go.transform.position = duckVinny.transform.position;
    }

    /// <summary>
    /// Same pattern as SelectDuck, for the deerhorn key and object. Traced after SelectDuck:
    /// SETduckVinny starts at 1, is written back to 0 on the duck line, and SETdeerhornVinny
    /// becomes 1. One flag is still set.
    /// </summary>
    public void SelectDeerhorn ()
    {        
        // 0 means false || 1 means true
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
        // Deerhorn is the single key raised here. Every other line in this method writes 0.
        PlayerPrefs.SetInt("SETdeerhornVinny", 1);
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
        // The 0 written to SETSGVinny here and in every sibling method means no character outside
        // the current choice keeps its flag.
        PlayerPrefs.SetInt("SETSGVinny", 0);
		
		// transform.position is in world space, so go lands on deerhornVinny's world point even
		// when the two objects have different parents or scales.
		go.transform.position = deerhornVinny.transform.position;
    }

    /// <summary>
    /// Same pattern, for the boar key and object. Calling it twice in a row is harmless: the second
    /// call writes the same 40 values and the same position again.
    /// </summary>
    public void SelectBoar ()
    {        
        // 0 means false || 1 means true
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
        // Boar's key is the one set to 1. The duck and deerhorn keys above it are cleared, so a
        // choice made by SelectDuck or SelectDeerhorn is undone here.
        PlayerPrefs.SetInt("SETboarVinny", 1);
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
		
		// Position is copied after all flags are written, matching the order in the other methods.
		go.transform.position = boarVinny.transform.position;
    }

    /// <summary>
    /// Same pattern, for the bear key and object. Only the key raised to 1 and the source object
    /// differ from the other Select methods.
    /// </summary>
    public void SelectBear ()
    {        
        // 0 means false || 1 means true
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
        // Bear's key is the one set to 1. The boar key just above is written as 0, which clears a
        // SelectBoar choice.
        PlayerPrefs.SetInt("SETbearVinny", 1);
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
		
		// Moves go onto bearVinny. The rotation and scale of go are left untouched; only position
		// is copied.
		go.transform.position = bearVinny.transform.position;
    }

    /// <summary>
    /// Same pattern, for the eagle key and object. SetInt keeps values in memory. Unity writes
    /// PlayerPrefs to storage on PlayerPrefs.Save or when the application quits normally. Nothing
    /// in this method forces the choice to disk on its own.
    /// </summary>
    public void SelectEagle ()
    {        
        // 0 means false || 1 means true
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
        // Eagle's key is the one set to 1. All keys before it, bear included, are written as 0.
        PlayerPrefs.SetInt("SETeagleVinny", 1);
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
		
		// Copies eagleVinny's world position into go, so the marker moves instantly with no
		// transition.
		go.transform.position = eagleVinny.transform.position;
    }

    /// <summary>
    /// Same pattern, for the octopus key and object. Each call makes 40 PlayerPrefs writes
    /// whichever character was chosen before, so the cost does not depend on the previous
    /// selection.
    /// </summary>
    public void SelectOctopus ()
    {        
        // 0 means false || 1 means true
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
        // Octopus's key is the one set to 1, clearing any earlier eagle, bear or other choice.
        PlayerPrefs.SetInt("SEToctopusVinny", 1);
        PlayerPrefs.SetInt("SETsquidVinny", 0);
        PlayerPrefs.SetInt("SETlobsterVinny", 0);
        PlayerPrefs.SetInt("SETcheetahVinny", 0);
        PlayerPrefs.SetInt("SETsnakeVinny", 0);
        PlayerPrefs.SetInt("SETgiraffeVinny", 0);
        PlayerPrefs.SetInt("SETbaby1Vinny", 0);
        PlayerPrefs.SetInt("SETbaby2Vinny", 0);
        PlayerPrefs.SetInt("SETstarfishVinny", 0);
        PlayerPrefs.SetInt("SETSGVinny", 0);
		
		// Marker position comes from octopusVinny.
		go.transform.position = octopusVinny.transform.position;
    }

    /// <summary>
    /// Same pattern, for the squid key and object. The squid and octopus keys are separate, so
    /// selecting one always clears the other.
    /// </summary>
    public void SelectSquid ()
    {        
        // 0 means false || 1 means true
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
        // Squid's key is the one set to 1. The octopus key above it is written as 0.
        PlayerPrefs.SetInt("SETsquidVinny", 1);
        PlayerPrefs.SetInt("SETlobsterVinny", 0);
        PlayerPrefs.SetInt("SETcheetahVinny", 0);
        PlayerPrefs.SetInt("SETsnakeVinny", 0);
        PlayerPrefs.SetInt("SETgiraffeVinny", 0);
        PlayerPrefs.SetInt("SETbaby1Vinny", 0);
        PlayerPrefs.SetInt("SETbaby2Vinny", 0);
        PlayerPrefs.SetInt("SETstarfishVinny", 0);
        PlayerPrefs.SetInt("SETSGVinny", 0);
		
		// Marker position comes from squidVinny.
		go.transform.position = squidVinny.transform.position;
    }

    /// <summary>
    /// Same pattern, for the lobster key and object.
    /// </summary>
    public void SelectLobster ()
    {        
        // 0 means false || 1 means true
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
        // Lobster's key is the one set to 1.
        PlayerPrefs.SetInt("SETlobsterVinny", 1);
        PlayerPrefs.SetInt("SETcheetahVinny", 0);
        PlayerPrefs.SetInt("SETsnakeVinny", 0);
        PlayerPrefs.SetInt("SETgiraffeVinny", 0);
        PlayerPrefs.SetInt("SETbaby1Vinny", 0);
        PlayerPrefs.SetInt("SETbaby2Vinny", 0);
        PlayerPrefs.SetInt("SETstarfishVinny", 0);
        PlayerPrefs.SetInt("SETSGVinny", 0);
		
		// Marker position comes from lobsterVinny.
		go.transform.position = lobsterVinny.transform.position;
    }

    /// <summary>
    /// Same pattern, for the cheetah key and object. Like every method here, it also writes 0 to
    /// keys such as SETmainVinny, SETbaby1Vinny and SETstarfishVinny, which none of these nine
    /// methods set to 1. A choice stored under those keys is cleared by any call here.
    /// </summary>
    public void SelectCheetah ()
    {        
        // 0 means false || 1 means true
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
        // Cheetah's key is the one set to 1. The snake, giraffe, baby1, baby2, starfish and SG
        // keys below are written as 0.
        PlayerPrefs.SetInt("SETcheetahVinny", 1);
        PlayerPrefs.SetInt("SETsnakeVinny", 0);
        PlayerPrefs.SetInt("SETgiraffeVinny", 0);
        PlayerPrefs.SetInt("SETbaby1Vinny", 0);
        PlayerPrefs.SetInt("SETbaby2Vinny", 0);
        PlayerPrefs.SetInt("SETstarfishVinny", 0);
        PlayerPrefs.SetInt("SETSGVinny", 0);
		
		// Marker position comes from cheetahVinny. After this line go sits on the cheetah object
		// and SETcheetahVinny is the only key among the 40 that reads 1.
		go.transform.position = cheetahVinny.transform.position;
    }
}
