/*
 * Sets up the character customization screen each time it starts, using only saved PlayerPrefs
 * integers. It resets the global time scale and fixes which of the two panels shows. Then, for
 * every character button, it reads a "Bought" flag. A value of 1 shows the button's second child
 * and hides its first; any other value shows the first and hides the second. Locked characters in
 * the video groups also get a progress label, and three characters are unlocked from the best
 * score before their buttons are drawn. Last, one copy of CircleSelect is placed on the canvas
 * over the character whose "SET" flag is 1, or over mainVinny when no flag matches.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class CustomizeManager : MonoBehaviour
{
    /// <summary>
    /// Unity calls Start once for this component, before its first frame update. Everything shown
    /// here is rebuilt from PlayerPrefs, so the screen always reflects the saved values at load
    /// time rather than whatever state the scene objects were authored in. Step order matters in
    /// one place: the score-based unlock writes must come before the cheetah, snake and giraffe
    /// checks, or those three would read their old flags.
    /// </summary>
    void Start()
    {
        // Time.timeScale is global and survives scene loads, so a 0 left over from elsewhere would
        // still freeze anything driven by scaled time on this screen. Setting it to 1 restores
        // normal speed before anything else runs.
        Time.timeScale = 1;
        // The screen always opens with VinnyPanel visible and OthersPanel hidden, whatever their
        // active state in the scene. Both calls are needed because each panel's own saved active
        // flag is otherwise kept.
        VinnyPanel.SetActive(true);
        OthersPanel.SetActive(false);
        // PlayerPrefs.GetInt returns 0 for a key that was never written, so on a fresh install
        // every character takes the locked branch. The test is an exact match on 1, so a stored 2
        // or -1 is treated the same as 0. The key strings are case-sensitive: a flag written under
        // a different spelling or case reads as missing here.
        if (PlayerPrefs.GetInt("BoughtCatVinny") == 1)
        {
            // Each character object is expected to have at least two children, in a fixed order:
            // child 0 for the locked look and child 1 for the bought look. Transform.GetChild
            // throws if the index is out of range. That would end Start at this point, leaving
            // later buttons unset and no selection circle placed.
            catVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            catVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
        }
        else
        {
            // Both children are set explicitly in both branches, so the result never depends on
            // how they were left active in the scene. For example, a button saved with both
            // children active still ends up showing exactly one.
            catVinny.gameObject.transform.GetChild(0).gameObject.SetActive(true);
            catVinny.gameObject.transform.GetChild(1).gameObject.SetActive(false);
        }

        // Every block down to the SG block repeats this check with its own key and field. A new
        // character needs both a block here and an entry in the SET chain further down. Without
        // the first, its button keeps its scene state; without the second, it can never receive
        // the selection circle.
        if (PlayerPrefs.GetInt("BoughtDogVinny") == 1)
        {
            dogVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            dogVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
        }
        else
        {
            dogVinny.gameObject.transform.GetChild(0).gameObject.SetActive(true);
            dogVinny.gameObject.transform.GetChild(1).gameObject.SetActive(false);
        }

        if (PlayerPrefs.GetInt("BoughtRabbitVinny") == 1)
        {
            rabbitVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            rabbitVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
        }
        else
        {
            rabbitVinny.gameObject.transform.GetChild(0).gameObject.SetActive(true);
            rabbitVinny.gameObject.transform.GetChild(1).gameObject.SetActive(false);
        }

        if (PlayerPrefs.GetInt("BoughtHamsterVinny") == 1)
        {
            hamsterVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            hamsterVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
        }
        else
        {
            hamsterVinny.gameObject.transform.GetChild(0).gameObject.SetActive(true);
            hamsterVinny.gameObject.transform.GetChild(1).gameObject.SetActive(false);
        }

        if (PlayerPrefs.GetInt("BoughtParrotVinny") == 1)
        {
            parrotVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            parrotVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
        }
        else
        {
            parrotVinny.gameObject.transform.GetChild(0).gameObject.SetActive(true);
            parrotVinny.gameObject.transform.GetChild(1).gameObject.SetActive(false);
        }

        if (PlayerPrefs.GetInt("BoughtChickenVinny") == 1)
        {
            chickenVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            chickenVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
        }
        else
        {
            chickenVinny.gameObject.transform.GetChild(0).gameObject.SetActive(true);
            chickenVinny.gameObject.transform.GetChild(1).gameObject.SetActive(false);
        }

        if (PlayerPrefs.GetInt("BoughtCowVinny") == 1)
        {
            cowVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            cowVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
        }
        else
        {
            cowVinny.gameObject.transform.GetChild(0).gameObject.SetActive(true);
            cowVinny.gameObject.transform.GetChild(1).gameObject.SetActive(false);
        }

        if (PlayerPrefs.GetInt("BoughtFoxVinny") == 1)
        {
            foxVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            foxVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
        }
        else
        {
            foxVinny.gameObject.transform.GetChild(0).gameObject.SetActive(true);
            foxVinny.gameObject.transform.GetChild(1).gameObject.SetActive(false);
        }

        if (PlayerPrefs.GetInt("BoughtDonkeyVinny") == 1)
        {
            donkeyVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            donkeyVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
        }
        else
        {
            donkeyVinny.gameObject.transform.GetChild(0).gameObject.SetActive(true);
            donkeyVinny.gameObject.transform.GetChild(1).gameObject.SetActive(false);
        }

        if (PlayerPrefs.GetInt("BoughtSheepVinny") == 1)
        {
            sheepVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            sheepVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
        }
        else
        {
            sheepVinny.gameObject.transform.GetChild(0).gameObject.SetActive(true);
            sheepVinny.gameObject.transform.GetChild(1).gameObject.SetActive(false);
        }

        if (PlayerPrefs.GetInt("BoughtRoosterVinny") == 1)
        {
            roosterVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            roosterVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
        }
        else
        {
            roosterVinny.gameObject.transform.GetChild(0).gameObject.SetActive(true);
            roosterVinny.gameObject.transform.GetChild(1).gameObject.SetActive(false);
        }

        if (PlayerPrefs.GetInt("BoughtZebraVinny") == 1)
        {
            zebraVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            zebraVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
        }
        else
        {
            zebraVinny.gameObject.transform.GetChild(0).gameObject.SetActive(true);
            zebraVinny.gameObject.transform.GetChild(1).gameObject.SetActive(false);
        }

        if (PlayerPrefs.GetInt("BoughtPenguinVinny") == 1)
        {
            penguinVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            penguinVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
        }
        else
        {
            penguinVinny.gameObject.transform.GetChild(0).gameObject.SetActive(true);
            penguinVinny.gameObject.transform.GetChild(1).gameObject.SetActive(false);
        }

        if (PlayerPrefs.GetInt("BoughtElephantVinny") == 1)
        {
            elephantVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            elephantVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
        }
        else
        {
            elephantVinny.gameObject.transform.GetChild(0).gameObject.SetActive(true);
            elephantVinny.gameObject.transform.GetChild(1).gameObject.SetActive(false);
        }

        if (PlayerPrefs.GetInt("BoughtMonkeyVinny") == 1)
        {
            monkeyVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            monkeyVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
        }
        else
        {
            monkeyVinny.gameObject.transform.GetChild(0).gameObject.SetActive(true);
            monkeyVinny.gameObject.transform.GetChild(1).gameObject.SetActive(false);
        }

        if (PlayerPrefs.GetInt("BoughtTigerVinny") == 1)
        {
            tigerVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            tigerVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
        }
        else
        {
            tigerVinny.gameObject.transform.GetChild(0).gameObject.SetActive(true);
            tigerVinny.gameObject.transform.GetChild(1).gameObject.SetActive(false);
        }

        if (PlayerPrefs.GetInt("BoughtLionVinny") == 1)
        {
            lionVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            lionVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
        }
        else
        {
            lionVinny.gameObject.transform.GetChild(0).gameObject.SetActive(true);
            lionVinny.gameObject.transform.GetChild(1).gameObject.SetActive(false);
        }

        if (PlayerPrefs.GetInt("BoughtKoalabearVinny") == 1)
        {
            koalabearVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            koalabearVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
        }
        else
        {
            koalabearVinny.gameObject.transform.GetChild(0).gameObject.SetActive(true);
            koalabearVinny.gameObject.transform.GetChild(1).gameObject.SetActive(false);
        }

        if (PlayerPrefs.GetInt("BoughtOwlVinny") == 1)
        {
            owlVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            owlVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
        }
        else
        {
            owlVinny.gameObject.transform.GetChild(0).gameObject.SetActive(true);
            owlVinny.gameObject.transform.GetChild(1).gameObject.SetActive(false);
        }

        if (PlayerPrefs.GetInt("BoughtRacoonVinny") == 1)
        {
            racoonVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            racoonVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
        }
        else
        {
            racoonVinny.gameObject.transform.GetChild(0).gameObject.SetActive(true);
            racoonVinny.gameObject.transform.GetChild(1).gameObject.SetActive(false);
        }

        // From porcupine through lobster, a locked character also gets a progress label. That text
        // is written only in the else branch, so a bought character's label is never touched and
        // keeps the text it has in the scene.
        if (PlayerPrefs.GetInt("BoughtPorcupineVinny") == 1)
        {
            porcupineVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            porcupineVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
        }
        else
        {
            porcupineVinny.gameObject.transform.GetChild(0).gameObject.SetActive(true);
            porcupineVinny.gameObject.transform.GetChild(1).gameObject.SetActive(false);
            // The numerator is read from a separate count key and the denominator is fixed in
            // code. With PorcupineVideoCount stored as 3 the label reads "3/4"; with the key
            // missing it reads "0/4". The stored count is shown as is, with no clamping to the
            // total.
            porcupineVideCountText.text = PlayerPrefs.GetInt("PorcupineVideoCount") + "/4";
        }

        if (PlayerPrefs.GetInt("BoughtPigVinny") == 1)
        {
            pigVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            pigVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
        }
        else
        {
            pigVinny.gameObject.transform.GetChild(0).gameObject.SetActive(true);
            pigVinny.gameObject.transform.GetChild(1).gameObject.SetActive(false);
            // Same label rule with PigVideoCount. For example, a stored 1 gives "1/4".
            pigVideoCountText.text = PlayerPrefs.GetInt("PigVideoCount") + "/4";
        }

        if (PlayerPrefs.GetInt("BoughtChixypieVinny") == 1)
        {
            chixypieVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            chixypieVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
        }
        else
        {
            chixypieVinny.gameObject.transform.GetChild(0).gameObject.SetActive(true);
            chixypieVinny.gameObject.transform.GetChild(1).gameObject.SetActive(false);
            // Same label rule with ChixypieVideoCount and the same total of 4 as the two blocks
            // above.
            chixypieVideoCountText.text = PlayerPrefs.GetInt("ChixypieVideoCount") + "/4";
        }

        // The fixed totals rise by group of three: 4 for porcupine, pig and chixypie; 8 for seal,
        // duck and deerhorn; 12 for boar, bear and eagle; 15 for octopus, squid and lobster.
        if (PlayerPrefs.GetInt("BoughtSealVinny") == 1)
        {
            sealVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            sealVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
        }
        else
        {
            sealVinny.gameObject.transform.GetChild(0).gameObject.SetActive(true);
            sealVinny.gameObject.transform.GetChild(1).gameObject.SetActive(false);
            // A stored SealVideoCount of 5 shows as "5/8". The total here is 8, not the 4 used by
            // the previous group.
            sealVideoCountText.text = PlayerPrefs.GetInt("SealVideoCount") + "/8";
        }

        if (PlayerPrefs.GetInt("BoughtDuckVinny") == 1)
        {
            duckVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            duckVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
        }
        else
        {
            duckVinny.gameObject.transform.GetChild(0).gameObject.SetActive(true);
            duckVinny.gameObject.transform.GetChild(1).gameObject.SetActive(false);
            // Same label rule with DuckVideoCount and a total of 8.
            duckVideoCountText.text = PlayerPrefs.GetInt("DuckVideoCount") + "/8";
        }

        if (PlayerPrefs.GetInt("BoughtDeerhornVinny") == 1)
        {
            deerhornVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            deerhornVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
        }
        else
        {
            deerhornVinny.gameObject.transform.GetChild(0).gameObject.SetActive(true);
            deerhornVinny.gameObject.transform.GetChild(1).gameObject.SetActive(false);
            // The count key here is "DeerhornsVideoCount", which does not follow the pattern of
            // the Bought and SET keys for this character. PlayerPrefs matches keys exactly, so the
            // count must be stored under this exact string for it to appear in the label.
            deerhornVideoCountText.text = PlayerPrefs.GetInt("DeerhornsVideoCount") + "/8";
        }

        if (PlayerPrefs.GetInt("BoughtBoarVinny") == 1)
        {
            boarVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            boarVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
        }
        else
        {
            boarVinny.gameObject.transform.GetChild(0).gameObject.SetActive(true);
            boarVinny.gameObject.transform.GetChild(1).gameObject.SetActive(false);
            // The total steps up to 12 for this group, so a stored BoarVideoCount of 7 shows
            // "7/12".
            boarVideoCountText.text = PlayerPrefs.GetInt("BoarVideoCount") + "/12";
        }

        if (PlayerPrefs.GetInt("BoughtBearVinny") == 1)
        {
            bearVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            bearVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
        }
        else
        {
            bearVinny.gameObject.transform.GetChild(0).gameObject.SetActive(true);
            bearVinny.gameObject.transform.GetChild(1).gameObject.SetActive(false);
            bearVideoCountText.text = PlayerPrefs.GetInt("BearVideoCount") + "/12";
        }

        if (PlayerPrefs.GetInt("BoughtEagleVinny") == 1)
        {
            eagleVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            eagleVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
        }
        else
        {
            eagleVinny.gameObject.transform.GetChild(0).gameObject.SetActive(true);
            eagleVinny.gameObject.transform.GetChild(1).gameObject.SetActive(false);
            // Same label rule with EagleVideoCount and a total of 12.
            eagleVideoCountText.text = PlayerPrefs.GetInt("EagleVideoCount") + "/12";
        }

        if (PlayerPrefs.GetInt("BoughtOctopusVinny") == 1)
        {
            octopusVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            octopusVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
        }
        else
        {
            octopusVinny.gameObject.transform.GetChild(0).gameObject.SetActive(true);
            octopusVinny.gameObject.transform.GetChild(1).gameObject.SetActive(false);
            // The last group uses a total of 15, so a stored OctopusVideoCount of 10 shows
            // "10/15".
            octopusVideoCountText.text = PlayerPrefs.GetInt("OctopusVideoCount") + "/15";
        }

        if (PlayerPrefs.GetInt("BoughtSquidVinny") == 1)
        {
            squidVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            squidVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
        }
        else
        {
            squidVinny.gameObject.transform.GetChild(0).gameObject.SetActive(true);
            squidVinny.gameObject.transform.GetChild(1).gameObject.SetActive(false);
            squidVideoCountText.text = PlayerPrefs.GetInt("SquidVideoCount") + "/15";
        }

        if (PlayerPrefs.GetInt("BoughtLobsterVinny") == 1)
        {
            lobsterVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            lobsterVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
        }
        else
        {
            lobsterVinny.gameObject.transform.GetChild(0).gameObject.SetActive(true);
            lobsterVinny.gameObject.transform.GetChild(1).gameObject.SetActive(false);
            // The lobster label is the final counter. The blocks after the score unlocks use no
            // counter text.
            lobsterVideoCountText.text = PlayerPrefs.GetInt("LobsterVideoCount") + "/15";
        }

        // The three score checks are independent ifs, not an else chain. A best score of 75 sets
        // the cheetah and snake flags but not the giraffe flag; a score of 100 or more sets all
        // three. A score of 29, or a missing key (read as 0), sets none.
        if (PlayerPrefs.GetInt("BestHighestScore") >= 30)
        {
            // This only ever writes 1 and never clears a flag. Once unlocked, the cheetah stays
            // bought for every later read, even if the score check would no longer pass.
            PlayerPrefs.SetInt("BoughtCheetahVinny", 1);
        }
        // Threshold 60 for the snake. Any score that reaches it has already passed the cheetah's
        // threshold of 30 above.
        if (PlayerPrefs.GetInt("BestHighestScore") >= 60)
        {
            PlayerPrefs.SetInt("BoughtSnakeVinny", 1);
        }
        // Threshold 100 for the giraffe, the highest of the three.
        if (PlayerPrefs.GetInt("BestHighestScore") >= 100)
        {
            PlayerPrefs.SetInt("BoughtGiraffeVinny", 1);
        }

        // These three display checks rely on the unlock writes just above. If they ran first, a
        // best score that had just crossed a threshold would show the character locked until the
        // next Start.
        if (PlayerPrefs.GetInt("BoughtCheetahVinny") == 1)
        {
            cheetahVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            cheetahVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
        }
        else
        {
            cheetahVinny.gameObject.transform.GetChild(0).gameObject.SetActive(true);
            cheetahVinny.gameObject.transform.GetChild(1).gameObject.SetActive(false);
        }

        if (PlayerPrefs.GetInt("BoughtSnakeVinny") == 1)
        {
            snakeVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            snakeVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
        }
        else
        {
            snakeVinny.gameObject.transform.GetChild(0).gameObject.SetActive(true);
            snakeVinny.gameObject.transform.GetChild(1).gameObject.SetActive(false);
        }

        if (PlayerPrefs.GetInt("BoughtGiraffeVinny") == 1)
        {
            giraffeVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            giraffeVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
        }
        else
        {
            giraffeVinny.gameObject.transform.GetChild(0).gameObject.SetActive(true);
            giraffeVinny.gameObject.transform.GetChild(1).gameObject.SetActive(false);
        }

        // From here the fields are named baby1, baby2, starfish and SGVinny, but their keys still
        // follow the "Bought…Vinny" form: BoughtBaby1Vinny, BoughtBaby2Vinny, BoughtStarfishVinny
        // and BoughtSGVinny.
        if (PlayerPrefs.GetInt("BoughtBaby1Vinny") == 1)
        {
            baby1.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            baby1.gameObject.transform.GetChild(1).gameObject.SetActive(true);
        }
        else
        {
            baby1.gameObject.transform.GetChild(0).gameObject.SetActive(true);
            baby1.gameObject.transform.GetChild(1).gameObject.SetActive(false);
        }

        if (PlayerPrefs.GetInt("BoughtBaby2Vinny") == 1)
        {
            baby2.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            baby2.gameObject.transform.GetChild(1).gameObject.SetActive(true);
        }
        else
        {
            baby2.gameObject.transform.GetChild(0).gameObject.SetActive(true);
            baby2.gameObject.transform.GetChild(1).gameObject.SetActive(false);
        }

        if (PlayerPrefs.GetInt("BoughtStarfishVinny") == 1)
        {
            starfish.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            starfish.gameObject.transform.GetChild(1).gameObject.SetActive(true);
        }
        else
        {
            starfish.gameObject.transform.GetChild(0).gameObject.SetActive(true);
            starfish.gameObject.transform.GetChild(1).gameObject.SetActive(false);
        }

        // This is the last Bought check; after it every character button shows exactly one of its
        // two children. Adding a character after this point leaves its button in its scene state.
        if (PlayerPrefs.GetInt("BoughtSGVinny") == 1)
        {
            SGVinny.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            SGVinny.gameObject.transform.GetChild(1).gameObject.SetActive(true);
        }
        else
        {
            SGVinny.gameObject.transform.GetChild(0).gameObject.SetActive(true);
            SGVinny.gameObject.transform.GetChild(1).gameObject.SetActive(false);
        }

        // This is a single else-if chain, so only the first SET key equal to 1, in listed order,
        // is used. For example, with both SETdogVinny and SETlionVinny at 1 the circle goes on
        // dogVinny and the lion flag is ignored. The SET keys use a lowercase character name,
        // except SETSGVinny. The chain reads only SET flags and does not check any Bought flag.
        if (PlayerPrefs.GetInt("SETcatVinny") == 1)
        { go = Instantiate(CircleSelect, catVinny.transform.position, Quaternion.identity);
            // Parenting under canvas puts the copy in that canvas's UI hierarchy. Passing false
            // keeps the copy's local position unchanged. That same local vector is now measured
            // from the canvas, so its world position no longer sits on the character.
            go.transform.SetParent(canvas.transform, false);
            // Reassigning the world position after parenting moves the circle back over the
            // character. Without this line the circle would be offset by the canvas transform. The
            // same three steps repeat in every branch below.
            go.transform.position = catVinny.transform.position; }
        else if (PlayerPrefs.GetInt("SETdogVinny") == 1)
        { go = Instantiate(CircleSelect, dogVinny.transform.position, Quaternion.identity);
            go.transform.SetParent(canvas.transform, false);
            go.transform.position = dogVinny.transform.position; }
        else if (PlayerPrefs.GetInt("SETrabbitVinny") == 1)
        { go = Instantiate(CircleSelect, rabbitVinny.transform.position, Quaternion.identity);
            go.transform.SetParent(canvas.transform, false);
            go.transform.position = rabbitVinny.transform.position; }
        else if (PlayerPrefs.GetInt("SEThamsterVinny") == 1)
        { go = Instantiate(CircleSelect, hamsterVinny.transform.position, Quaternion.identity);
            go.transform.SetParent(canvas.transform, false);
            go.transform.position = hamsterVinny.transform.position; }
        else if (PlayerPrefs.GetInt("SETparrotVinny") == 1)
        { go = Instantiate(CircleSelect, parrotVinny.transform.position, Quaternion.identity);
            go.transform.SetParent(canvas.transform, false);
            go.transform.position = parrotVinny.transform.position; }
        else if (PlayerPrefs.GetInt("SETchickenVinny") == 1)
        { go = Instantiate(CircleSelect, chickenVinny.transform.position, Quaternion.identity);
            go.transform.SetParent(canvas.transform, false);
            go.transform.position = chickenVinny.transform.position; }
        else if (PlayerPrefs.GetInt("SETcowVinny") == 1)
        { go = Instantiate(CircleSelect, cowVinny.transform.position, Quaternion.identity);
            go.transform.SetParent(canvas.transform, false);
            go.transform.position = cowVinny.transform.position; }
        else if (PlayerPrefs.GetInt("SETfoxVinny") == 1)
        { go = Instantiate(CircleSelect, foxVinny.transform.position, Quaternion.identity);
            go.transform.SetParent(canvas.transform, false);
            go.transform.position = foxVinny.transform.position; }
        else if (PlayerPrefs.GetInt("SETdonkeyVinny") == 1)
        { go = Instantiate(CircleSelect, donkeyVinny.transform.position, Quaternion.identity);
            go.transform.SetParent(canvas.transform, false);
            go.transform.position = donkeyVinny.transform.position; }
        else if (PlayerPrefs.GetInt("SETsheepVinny") == 1)
        { go = Instantiate(CircleSelect, sheepVinny.transform.position, Quaternion.identity);
            go.transform.SetParent(canvas.transform, false);
            go.transform.position = sheepVinny.transform.position; }
        else if (PlayerPrefs.GetInt("SETroosterVinny") == 1)
        { go = Instantiate(CircleSelect, roosterVinny.transform.position, Quaternion.identity);
            go.transform.SetParent(canvas.transform, false);
            go.transform.position = roosterVinny.transform.position; }
        else if (PlayerPrefs.GetInt("SETzebraVinny") == 1)
        { go = Instantiate(CircleSelect, zebraVinny.transform.position, Quaternion.identity);
            go.transform.SetParent(canvas.transform, false);
            go.transform.position = zebraVinny.transform.position; }
        else if (PlayerPrefs.GetInt("SETpenguinVinny") == 1)
        { go = Instantiate(CircleSelect, penguinVinny.transform.position, Quaternion.identity);
            go.transform.SetParent(canvas.transform, false);
            go.transform.position = penguinVinny.transform.position; }
        else if (PlayerPrefs.GetInt("SETelephantVinny") == 1)
        { go = Instantiate(CircleSelect, elephantVinny.transform.position, Quaternion.identity);
            go.transform.SetParent(canvas.transform, false);
            go.transform.position = elephantVinny.transform.position; }
        else if (PlayerPrefs.GetInt("SETmonkeyVinny") == 1)
        { go = Instantiate(CircleSelect, monkeyVinny.transform.position, Quaternion.identity);
            go.transform.SetParent(canvas.transform, false);
            go.transform.position = monkeyVinny.transform.position; }
        else if (PlayerPrefs.GetInt("SETtigerVinny") == 1)
        { go = Instantiate(CircleSelect, tigerVinny.transform.position, Quaternion.identity);
            go.transform.SetParent(canvas.transform, false);
            go.transform.position = tigerVinny.transform.position; }
        else if (PlayerPrefs.GetInt("SETlionVinny") == 1)
        { go = Instantiate(CircleSelect, lionVinny.transform.position, Quaternion.identity);
            go.transform.SetParent(canvas.transform, false);
            go.transform.position = lionVinny.transform.position; }
        else if (PlayerPrefs.GetInt("SETkoalabearVinny") == 1)
        { go = Instantiate(CircleSelect, koalabearVinny.transform.position, Quaternion.identity);
            go.transform.SetParent(canvas.transform, false);
            go.transform.position = koalabearVinny.transform.position; }
        else if (PlayerPrefs.GetInt("SETowlVinny") == 1)
        { go = Instantiate(CircleSelect, owlVinny.transform.position, Quaternion.identity);
            go.transform.SetParent(canvas.transform, false);
            go.transform.position = owlVinny.transform.position; }
        else if (PlayerPrefs.GetInt("SETracoonVinny") == 1)
        { go = Instantiate(CircleSelect, racoonVinny.transform.position, Quaternion.identity);
            go.transform.SetParent(canvas.transform, false);
            go.transform.position = racoonVinny.transform.position; }
        else if (PlayerPrefs.GetInt("SETporcupineVinny") == 1)
        { go = Instantiate(CircleSelect, porcupineVinny.transform.position, Quaternion.identity);
            go.transform.SetParent(canvas.transform, false);
            go.transform.position = porcupineVinny.transform.position; }
        else if (PlayerPrefs.GetInt("SETpigVinny") == 1)
        { go = Instantiate(CircleSelect, pigVinny.transform.position, Quaternion.identity);
            go.transform.SetParent(canvas.transform, false);
            go.transform.position = pigVinny.transform.position; }
        else if (PlayerPrefs.GetInt("SETchixypieVinny") == 1)
        { go = Instantiate(CircleSelect, chixypieVinny.transform.position, Quaternion.identity);
            go.transform.SetParent(canvas.transform, false);
            go.transform.position = chixypieVinny.transform.position; }
        else if (PlayerPrefs.GetInt("SETsealVinny") == 1)
        { go = Instantiate(CircleSelect, sealVinny.transform.position, Quaternion.identity);
            go.transform.SetParent(canvas.transform, false);
            go.transform.position = sealVinny.transform.position; }
        else if (PlayerPrefs.GetInt("SETduckVinny") == 1)
        { go = Instantiate(CircleSelect, duckVinny.transform.position, Quaternion.identity);
            go.transform.SetParent(canvas.transform, false);
            go.transform.position = duckVinny.transform.position; }
        else if (PlayerPrefs.GetInt("SETdeerhornVinny") == 1)
        { go = Instantiate(CircleSelect, deerhornVinny.transform.position, Quaternion.identity);
            go.transform.SetParent(canvas.transform, false);
            go.transform.position = deerhornVinny.transform.position; }
        else if (PlayerPrefs.GetInt("SETboarVinny") == 1)
        { go = Instantiate(CircleSelect, boarVinny.transform.position, Quaternion.identity);
            go.transform.SetParent(canvas.transform, false);
            go.transform.position = boarVinny.transform.position; }
        else if (PlayerPrefs.GetInt("SETbearVinny") == 1)
        { go = Instantiate(CircleSelect, bearVinny.transform.position, Quaternion.identity);
            go.transform.SetParent(canvas.transform, false);
            go.transform.position = bearVinny.transform.position; }
        else if (PlayerPrefs.GetInt("SETeagleVinny") == 1)
        { go = Instantiate(CircleSelect, eagleVinny.transform.position, Quaternion.identity);
            go.transform.SetParent(canvas.transform, false);
            go.transform.position = eagleVinny.transform.position; }
        else if (PlayerPrefs.GetInt("SEToctopusVinny") == 1)
        { go = Instantiate(CircleSelect, octopusVinny.transform.position, Quaternion.identity);
            go.transform.SetParent(canvas.transform, false);
            go.transform.position = octopusVinny.transform.position; }
        else if (PlayerPrefs.GetInt("SETsquidVinny") == 1)
        { go = Instantiate(CircleSelect, squidVinny.transform.position, Quaternion.identity);
            go.transform.SetParent(canvas.transform, false);
            go.transform.position = squidVinny.transform.position; }
        else if (PlayerPrefs.GetInt("SETlobsterVinny") == 1)
        { go = Instantiate(CircleSelect, lobsterVinny.transform.position, Quaternion.identity);
            go.transform.SetParent(canvas.transform, false);
            go.transform.position = lobsterVinny.transform.position; }
        else if (PlayerPrefs.GetInt("SETcheetahVinny") == 1)
        { go = Instantiate(CircleSelect, cheetahVinny.transform.position, Quaternion.identity);
            // The cheetah, snake and giraffe branches come after all the bought-with-counter
            // characters. Their SET flags are reached only if every earlier SET key is not 1.
            go.transform.SetParent(canvas.transform, false);
            go.transform.position = cheetahVinny.transform.position; }
        else if (PlayerPrefs.GetInt("SETsnakeVinny") == 1)
        { go = Instantiate(CircleSelect, snakeVinny.transform.position, Quaternion.identity);
            go.transform.SetParent(canvas.transform, false);
            go.transform.position = snakeVinny.transform.position; }
        else if (PlayerPrefs.GetInt("SETgiraffeVinny") == 1)
        { go = Instantiate(CircleSelect, giraffeVinny.transform.position, Quaternion.identity);
            go.transform.SetParent(canvas.transform, false);
            go.transform.position = giraffeVinny.transform.position; }
        else if (PlayerPrefs.GetInt("SETbaby1Vinny") == 1)
        { go = Instantiate(CircleSelect, baby1.transform.position, Quaternion.identity);
            go.transform.SetParent(canvas.transform, false);
            go.transform.position = baby1.transform.position; }
        else if (PlayerPrefs.GetInt("SETbaby2Vinny") == 1)
        { go = Instantiate(CircleSelect, baby2.transform.position, Quaternion.identity);
            go.transform.SetParent(canvas.transform, false);
            go.transform.position = baby2.transform.position; }
        else if (PlayerPrefs.GetInt("SETstarfishVinny") == 1)
        { go = Instantiate(CircleSelect, starfish.transform.position, Quaternion.identity);
            go.transform.SetParent(canvas.transform, false);
            go.transform.position = starfish.transform.position; }
        else if (PlayerPrefs.GetInt("SETSGVinny") == 1)
        { go = Instantiate(CircleSelect, SGVinny.transform.position, Quaternion.identity);
            go.transform.SetParent(canvas.transform, false);
            go.transform.position = SGVinny.transform.position; }
        else
        { go = Instantiate(CircleSelect, mainVinny.transform.position, Quaternion.identity);
            // Reached when no SET key equals 1, including a first run with none stored. Every
            // branch creates exactly one copy, so each Start leaves exactly one circle, and go
            // always refers to the one just made.
            go.transform.SetParent(canvas.transform, false);
            // The same reposition after parenting keeps the fallback circle on mainVinny, not at a
            // point offset by the canvas transform.
            go.transform.position = mainVinny.transform.position; }

    }
    
}
