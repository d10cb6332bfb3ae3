/*
 * Spawns one character when the scene starts, based on a saved choice. Start walks a fixed chain
 * of PlayerPrefs integer keys, and the first key holding exactly 1 picks which prefab field to
 * clone. The clone is parented under the canvas field and then moved onto the world position of
 * characterV, so characterV's placement in the scene decides where the character appears. When no
 * key holds 1, mainVinny is cloned. No reference to the clone is kept, and nothing else in the
 * class touches it.
 */
using UnityEngine;
using UnityEngine.UI;

public class PreGameManager : MonoBehaviour
{

    /// <summary>
    /// Used by two paths: the first check, on SETmainVinny, and the final fallback when no saved
    /// key equals 1. Instantiate needs it on both, including when no key has been saved at all.
    /// </summary>
    public GameObject mainVinny;
    /// <summary>
    /// From here through giraffeVinny, each field is looked up under the key SET followed by its
    /// own name, in declaration order. The one exception is deerVinny, whose key is
    /// SETdeerhornVinny.
    /// </summary>
    public GameObject catVinny;
    public GameObject dogVinny;
    public GameObject rabbitVinny;
    public GameObject hamsterVinny;
    public GameObject parrotVinny;
    public GameObject chickenVinny;
    public GameObject cowVinny;
    public GameObject foxVinny;
    public GameObject donkeyVinny;
    public GameObject sheepVinny;
    public GameObject roosterVinny;
    public GameObject zebraVinny;
    public GameObject penguinVinny;
    public GameObject elephantVinny;
    public GameObject monkeyVinny;
    public GameObject tigerVinny;
    public GameObject lionVinny;
    public GameObject koalabearVinny;
    public GameObject owlVinny;
    public GameObject racoonVinny;
    public GameObject porcupineVinny;
    public GameObject pigVinny;
    public GameObject chixypieVinny;
    public GameObject sealVinny;
    public GameObject duckVinny;
    public GameObject deerVinny;
    public GameObject boarVinny;
    public GameObject bearVinny;
    public GameObject eagleVinny;
    public GameObject octopusVinny;
    public GameObject squidVinny;
    public GameObject lobsterVinny;
    public GameObject cheetahVinny;
    public GameObject snakeVinny;
    public GameObject giraffeVinny;
    /// <summary>
    /// baby1, baby2 and starfish are looked up as SETbaby1Vinny, SETbaby2Vinny and
    /// SETstarfishVinny, with a Vinny suffix their field names lack.
    /// </summary>
    public GameObject baby1;
    public GameObject baby2;
    public GameObject starfish;
    /// <summary>
    /// Checked last, under SETSGVinny; it is reached only when all thirty-nine earlier keys are not
    /// 1.
    /// </summary>
    public GameObject SGVinny;
    /// <summary>
    /// Only this object's world position is read, once, in Start; moving it in the scene moves
    /// where the chosen character spawns.
    /// </summary>
    public GameObject characterV;
    /// <summary>
    /// Parent for the spawned clone, which keeps its prefab's local scale and rotation under it
    /// because the reparent passes false for worldPositionStays.
    /// </summary>
    public GameObject canvas;
    

    // Start is called before the first frame update
    void Start()
    {
		
		//Create player
		if (PlayerPrefs.GetInt("SETmainVinny") == 1)
		{
			// The position passed here is temporary: the reparent below turns it into a local
			// offset, and the next assignment replaces it with characterV's world position.
			// Quaternion.identity replaces any rotation on the prefab root.
			GameObject player = Instantiate(mainVinny, new Vector3(0, -468.5f, 0), Quaternion.identity);
			// Passing false keeps the clone's local position, rotation and scale as they are. True
			// would instead adjust them to hold the world pose under the canvas transform, which
			// rescales the clone whenever the canvas is scaled.
			player.transform.SetParent(canvas.transform, false);
			// Setting the world position after parenting puts the clone exactly on characterV
			// whatever the canvas scale or offset. Set before SetParent, it would be lost when the
			// local values were kept.
			player.transform.position = characterV.transform.position;
		}
		else if (PlayerPrefs.GetInt("SETcatVinny") == 1)
		{
			// Reached only when SETmainVinny is not 1; if both keys hold 1, the main character is
			// spawned, since the chain stops at the first match.
			GameObject player = Instantiate(catVinny, new Vector3(0, -468.5f, 0), Quaternion.identity);
			player.transform.SetParent(canvas.transform, false);
			player.transform.position = characterV.transform.position;
		}
		else if (PlayerPrefs.GetInt("SETdogVinny") == 1)
		{
			// PlayerPrefs.GetInt returns 0 for a key that was never saved, so an unset SETdogVinny
			// simply falls through to the next check.
			GameObject player = Instantiate(dogVinny, new Vector3(0, -468.5f, 0), Quaternion.identity);
			player.transform.SetParent(canvas.transform, false);
			player.transform.position = characterV.transform.position;
		}
		else if (PlayerPrefs.GetInt("SETrabbitVinny") == 1)
		{
			// Only the value 1 selects a character; a stored 2 or -1 under SETrabbitVinny is
			// treated like unset, and the chain goes on.
			GameObject player = Instantiate(rabbitVinny, new Vector3(0, -468.5f, 0), Quaternion.identity);
			player.transform.SetParent(canvas.transform, false);
			player.transform.position = characterV.transform.position;
		}
		else if (PlayerPrefs.GetInt("SEThamsterVinny") == 1)
		{
			// Each branch repeats the same three steps with a different prefab, so a change to
			// spawn placement must be made in every branch and in the fallback.
			GameObject player = Instantiate(hamsterVinny, new Vector3(0, -468.5f, 0), Quaternion.identity);
			player.transform.SetParent(canvas.transform, false);
			player.transform.position = characterV.transform.position;
		}
		else if (PlayerPrefs.GetInt("SETparrotVinny") == 1)
		{
			GameObject player = Instantiate(parrotVinny, new Vector3(0, -468.5f, 0), Quaternion.identity);
			player.transform.SetParent(canvas.transform, false);
			player.transform.position = characterV.transform.position;
		}
		else if (PlayerPrefs.GetInt("SETchickenVinny") == 1)
		{
			GameObject player = Instantiate(chickenVinny, new Vector3(0, -468.5f, 0), Quaternion.identity);
			player.transform.SetParent(canvas.transform, false);
			player.transform.position = characterV.transform.position;
		}
		else if (PlayerPrefs.GetInt("SETcowVinny") == 1)
		{
			// Reaching this branch takes eight PlayerPrefs reads, one per key from SETmainVinny
			// through SETcowVinny; the fallback is reached only after all forty.
			GameObject player = Instantiate(cowVinny, new Vector3(0, -468.5f, 0), Quaternion.identity);
			player.transform.SetParent(canvas.transform, false);
			player.transform.position = characterV.transform.position;
		}
		else if (PlayerPrefs.GetInt("SETfoxVinny") == 1)
		{
			GameObject player = Instantiate(foxVinny, new Vector3(0, -468.5f, 0), Quaternion.identity);
			player.transform.SetParent(canvas.transform, false);
			player.transform.position = characterV.transform.position;
		}
		else if (PlayerPrefs.GetInt("SETdonkeyVinny") == 1)
		{
			GameObject player = Instantiate(donkeyVinny, new Vector3(0, -468.5f, 0), Quaternion.identity);
			player.transform.SetParent(canvas.transform, false);
			player.transform.position = characterV.transform.position;
		}
		else if (PlayerPrefs.GetInt("SETsheepVinny") == 1)
		{
			GameObject player = Instantiate(sheepVinny, new Vector3(0, -468.5f, 0), Quaternion.identity);
			player.transform.SetParent(canvas.transform, false);
			player.transform.position = characterV.transform.position;
		}
		else if (PlayerPrefs.GetInt("SETroosterVinny") == 1)
		{
			GameObject player = Instantiate(roosterVinny, new Vector3(0, -468.5f, 0), Quaternion.identity);
			player.transform.SetParent(canvas.transform, false);
			player.transform.position = characterV.transform.position;
		}
		else if (PlayerPrefs.GetInt("SETzebraVinny") == 1)
		{
			// Zebra is the thirteenth key checked; it selects only if all twelve before it,
			// SETmainVinny through SETroosterVinny, are not 1.
			GameObject player = Instantiate(zebraVinny, new Vector3(0, -468.5f, 0), Quaternion.identity);
			player.transform.SetParent(canvas.transform, false);
			player.transform.position = characterV.transform.position;
		}

		else if (PlayerPrefs.GetInt("SETpenguinVinny") == 1)
		{
			// A later key set to 1, such as this one, is ignored while any earlier key still holds
			// 1, so a new choice takes effect only if the earlier keys are no longer 1.
			GameObject player = Instantiate(penguinVinny, new Vector3(0, -468.5f, 0), Quaternion.identity);
			player.transform.SetParent(canvas.transform, false);
			player.transform.position = characterV.transform.position;
		}
		else if (PlayerPrefs.GetInt("SETelephantVinny") == 1)
		{
			GameObject player = Instantiate(elephantVinny, new Vector3(0, -468.5f, 0), Quaternion.identity);
			player.transform.SetParent(canvas.transform, false);
			player.transform.position = characterV.transform.position;
		}
		else if (PlayerPrefs.GetInt("SETmonkeyVinny") == 1)
		{
			GameObject player = Instantiate(monkeyVinny, new Vector3(0, -468.5f, 0), Quaternion.identity);
			player.transform.SetParent(canvas.transform, false);
			player.transform.position = characterV.transform.position;
		}
		else if (PlayerPrefs.GetInt("SETtigerVinny") == 1)
		{
			GameObject player = Instantiate(tigerVinny, new Vector3(0, -468.5f, 0), Quaternion.identity);
			player.transform.SetParent(canvas.transform, false);
			player.transform.position = characterV.transform.position;
		}
		else if (PlayerPrefs.GetInt("SETlionVinny") == 1)
		{
			GameObject player = Instantiate(lionVinny, new Vector3(0, -468.5f, 0), Quaternion.identity);
			player.transform.SetParent(canvas.transform, false);
			player.transform.position = characterV.transform.position;
		}
		else if (PlayerPrefs.GetInt("SETkoalabearVinny") == 1)
		{
			GameObject player = Instantiate(koalabearVinny, new Vector3(0, -468.5f, 0), Quaternion.identity);
			player.transform.SetParent(canvas.transform, false);
			player.transform.position = characterV.transform.position;
		}
		else if (PlayerPrefs.GetInt("SETowlVinny") == 1)
		{
			GameObject player = Instantiate(owlVinny, new Vector3(0, -468.5f, 0), Quaternion.identity);
			player.transform.SetParent(canvas.transform, false);
			player.transform.position = characterV.transform.position;
		}
		else if (PlayerPrefs.GetInt("SETracoonVinny") == 1)
		{
			GameObject player = Instantiate(racoonVinny, new Vector3(0, -468.5f, 0), Quaternion.identity);
			player.transform.SetParent(canvas.transform, false);
			player.transform.position = characterV.transform.position;
		}
		else if (PlayerPrefs.GetInt("SETporcupineVinny") == 1)
		{
			GameObject player = Instantiate(porcupineVinny, new Vector3(0, -468.5f, 0), Quaternion.identity);
			player.transform.SetParent(canvas.transform, false);
			player.transform.position = characterV.transform.position;
		}
		else if (PlayerPrefs.GetInt("SETpigVinny") == 1)
		{
			// Each branch declares its own block-scoped player variable, so no clone reference
			// survives the chain.
			GameObject player = Instantiate(pigVinny, new Vector3(0, -468.5f, 0), Quaternion.identity);
			player.transform.SetParent(canvas.transform, false);
			player.transform.position = characterV.transform.position;
		}
		else if (PlayerPrefs.GetInt("SETchixypieVinny") == 1)
		{
			GameObject player = Instantiate(chixypieVinny, new Vector3(0, -468.5f, 0), Quaternion.identity);
			player.transform.SetParent(canvas.transform, false);
			player.transform.position = characterV.transform.position;
		}
		else if (PlayerPrefs.GetInt("SETsealVinny") == 1)
		{
			GameObject player = Instantiate(sealVinny, new Vector3(0, -468.5f, 0), Quaternion.identity);
			player.transform.SetParent(canvas.transform, false);
			player.transform.position = characterV.transform.position;
		}
		else if (PlayerPrefs.GetInt("SETduckVinny") == 1)
		{
			GameObject player = Instantiate(duckVinny, new Vector3(0, -468.5f, 0), Quaternion.identity);
			player.transform.SetParent(canvas.transform, false);
			player.transform.position = characterV.transform.position;
		}
		else if (PlayerPrefs.GetInt("SETdeerhornVinny") == 1)
		{
			// The lookup string is SETdeerhornVinny and is not built from the field name
			// deerVinny, so the two names can't be swapped for each other.
			GameObject player = Instantiate(deerVinny, new Vector3(0, -468.5f, 0), Quaternion.identity);
			player.transform.SetParent(canvas.transform, false);
			player.transform.position = characterV.transform.position;
		}
		else if (PlayerPrefs.GetInt("SETboarVinny") == 1)
		{
			GameObject player = Instantiate(boarVinny, new Vector3(0, -468.5f, 0), Quaternion.identity);
			player.transform.SetParent(canvas.transform, false);
			player.transform.position = characterV.transform.position;
		}
		else if (PlayerPrefs.GetInt("SETbearVinny") == 1)
		{
			GameObject player = Instantiate(bearVinny, new Vector3(0, -468.5f, 0), Quaternion.identity);
			player.transform.SetParent(canvas.transform, false);
			player.transform.position = characterV.transform.position;
		}
		else if (PlayerPrefs.GetInt("SETeagleVinny") == 1)
		{
			GameObject player = Instantiate(eagleVinny, new Vector3(0, -468.5f, 0), Quaternion.identity);
			player.transform.SetParent(canvas.transform, false);
			player.transform.position = characterV.transform.position;
		}
		else if (PlayerPrefs.GetInt("SEToctopusVinny") == 1)
		{
			GameObject player = Instantiate(octopusVinny, new Vector3(0, -468.5f, 0), Quaternion.identity);
			player.transform.SetParent(canvas.transform, false);
			player.transform.position = characterV.transform.position;
		}
		else if (PlayerPrefs.GetInt("SETsquidVinny") == 1)
		{
			GameObject player = Instantiate(squidVinny, new Vector3(0, -468.5f, 0), Quaternion.identity);
			player.transform.SetParent(canvas.transform, false);
			player.transform.position = characterV.transform.position;
		}
		else if (PlayerPrefs.GetInt("SETlobsterVinny") == 1)
		{
			GameObject player = Instantiate(lobsterVinny, new Vector3(0, -468.5f, 0), Quaternion.identity);
			player.transform.SetParent(canvas.transform, false);
			player.transform.position = characterV.transform.position;
		}
		else if (PlayerPrefs.GetInt("SETcheetahVinny") == 1)
		{
			// If this prefab field is left unassigned in the Inspector, Instantiate throws here
			// and no character spawns; no later branch or the fallback is tried.
			GameObject player = Instantiate(cheetahVinny, new Vector3(0, -468.5f, 0), Quaternion.identity);
			player.transform.SetParent(canvas.transform, false);
			player.transform.position = characterV.transform.position;
		}
		else if (PlayerPrefs.GetInt("SETsnakeVinny") == 1)
		{
			GameObject player = Instantiate(snakeVinny, new Vector3(0, -468.5f, 0), Quaternion.identity);
			player.transform.SetParent(canvas.transform, false);
			player.transform.position = characterV.transform.position;
		}
		else if (PlayerPrefs.GetInt("SETgiraffeVinny") == 1)
		{
			GameObject player = Instantiate(giraffeVinny, new Vector3(0, -468.5f, 0), Quaternion.identity);
			player.transform.SetParent(canvas.transform, false);
			player.transform.position = characterV.transform.position;
		}
		else if (PlayerPrefs.GetInt("SETbaby1Vinny") == 1)
		{
			// baby1 and baby2 come after every animal, so they spawn only when all thirty-six
			// earlier keys are not 1.
			GameObject player = Instantiate(baby1, new Vector3(0, -468.5f, 0), Quaternion.identity);
			player.transform.SetParent(canvas.transform, false);
			player.transform.position = characterV.transform.position;
		}
		else if (PlayerPrefs.GetInt("SETbaby2Vinny") == 1)
		{
			GameObject player = Instantiate(baby2, new Vector3(0, -468.5f, 0), Quaternion.identity);
			player.transform.SetParent(canvas.transform, false);
			player.transform.position = characterV.transform.position;
		}
		else if (PlayerPrefs.GetInt("SETstarfishVinny") == 1)
		{
			// Starfish is the thirty-ninth key, and its lookup string SETstarfishVinny carries a
			// suffix the field name does not.
			GameObject player = Instantiate(starfish, new Vector3(0, -468.5f, 0), Quaternion.identity);
			player.transform.SetParent(canvas.transform, false);
			player.transform.position = characterV.transform.position;
		}
		else if (PlayerPrefs.GetInt("SETSGVinny") == 1)
		{
			// This is the last explicit check; any value other than 1 under SETSGVinny leads to
			// the mainVinny fallback.
			GameObject player = Instantiate(SGVinny, new Vector3(0, -468.5f, 0), Quaternion.identity);
			player.transform.SetParent(canvas.transform, false);
			player.transform.position = characterV.transform.position;
		}
		else
		{
			// The fallback when none of the forty keys holds 1. It clones the same prefab as the
			// first branch, so a saved SETmainVinny and no saved choice give the same result.
			GameObject player = Instantiate(mainVinny, new Vector3(0, -468.5f, 0), Quaternion.identity);
			player.transform.SetParent(canvas.transform, false);
			// characterV and canvas must be assigned for any path to finish, since every branch,
			// this one included, reads both.
			player.transform.position = characterV.transform.position;
		}
		
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
