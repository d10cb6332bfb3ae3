// Does the engine's part: loads the scenes, runs their frames, and turns typed commands into the
// clicks, keys, collisions and service answers a player's device would give.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Keeps only per-scene run state. The scene's objects are read from SceneManager on every call, so
/// each command sees them as the last frame left them.
/// </summary>
public class Engine
{
    /// <summary>
    /// Holds the behaviours whose Start has run. HashSet.Add returning false is what limits Start
    /// to one call per behaviour. Load clears it, so every behaviour of a rebuilt scene starts
    /// again.
    /// </summary>
    readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
    /// <summary>
    /// Maps each coroutine to the game time before which it must not be resumed. A routine with no
    /// entry is stepped every frame.
    /// </summary>
    readonly Dictionary<IEnumerator, double> waitUntil = new Dictionary<IEnumerator, double>();

    // The game starts: Scene1 loads and runs one frame.
    public void Start()
    {
        Load("Scene1");
        Frame();
    }

    /// <summary>
    /// Both sets are reset before Build, so no behaviour or routine from the previous scene keeps a
    /// start mark or a wait time. Load runs no frame itself: the new scene's Starts happen on the
    /// next Frame call.
    /// </summary>
    public void Load(string sceneName)
    {
        SceneManager.CreateScene(sceneName);
        started.Clear();
        waitUntil.Clear();
        Scenes.Build(sceneName);
        Console.WriteLine("scene " + sceneName);
    }

    // One frame: the Starts not yet run, every Update, the coroutines, then the scene that
    // LoadScene asked for.
    public void Frame()
    {
        // The list is taken once per frame. Behaviours made during this frame's Start or Update
        // calls get their Start on the next frame.
        List<MonoBehaviour> behaviours = Objects().SelectMany(o => o.GetComponents<MonoBehaviour>()).ToList();
        foreach (MonoBehaviour behaviour in behaviours)
        {
            // An inactive behaviour is skipped without being marked, so if it becomes active later
            // it gets its Start on that frame.
            if (behaviour.gameObject.activeInHierarchy && started.Add(behaviour))
            {
                Call(behaviour, "Start");
            }
        }
        // This loop runs after all pending Starts, so a behaviour started this frame also gets its
        // first Update in the same frame.
        foreach (MonoBehaviour behaviour in behaviours)
        {
            if (behaviour.gameObject.activeInHierarchy && started.Contains(behaviour))
            {
                Call(behaviour, "Update");
            }
        }
        foreach (MonoBehaviour behaviour in behaviours.Where(b => b.gameObject.activeInHierarchy))
        {
            // Iterates over a copy, so removing finished routines does not disturb the loop.
            // Routines added while it runs are not reached until a later frame.
            foreach (IEnumerator routine in behaviour.coroutines.ToList())
            {
                // For example, a routine that yields WaitForSeconds(0.5) at time 2.0 gets 2.5.
                // With timeScale 1 it is skipped until about 30 frames later. Routines on inactive
                // behaviours are left alone, but their wait time keeps running.
                if (waitUntil.TryGetValue(routine, out double until) && Time.timeAsDouble < until)
                {
                    continue;
                }
                // The old wait is dropped before stepping. A routine that now yields null or
                // anything other than WaitForSeconds therefore resumes on the next frame.
                waitUntil.Remove(routine);
                if (!routine.MoveNext())
                {
                    behaviour.coroutines.Remove(routine);
                }
                else if (routine.Current is WaitForSeconds wait)
                {
                    waitUntil[routine] = Time.timeAsDouble + wait.seconds;
                }
            }
        }
        // A LoadScene request is carried out only here, after every behaviour has run, so the old
        // scene finishes its frame. The new scene's Starts wait for the next Frame call.
        if (SceneManager.sceneToLoad != null)
        {
            string sceneName = SceneManager.sceneToLoad;
            SceneManager.sceneToLoad = null;
            Load(sceneName);
        }
        // Each frame adds 1/60 of a second of game time, scaled by timeScale. At timeScale 0 time
        // stands still, so no WaitForSeconds ever ends.
        Time.timeAsDouble += Time.timeScale / 60.0;
        // A key added by the key command counts as down for exactly one frame.
        Input.keysDown.Clear();
    }

    // Runs one typed command.
    public void Do(string line)
    {
        // Splits at most once. For example, "frame 30" gives the command "frame" and the argument
        // "30". A line whose first word starts with # is ignored.
        string[] words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0 || words[0].StartsWith("#"))
        {
            return;
        }
        // Trimmed again because the second piece can keep leading spaces when words are separated
        // by several spaces.
        string argument = words.Length > 1 ? words[1].Trim() : null;
        switch (words[0])
        {
            case "click":
                Click(argument);
                break;
            case "key":
                // An unknown or missing key name prints a message and runs no frame.
                if (Enum.TryParse(argument, out KeyCode key))
                {
                    Input.keysDown.Add(key);
                    Frame();
                }
                else
                {
                    Console.WriteLine("no key " + argument);
                }
                break;
            case "frame":
                int frames = 1;
                // No argument means one frame. A failed parse prints a message, and TryParse sets
                // frames to 0, so no frame runs. Zero or negative counts also run none.
                if (argument != null && !int.TryParse(argument, out frames))
                {
                    Console.WriteLine("no frame count " + argument);
                }
                for (; frames > 0; frames--)
                {
                    Frame();
                }
                break;
            case "land":
                Land();
                break;
            case "leave":
                Leave();
                break;
            case "touch":
                Touch(argument);
                break;
            case "ad":
                if (Enum.TryParse(argument, out ShowResult result))
                {
                    // Only stores the result the next ad will report. No frame runs.
                    Advertisement.nextResult = result;
                }
                else
                {
                    Console.WriteLine("no ad result " + argument);
                }
                break;
            case "install":
                AndroidJavaObject.installedPackages.Add(argument);
                break;
            case "show":
                Show(argument);
                break;
            case "prefs":
                foreach (KeyValuePair<string, int> pref in PlayerPrefs.all)
                {
                    Console.WriteLine(pref.Key + "=" + pref.Value);
                }
                break;
            default:
                Console.WriteLine("unknown command " + words[0]);
                break;
        }
    }

    // The scene's objects, each parent before its children.
    public IEnumerable<GameObject> Objects()
    {
        // Evaluated lazily, so each call sees the scene as it is at that moment. Inactive objects
        // are included, and callers filter them out.
        return SceneManager.GetActiveScene().GetRootGameObjects().SelectMany(Tree);
    }

    public GameObject Find(string name)
    {
        // With duplicate names the first in scene order wins. For example, Find("Locked") in the
        // Customize scene returns the first slot's child.
        return Objects().FirstOrDefault(o => o.name == name);
    }

    /// <summary>
    /// Walks depth-first: the root, then each child's whole subtree in child index order.
    /// </summary>
    static IEnumerable<GameObject> Tree(GameObject root)
    {
        yield return root;
        for (int i = 0; i < root.transform.childCount; i++)
        {
            foreach (GameObject child in Tree(root.transform.GetChild(i).gameObject))
            {
                yield return child;
            }
        }
    }

    static void Call(MonoBehaviour behaviour, string method, params object[] args)
    {
        // Finds public or private instance methods by name, so hooks such as Start may be private.
        // A behaviour without the method is skipped silently. args must match the method's
        // parameters.
        behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(behaviour, args);
    }

    // A button: the public method of that name on the scene's behaviour that has one.
    void Click(string method)
    {
        foreach (MonoBehaviour behaviour in Objects().SelectMany(o => o.GetComponents<MonoBehaviour>()))
        {
            // Only public parameterless methods declared on the behaviour's own type count, so
            // inherited members cannot be clicked. A null name becomes empty and matches nothing.
            // Behaviours on inactive objects are searched too.
            MethodInfo button = behaviour.GetType().GetMethod(method ?? "", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly, Type.EmptyTypes);
            if (button != null)
            {
                button.Invoke(behaviour, null);
                Frame();
                return;
            }
        }
        Console.WriteLine("no button " + method);
    }

    PlayerController Player()
    {
        // Takes the first PlayerController in scene order. An inactive player counts as absent, so
        // land, leave and touch do nothing.
        PlayerController player = Objects().Select(o => o.GetComponent<PlayerController>()).FirstOrDefault(p => p != null);
        if (player == null || !player.gameObject.activeInHierarchy)
        {
            Console.WriteLine("the player is not in play");
            return null;
        }
        return player;
    }

    // The player lands on the lowest active platform above it.
    void Land()
    {
        PlayerController player = Player();
        if (player == null)
        {
            return;
        }
        float height = player.transform.position.y;
        // Only active objects tagged Platform1 strictly above the player count, which leaves out
        // the inactive prefabs. For example, with the player at y 0 and platforms at 3 and 8 it
        // picks 3; one at exactly 0 is ignored.
        GameObject platform = Objects()
            .Where(o => o.tag == "Platform1" && o.activeInHierarchy && o.transform.position.y > height)
            .OrderBy(o => o.transform.position.y)
            .FirstOrDefault();
        if (platform == null)
        {
            Console.WriteLine("no platform above the player");
            return;
        }
        // The player is moved before the hook runs, so OnCollisionEnter2D sees the landed
        // position.
        player.transform.position = platform.transform.position;
        Call(player, "OnCollisionEnter2D", new Collision2D(platform));
        Frame();
    }

    // The player leaves the platform it stands on.
    void Leave()
    {
        PlayerController player = Player();
        if (player == null)
        {
            return;
        }
        // The platform is taken to be the player's transform parent. With no parent, no collision
        // is sent.
        if (player.transform.parent == null)
        {
            Console.WriteLine("the player stands on no platform");
            return;
        }
        Call(player, "OnCollisionExit2D", new Collision2D(player.transform.parent.gameObject));
        Frame();
    }

    // The player enters the trigger of the active object with that tag.
    void Touch(string tag)
    {
        PlayerController player = Player();
        if (player == null)
        {
            return;
        }
        // Only active objects with the tag and a Collider2D qualify, and the first in scene order
        // is used. A null tag matches nothing.
        Collider2D trigger = Objects().Where(o => o.tag == tag && o.activeInHierarchy).Select(o => o.GetComponent<Collider2D>()).FirstOrDefault(c => c != null);
        if (trigger == null)
        {
            Console.WriteLine("nothing tagged " + tag);
            return;
        }
        player.OnTriggerEnter2D(trigger);
        Frame();
    }

    void Show(string name)
    {
        IEnumerable<GameObject> roots = SceneManager.GetActiveScene().GetRootGameObjects();
        // Without a name every root tree is printed. With a name, only that object's subtree is
        // printed.
        if (name != null)
        {
            GameObject found = Find(name);
            if (found == null)
            {
                Console.WriteLine("no object " + name);
                return;
            }
            roots = new[] { found };
        }
        foreach (GameObject root in roots)
        {
            // Indents two spaces per level below the printed root. An object at depth 2 prints at
            // column 0 and its children at column 2.
            int rootDepth = Depth(root);
            foreach (GameObject o in Tree(root))
            {
                Console.WriteLine(new string(' ', 2 * (Depth(o) - rootDepth)) + Describe(o));
            }
        }
    }

    static int Depth(GameObject o)
    {
        // Counts ancestors recursively; a root has depth 0.
        return o.transform.parent == null ? 0 : 1 + Depth(o.transform.parent.gameObject);
    }

    static string Describe(GameObject o)
    {
        var parts = new List<string> { o.name };
        // activeSelf is the object's own flag, so a child of an inactive parent is not marked
        // inactive.
        if (!o.activeSelf)
        {
            parts.Add("inactive");
        }
        parts.Add(o.transform.position.ToString());
        // Components that match none of the cases, such as Transform or Collider2D, add nothing to
        // the line.
        foreach (Component component in o.GetComponents<Component>())
        {
            switch (component)
            {
                case Text text:
                    parts.Add("text \"" + text.text + "\"");
                    break;
                case Slider slider:
                    parts.Add("slider " + slider.value + " of " + slider.maxValue);
                    break;
                case Image image:
                    parts.Add("image " + image.color);
                    break;
                case SpriteRenderer sprite:
                    parts.Add("sprite " + sprite.color);
                    break;
                case AudioSource audio:
                    parts.Add("volume " + audio.volume);
                    break;
                case Animator animator:
                    parts.Add("speed " + animator.speed);
                    break;
                case Rigidbody2D body:
                    parts.Add("gravity " + body.gravityScale + " velocity " + body.velocity);
                    break;
                // Kept last so the more specific component cases above match first.
                case MonoBehaviour behaviour:
                    parts.Add(behaviour.GetType().Name);
                    break;
            }
        }
        return string.Join(" ", parts);
    }
}
