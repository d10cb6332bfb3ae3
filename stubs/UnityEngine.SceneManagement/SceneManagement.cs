// Stand-in for the Unity engine's scene management. LoadScene only asks for a scene: as in the
// engine, the switch happens at the end of the frame, when the example's frame loop builds the
// scene asked for in place of the current one.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.SceneManagement
{
    public class Scene
    {
        internal readonly List<GameObject> objects = new List<GameObject>();

        public Scene(string name)
        {
            this.name = name;
        }

        public string name { get; }

        public GameObject[] GetRootGameObjects()
        {
            return objects.Where(o => o.transform.parent == null).ToArray();
        }
    }

    public static class SceneManager
    {
        static Scene activeScene = new Scene("");

        // The scene that LoadScene asked for in this frame, or null.
        public static string sceneToLoad;

        public static void LoadScene(string sceneName)
        {
            sceneToLoad = sceneName;
        }

        public static Scene GetActiveScene()
        {
            return activeScene;
        }

        // Drops the current scene; the objects made from now on belong to the new one.
        public static Scene CreateScene(string sceneName)
        {
            activeScene = new Scene(sceneName);
            return activeScene;
        }
    }
}
