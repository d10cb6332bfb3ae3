/*
 * Holds only public fields of a Unity MonoBehaviour: GameObject references, Text labels, a Slider
 * and boolean flags. Because they are public, Unity serializes them, so their values are assigned
 * in the Inspector and saved with the scene or prefab. None of these declarations has an
 * initializer.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

public partial class CustomizeManager : MonoBehaviour {

	/// <summary>
	/// This is a typed component reference, so the Inspector accepts only an object carrying a
	/// PurchaseManager component. It stays null until assigned.
	/// </summary>
	public PurchaseManager thePurchaseManager;
	public Text CoinCountText;
	public GameObject RemoveAds1;
	public GameObject RemoveAds2;
	public bool backOnce;
	public GameObject NotEnoughMenu;
	public GameObject WatchVideoMenu;
	public GameObject VinnyTAB;
	public GameObject VinnyPanel;
	public GameObject OthersTAB;
	public GameObject OthersPanel;
	public GameObject CircleSelect;
	public GameObject canvas;
	public GameObject go;
	/// <summary>
	/// Each GameObject field from here through SGVinny is a separate reference that Unity fills on
	/// its own. Adding an entry therefore needs a new field plus its own Inspector assignment.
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
	public GameObject deerhornVinny;
	public GameObject boarVinny;
	public GameObject bearVinny;
	public GameObject eagleVinny;
	public GameObject octopusVinny;
	public GameObject squidVinny;
	public GameObject lobsterVinny;
	public GameObject cheetahVinny;
	public GameObject snakeVinny;
	public GameObject giraffeVinny;
	public GameObject baby1;
	public GameObject baby2;
	public GameObject starfish;
	public GameObject SGVinny;
	/// <summary>
	/// These are twelve Text labels. Renaming any of them, porcupineVideCountText included, drops
	/// the value already saved for it in serialized data.
	/// </summary>
	public Text porcupineVideCountText;
	public Text pigVideoCountText;
	public Text chixypieVideoCountText;
	public Text sealVideoCountText;
	public Text duckVideoCountText;
	public Text deerhornVideoCountText;
	public Text boarVideoCountText;
	public Text bearVideoCountText;
	public Text eagleVideoCountText;
	public Text octopusVideoCountText;
	public Text squidVideoCountText;
	public Text lobsterVideoCountText;
	public Slider watchVideoCountSlider;
	public Text watchVidCountText;

	/// <summary>
	/// These twelve booleans default to false. A value saved in the scene or prefab replaces that
	/// default when the object loads.
	/// </summary>
	public bool buyingPorcupine;
	public bool buyingPig;
	public bool buyingChixypie;
	public bool buyingSeal;
	public bool buyingDuck;
	public bool buyingDeerHors;
	public bool buyingBoar;
	public bool buyingBear;
	public bool buyingEagle;
	public bool buyingOctopus;
	public bool buyingSquid;
	public bool buyingLobster;
}
