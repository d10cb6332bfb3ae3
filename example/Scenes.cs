// Builds the game's three scenes in code, as the engine's scene files would hold them: the
// objects, their components and the fields set on them. There is no art.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

static class Scenes
{
    /// <summary>
    /// Engine.Load calls this after creating the scene. An unknown name prints a message and adds
    /// no objects.
    /// </summary>
    public static void Build(string name)
    {
        switch (name)
        {
            case "Scene1":
                Scene1();
                break;
            case "Customize":
                Customize();
                break;
            case "Settings":
                Settings();
                break;
            default:
                Console.WriteLine("no scene " + name);
                break;
        }
    }

    /// <summary>
    /// Wires by hand the objects that several behaviours share, then lets Fill create whatever
    /// public fields are still unset.
    /// </summary>
    static void Scene1()
    {
        // Prefabs are kept under an inactive holder, so only their copies take part.
        GameObject prefabs = Make("Prefabs", active: false);
        GameObject canvas = Make("Canvas");

        GameObject camera = Make("Main Camera");
        var follower = camera.AddComponent<CameraFollower>();
        // Both points are children of the camera, placed at world y 10 and -10 when built.
        GameObject generationPoint = Make("PlatformGenerationPoint", camera, y: 10);
        GameObject destroyPoint = Make("PlatformDestroyPoint", camera, y: -10);

        var level = Make("LevelManager").AddComponent<LevelManager>();
        level.BGM = Make("BGM");
        level.BGMMusic = level.BGM.AddComponent<AudioSource>();
        level.soundGroup = Make("soundGroup");
        // The KillPlane tag and the Collider2D added next let the command "touch KillPlane" find
        // it.
        level.killPlane = Make("KillPlane", y: -10, tag: "KillPlane");
        level.killPlane.AddComponent<Collider2D>();
        level.preBegin = Make("preBegin", canvas);
        level.postBegin = Make("postBegin", canvas);
        level.onDeathScreen = Make("onDeathScreen", canvas, active: false);
        level.thePauseScreen = Make("thePauseScreen", canvas, active: false);
        level.beginButton = Make("beginButton", level.preBegin);
        level.coinText = Make("coinText", level.preBegin).AddComponent<Text>();
        level.scoreText = Make("scoreText", level.postBegin).AddComponent<Text>();
        level.adBanner = Make("adBanner", level.onDeathScreen);
        level.gameOverScoreCount = Make("gameOverScoreCount", level.onDeathScreen).AddComponent<Text>();
        level.bestScoreCount = Make("bestScoreCount", level.onDeathScreen).AddComponent<Text>();

        var player = Make("Player").AddComponent<PlayerController>();
        player.myRigidBody2D = player.gameObject.AddComponent<Rigidbody2D>();
        player.bounceUp = 10;
        player.CoinLoot = Make("CoinLoot", level.soundGroup).AddComponent<AudioSource>();
        player.platformSound = Make("platformSound", level.soundGroup).AddComponent<AudioSource>();
        // Starts inactive under postBegin.
        player.jumpButton = Make("jumpButton", level.postBegin, active: false);
        player.LineyRenderer = Make("LineyRenderer", player.gameObject);
        player.theLevelManager = level;
        // The player, the camera follower and the level manager refer to each other in both
        // directions.
        player.theCameraFollower = follower;
        follower.thePlayer = player;
        level.thePlayer = player.gameObject;
        level.thePlayerController = player;

        var preGame = Make("PreGameManager").AddComponent<PreGameManager>();
        preGame.canvas = canvas;
        preGame.characterV = Make("characterV", level.preBegin, y: -300);
        // Runs after every explicit PlayerController assignment, so only GameObject fields that
        // are still null get a prefab. Each prefab goes under the inactive Prefabs holder and also
        // into PreGameManager's field of the same name. That field must exist as a public field,
        // or GetField returns null and SetValue throws.
        foreach (FieldInfo skin in typeof(PlayerController).GetFields().Where(f => f.FieldType == typeof(GameObject) && f.GetValue(player) == null))
        {
            GameObject prefab = Make(skin.Name, prefabs);
            skin.SetValue(player, prefab);
            typeof(PreGameManager).GetField(skin.Name).SetValue(preGame, prefab);
        }

        var generator = Make("PlatformGen").AddComponent<PlatformGen>();
        generator.platformGenerationPoint = generationPoint.transform;
        generator.theCameraFollower = follower;
        generator.theLevelManager = level;
        level.thePlatformGen = generator.gameObject;
        GameObject poolings = Make("PlatformPoolings");
        // Seven pools, each holding one of the prefab platforms Platform0 to Platform6, with
        // pooledAmount 2.
        generator.thePlatformPoolings = new PlatformPooling[7];
        for (int i = 0; i < 7; i++)
        {
            // All seven share the tag Platform1, which Engine.Land searches for. They stay
            // inactive under Prefabs, so only active copies are ever landed on.
            GameObject platform = Make("Platform" + i, prefabs, tag: "Platform1");
            platform.AddComponent<Platform1>().Rim = Make("Rim", platform);
            // Child 0 is the Rim made on the line above, so the SpriteRenderer goes on the rim,
            // not on the platform itself.
            platform.transform.GetChild(0).gameObject.AddComponent<SpriteRenderer>();
            platform.AddComponent<PlatformDestroyer>().rightPlatDestroyPoint = destroyPoint.transform;
            var pooling = Make("PlatformPooling" + i, poolings).AddComponent<PlatformPooling>();
            pooling.pooledPlatform = platform;
            pooling.pooledAmount = 2;
            generator.thePlatformPoolings[i] = pooling;
        }

        var theme = Make("ThemeMover").AddComponent<ThemeMover>();
        theme.anim = theme.gameObject.AddComponent<Animator>();
        theme.thePlayerController = player;

        // Comes after every explicit assignment, so it only adds objects for fields still null.
        // Called earlier, it would create objects that the explicit assignments then replace.
        Fill(level, canvas);
        var googlePlay = Make("GooglePlay").AddComponent<GooglePlay>();
        // GooglePlay's unset fields are created under preBegin.
        Fill(googlePlay, level.preBegin);

        // A coin at y 7 with the Coin tag and a Collider2D, which the command "touch Coin" finds.
        Make("Coin", y: 7, tag: "Coin").AddComponent<Collider2D>();
    }

    static void Customize()
    {
        GameObject prefabs = Make("Prefabs", active: false);
        var shop = Make("CustomizeManager").AddComponent<CustomizeManager>();
        shop.canvas = Make("Canvas");
        shop.CircleSelect = Make("CircleSelect", prefabs);
        shop.VinnyTAB = Make("VinnyTAB", shop.canvas);
        shop.VinnyTAB.AddComponent<Image>();
        shop.OthersTAB = Make("OthersTAB", shop.canvas);
        shop.OthersTAB.AddComponent<Image>();
        shop.VinnyPanel = Make("VinnyPanel", shop.canvas);
        shop.OthersPanel = Make("OthersPanel", shop.canvas);
        // Both menus start inactive.
        shop.NotEnoughMenu = Make("NotEnoughMenu", shop.canvas, active: false);
        shop.WatchVideoMenu = Make("WatchVideoMenu", shop.canvas, active: false);
        shop.watchVidCountText = Make("watchVidCountText", shop.WatchVideoMenu).AddComponent<Text>();
        shop.watchVideoCountSlider = Make("watchVideoCountSlider", shop.WatchVideoMenu).AddComponent<Slider>();

        // Each slot holds the locked look first and the owned look second; the skins bought with
        // coins sit on the Vinny panel, the others on the Others panel.
        FieldInfo[] slots = typeof(CustomizeManager).GetFields()
            .Where(f => f.Name.EndsWith("Vinny") || f.Name == "baby1" || f.Name == "baby2" || f.Name == "starfish")
            .ToArray();
        for (int i = 0; i < slots.Length; i++)
        {
            // Slots 0 to 20 go on the Vinny panel and the rest on the Others panel, in the order
            // GetFields returns them. Rows hold five slots 100 apart, so slot 7 is at x 200, y
            // -100.
            GameObject slot = Make(slots[i].Name, i <= 20 ? shop.VinnyPanel : shop.OthersPanel, x: i % 5 * 100, y: -(i / 5) * 100);
            Make("Locked", slot);
            Make("Owned", slot);
            slots[i].SetValue(shop, slot);
        }
        Fill(shop, shop.OthersPanel, "go");

        var purchases = Make("PurchaseManager").AddComponent<PurchaseManager>();
        // Set by hand because Fill only creates GameObject, Text, Slider and AudioSource fields.
        shop.thePurchaseManager = purchases;
    }

    static void Settings()
    {
        // The tab images and both sliders are set by hand; Fill then adds the rest under the
        // canvas.
        var settings = Make("SettingsManager").AddComponent<SettingsManager>();
        GameObject canvas = Make("Canvas");
        settings.SettingsTabImg = Make("SettingsTabImg", canvas);
        settings.SettingsTabImg.AddComponent<Image>();
        settings.CreditsTabImg = Make("CreditsTabImg", canvas);
        settings.CreditsTabImg.AddComponent<Image>();
        settings.SettingsPanel = Make("SettingsPanel", canvas);
        settings.musicSlider = Make("musicSlider", settings.SettingsPanel).AddComponent<Slider>();
        settings.soundSlider = Make("soundSlider", settings.SettingsPanel).AddComponent<Slider>();
        Fill(settings, canvas);
    }

    static GameObject Make(string name, GameObject parent = null, float x = 0, float y = 0, string tag = "Untagged", bool active = true)
    {
        var made = new GameObject(name) { tag = tag };
        // Parents first and then sets the world position, so x and y are absolute rather than
        // offsets from the parent. The active flag is applied last.
        made.transform.SetParent(parent?.transform, false);
        made.transform.position = new Vector3(x, y, 0);
        made.SetActive(active);
        return made;
    }

    // Fills the behaviour's unset GameObject, Text, Slider and AudioSource fields with new
    // objects named after them, under parent.
    static void Fill(MonoBehaviour behaviour, GameObject parent, params string[] skip)
    {
        // Only public fields that are still null and not named in skip are filled. Fields of any
        // other type are left as they are.
        foreach (FieldInfo field in behaviour.GetType().GetFields().Where(f => f.GetValue(behaviour) == null && !skip.Contains(f.Name)))
        {
            if (field.FieldType == typeof(GameObject))
            {
                field.SetValue(behaviour, Make(field.Name, parent));
            }
            else if (field.FieldType == typeof(Text))
            {
                field.SetValue(behaviour, Make(field.Name, parent).AddComponent<Text>());
            }
            else if (field.FieldType == typeof(Slider))
            {
                field.SetValue(behaviour, Make(field.Name, parent).AddComponent<Slider>());
            }
            else if (field.FieldType == typeof(AudioSource))
            {
                field.SetValue(behaviour, Make(field.Name, parent).AddComponent<AudioSource>());
            }
        }
    }
}
