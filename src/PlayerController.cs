/*
 * Controls the player in a Unity 2D scene: it spawns the chosen skin, launches the jump and tracks
 * whether the player is standing on a platform. Start reads one saved PlayerPrefs flag per skin
 * and instantiates the first skin whose flag is 1 as a child of the player. While the player
 * touches a "Platform1" object, the collision handlers tie it to that platform, switch gravity
 * off, add one to the level manager's score and show the jump button. Leaving the platform undoes
 * all of this. Triggers report falls onto a kill plane to the level manager and play a sound for
 * coins.
 */
using UnityEngine;

public class PlayerController : MonoBehaviour {
    /// <summary>
    /// Skin prefabs. Start instantiates at most one of them per run, and mainVinny doubles as the
    /// fallback when no saved flag is set.
    /// </summary>
    public GameObject mainVinny;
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
    /// <summary>
    /// Start looks this prefab up under the key "SETdeerhornVinny" rather than a key built from the
    /// field name.
    /// </summary>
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
    /// These four prefabs are chosen by the keys "SETbaby1Vinny", "SETbaby2Vinny",
    /// "SETstarfishVinny" and "SETSGVinny".
    /// </summary>
    public GameObject baby1;
    public GameObject baby2;
    public GameObject starfish;
    public GameObject SGVinny;

    /// <summary>
    /// CoinLoot plays when the player enters a Coin trigger, and platformSound plays on each
    /// landing on a Platform1 object.
    /// </summary>
    public AudioSource CoinLoot;
    public AudioSource platformSound;

    /// <summary>
    /// Written in OnCollisionExit2D with the world position of the platform the player has just
    /// left. Nothing in this class reads it.
    /// </summary>
    public Vector3 currentPlatPos;
    /// <summary>
    /// Shown on landing and hidden on leaving, so the button is only visible while the player
    /// stands on a platform.
    /// </summary>
    public GameObject jumpButton;

    public LevelManager theLevelManager;
    public CameraFollower theCameraFollower;
    /// <summary>
    /// Set to false on landing and to true on leaving. Nothing in this class reads it.
    /// </summary>
    public bool scoreUp;
    /// <summary>
    /// Hidden in Start and on leaving a platform, and shown on landing.
    /// </summary>
    public GameObject LineyRenderer;
    public bool canMove;

    /// <summary>
    /// jumpy uses this assigned body. The collision handlers instead fetch the Rigidbody2D on this
    /// GameObject through GetComponent.
    /// </summary>
    public Rigidbody2D myRigidBody2D;
    /// <summary>
    /// bounceUp is the upward speed that jumpy sets. flySpeed is not read in this class.
    /// </summary>
    public float flySpeed,bounceUp;

    // Use this for initialization
    void Start () {

        // The line object stays hidden until the first contact with a Platform1 object.
        LineyRenderer.SetActive (false);

        // The flags are checked in a fixed order, and the first one equal to 1 wins. If both
        // "SETdogVinny" and "SETlionVinny" are 1, the dog skin is spawned because its check comes
        // first. GetInt returns 0 for a key that was never saved, so an unset key never matches.
        if (PlayerPrefs.GetInt ("SETmainVinny") == 1) {
            // The spawn position is in world space. Assigning transform.parent keeps that world
            // position, so the skin ends up at (0, -1.46, 0) in the world, not relative to the
            // player, unless the player itself sits at the origin.
            GameObject vinnyInstance = Instantiate (mainVinny, new Vector3 (0f, -1.46f, 0f), Quaternion.identity);
            vinnyInstance.transform.parent = transform;
        }

            else if (PlayerPrefs.GetInt ("SETcatVinny") == 1) {
                GameObject vinnyInstance = Instantiate (catVinny, new Vector3 (0f, -1.46f, 0f), Quaternion.identity);
                vinnyInstance.transform.parent = transform;
            }

            else if (PlayerPrefs.GetInt ("SETdogVinny") == 1) {
                GameObject vinnyInstance = Instantiate (dogVinny, new Vector3 (0f, -1.46f, 0f), Quaternion.identity);
                vinnyInstance.transform.parent = transform;
            }

            else  if (PlayerPrefs.GetInt ("SETrabbitVinny") == 1) {
                GameObject vinnyInstance = Instantiate (rabbitVinny, new Vector3 (0f, -1.46f, 0f), Quaternion.identity);
                vinnyInstance.transform.parent = transform;
            }

            else  if (PlayerPrefs.GetInt ("SEThamsterVinny") == 1) {
                GameObject vinnyInstance = Instantiate (hamsterVinny, new Vector3 (0f, -1.46f, 0f), Quaternion.identity);
                vinnyInstance.transform.parent = transform;
            }

            else  if (PlayerPrefs.GetInt ("SETparrotVinny") == 1) {
                GameObject vinnyInstance = Instantiate (parrotVinny, new Vector3 (0f, -1.46f, 0f), Quaternion.identity);
                vinnyInstance.transform.parent = transform;
            }

            else  if (PlayerPrefs.GetInt ("SETchickenVinny") == 1) {
                GameObject vinnyInstance = Instantiate (chickenVinny, new Vector3 (0f, -1.46f, 0f), Quaternion.identity);
                vinnyInstance.transform.parent = transform;
            }

            else  if (PlayerPrefs.GetInt ("SETcowVinny") == 1) {
                GameObject vinnyInstance = Instantiate (cowVinny, new Vector3 (0f, -1.46f, 0f), Quaternion.identity);
                vinnyInstance.transform.parent = transform;
            }

            else  if (PlayerPrefs.GetInt ("SETfoxVinny") == 1) {
                GameObject vinnyInstance = Instantiate (foxVinny, new Vector3 (0f, -1.46f, 0f), Quaternion.identity);
                vinnyInstance.transform.parent = transform;
            }

            else  if (PlayerPrefs.GetInt ("SETdonkeyVinny") == 1) {
                GameObject vinnyInstance = Instantiate (donkeyVinny, new Vector3 (0f, -1.46f, 0f), Quaternion.identity);
                vinnyInstance.transform.parent = transform;
            }

            else  if (PlayerPrefs.GetInt ("SETsheepVinny") == 1) {
                GameObject vinnyInstance = Instantiate (sheepVinny, new Vector3 (0f, -1.46f, 0f), Quaternion.identity);
                vinnyInstance.transform.parent = transform;
            }

            else  if (PlayerPrefs.GetInt ("SETroosterVinny") == 1) {
                GameObject vinnyInstance = Instantiate (roosterVinny, new Vector3 (0f, -1.46f, 0f), Quaternion.identity);
                vinnyInstance.transform.parent = transform;
            }

            else  if (PlayerPrefs.GetInt ("SETzebraVinny") == 1) {
                GameObject vinnyInstance = Instantiate (zebraVinny, new Vector3 (0f, -1.46f, 0f), Quaternion.identity);
                vinnyInstance.transform.parent = transform;
            }

            else  if (PlayerPrefs.GetInt ("SETpenguinVinny") == 1) {
                GameObject vinnyInstance = Instantiate (penguinVinny, new Vector3 (0f, -1.46f, 0f), Quaternion.identity);
                vinnyInstance.transform.parent = transform;
            }

            else  if (PlayerPrefs.GetInt ("SETelephantVinny") == 1) {
                GameObject vinnyInstance = Instantiate (elephantVinny, new Vector3 (0f, -1.46f, 0f), Quaternion.identity);
                vinnyInstance.transform.parent = transform;
            }

            else  if (PlayerPrefs.GetInt ("SETmonkeyVinny") == 1) {
                GameObject vinnyInstance = Instantiate (monkeyVinny, new Vector3 (0f, -1.46f, 0f), Quaternion.identity);
                vinnyInstance.transform.parent = transform;
            }

            else  if (PlayerPrefs.GetInt ("SETtigerVinny") == 1) {
                GameObject vinnyInstance = Instantiate (tigerVinny, new Vector3 (0f, -1.46f, 0f), Quaternion.identity);
                vinnyInstance.transform.parent = transform;
            }

            else  if (PlayerPrefs.GetInt ("SETlionVinny") == 1) {
                GameObject vinnyInstance = Instantiate (lionVinny, new Vector3 (0f, -1.46f, 0f), Quaternion.identity);
                vinnyInstance.transform.parent = transform;
            }

            else  if (PlayerPrefs.GetInt ("SETkoalabearVinny") == 1) {
                GameObject vinnyInstance = Instantiate (koalabearVinny, new Vector3 (0f, -1.46f, 0f), Quaternion.identity);
                vinnyInstance.transform.parent = transform;
            }

            else  if (PlayerPrefs.GetInt ("SETowlVinny") == 1) {
                GameObject vinnyInstance = Instantiate (owlVinny, new Vector3 (0f, -1.46f, 0f), Quaternion.identity);
                vinnyInstance.transform.parent = transform;
            }

            else  if (PlayerPrefs.GetInt ("SETracoonVinny") == 1) {
                GameObject vinnyInstance = Instantiate (racoonVinny, new Vector3 (0f, -1.46f, 0f), Quaternion.identity);
                vinnyInstance.transform.parent = transform;
            }

            else  if (PlayerPrefs.GetInt ("SETporcupineVinny") == 1) {
                GameObject vinnyInstance = Instantiate (porcupineVinny, new Vector3 (0f, -1.46f, 0f), Quaternion.identity);
                vinnyInstance.transform.parent = transform;
            }

            else  if (PlayerPrefs.GetInt ("SETpigVinny") == 1) {
                GameObject vinnyInstance = Instantiate (pigVinny, new Vector3 (0f, -1.46f, 0f), Quaternion.identity);
                vinnyInstance.transform.parent = transform;
            }

            else  if (PlayerPrefs.GetInt ("SETchixypieVinny") == 1) {
                GameObject vinnyInstance = Instantiate (chixypieVinny, new Vector3 (0f, -1.46f, 0f), Quaternion.identity);
                vinnyInstance.transform.parent = transform;
            }

            else  if (PlayerPrefs.GetInt ("SETsealVinny") == 1) {
                GameObject vinnyInstance = Instantiate (sealVinny, new Vector3 (0f, -1.46f, 0f), Quaternion.identity);
                vinnyInstance.transform.parent = transform;
            }

            else  if (PlayerPrefs.GetInt ("SETduckVinny") == 1) {
                GameObject vinnyInstance = Instantiate (duckVinny, new Vector3 (0f, -1.46f, 0f), Quaternion.identity);
                vinnyInstance.transform.parent = transform;
            }

            else  if (PlayerPrefs.GetInt ("SETdeerhornVinny") == 1) {
                GameObject vinnyInstance = Instantiate (deerVinny, new Vector3 (0f, -1.46f, 0f), Quaternion.identity);
                vinnyInstance.transform.parent = transform;
            }

            else  if (PlayerPrefs.GetInt ("SETboarVinny") == 1) {
                GameObject vinnyInstance = Instantiate (boarVinny, new Vector3 (0f, -1.46f, 0f), Quaternion.identity);
                vinnyInstance.transform.parent = transform;
            }

            else  if (PlayerPrefs.GetInt ("SETbearVinny") == 1) {
                GameObject vinnyInstance = Instantiate (bearVinny, new Vector3 (0f, -1.46f, 0f), Quaternion.identity);
                vinnyInstance.transform.parent = transform;
            }

            else  if (PlayerPrefs.GetInt ("SETeagleVinny") == 1) {
                GameObject vinnyInstance = Instantiate (eagleVinny, new Vector3 (0f, -1.46f, 0f), Quaternion.identity);
                vinnyInstance.transform.parent = transform;
            }

            else  if (PlayerPrefs.GetInt ("SEToctopusVinny") == 1) {
                GameObject vinnyInstance = Instantiate (octopusVinny, new Vector3 (0f, -1.46f, 0f), Quaternion.identity);
                vinnyInstance.transform.parent = transform;
            }

            else  if (PlayerPrefs.GetInt ("SETsquidVinny") == 1) {
                GameObject vinnyInstance = Instantiate (squidVinny, new Vector3 (0f, -1.46f, 0f), Quaternion.identity);
                vinnyInstance.transform.parent = transform;
            }

            else  if (PlayerPrefs.GetInt ("SETlobsterVinny") == 1) {
                GameObject vinnyInstance = Instantiate (lobsterVinny, new Vector3 (0f, -1.46f, 0f), Quaternion.identity);
                vinnyInstance.transform.parent = transform;
            }

            else  if (PlayerPrefs.GetInt ("SETcheetahVinny") == 1) {
                GameObject vinnyInstance = Instantiate (cheetahVinny, new Vector3 (0f, -1.46f, 0f), Quaternion.identity);
                vinnyInstance.transform.parent = transform;
            }

            else  if (PlayerPrefs.GetInt ("SETsnakeVinny") == 1) {
                GameObject vinnyInstance = Instantiate (snakeVinny, new Vector3 (0f, -1.46f, 0f), Quaternion.identity);
                vinnyInstance.transform.parent = transform;
            }

            else  if (PlayerPrefs.GetInt ("SETgiraffeVinny") == 1) {
                GameObject vinnyInstance = Instantiate (giraffeVinny, new Vector3 (0f, -1.46f, 0f), Quaternion.identity);
                vinnyInstance.transform.parent = transform;
            }

            else  if (PlayerPrefs.GetInt ("SETbaby1Vinny") == 1) {
                GameObject vinnyInstance = Instantiate (baby1, new Vector3 (0f, -1.46f, 0f), Quaternion.identity);
                vinnyInstance.transform.parent = transform;
            }

            else  if (PlayerPrefs.GetInt ("SETbaby2Vinny") == 1) {
                GameObject vinnyInstance = Instantiate (baby2, new Vector3 (0f, -1.46f, 0f), Quaternion.identity);
                vinnyInstance.transform.parent = transform;
            }

            else  if (PlayerPrefs.GetInt ("SETstarfishVinny") == 1) {
                GameObject vinnyInstance = Instantiate (starfish, new Vector3 (0f, -1.46f, 0f), Quaternion.identity);
                vinnyInstance.transform.parent = transform;
            }

            else  if (PlayerPrefs.GetInt ("SETSGVinny") == 1) {
                GameObject vinnyInstance = Instantiate (SGVinny, new Vector3 (0f, -1.46f, 0f), Quaternion.identity);
                vinnyInstance.transform.parent = transform;
            }

            else 
            {
                GameObject vinnyInstance = Instantiate (mainVinny, new Vector3 (0f, -1.46f, 0f), Quaternion.identity);
                vinnyInstance.transform.parent = transform;
            }  
    }

    // Update is called once per frame
    void Update () {
    }

    /// <summary>
    /// Restores normal gravity, which landing had set to 0. It then replaces the whole velocity
    /// with (0, bounceUp), so any sideways motion is dropped; the z component is discarded when the
    /// Vector3 becomes a Vector2. Each call also hides the level manager's tutorial object.
    /// </summary>
    public void jumpy()
    {
        myRigidBody2D.gravityScale = 1f;
        myRigidBody2D.velocity = new Vector3(0f,bounceUp,0f);
        theLevelManager.tutorial.SetActive(false);
    }


    /// <summary>
    /// Only objects tagged "Platform1" are handled; any other collision is ignored. The score goes
    /// up once per contact start, so touching the same platform twice counts twice.
    /// </summary>
    void OnCollisionEnter2D(Collision2D other)
    {
        
            if (other.gameObject.tag == "Platform1") {
                platformSound.Play(); 

            // Making the platform the parent means the player's transform moves along with the
            // platform while they are in contact.
            transform.parent = other.transform;
            // With gravity at 0 the player does not drop off a platform that moves downward.
            // Gravity stays off until jumpy or OnCollisionExit2D sets it back to 1.
            GetComponent<Rigidbody2D>().gravityScale = 0f;
            LineyRenderer.SetActive (true);
            scoreUp = false;
            theLevelManager.scoreCount ++;
            jumpButton.SetActive (true);
        }

    }

    

    /// <summary>
    /// Reverses everything OnCollisionEnter2D set for a Platform1 contact. The player is unparented
    /// so it stops following the platform it has left.
    /// </summary>
    void OnCollisionExit2D(Collision2D other)
    {
         if (other.gameObject.tag == "Platform1") {
                transform.parent = null;
                GetComponent<Rigidbody2D>().gravityScale = 1f;
            LineyRenderer.SetActive (false);
            scoreUp = true;
            jumpButton.SetActive (false);
            // The position is taken when contact ends, so for a moving platform it is where the
            // platform was at that moment.
            currentPlatPos = other.transform.position;
        }
    }

    /// <summary>
    /// The two tag checks are separate if statements, not an else chain. A Coin trigger only plays
    /// the sound; the coin object itself is not changed here.
    /// </summary>
    public void OnTriggerEnter2D(Collider2D other)
    {
            if (other.tag == "KillPlane") {
                theLevelManager.onDeath ();
            }

            if (other.tag == "Coin") {
                CoinLoot.Play ();
            }
        }

}
