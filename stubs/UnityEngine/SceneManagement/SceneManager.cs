// Stand-in for UnityEngine.SceneManagement: scenes are names; a scene in a loaded scene bundle can be "loaded".
using System;
using System.IO;
using System.Linq;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Single = 0,
        Additive = 1
    }

    public struct Scene
    {
        internal Scene(string path, int buildIndex)
        {
            this.path = path;
            this.buildIndex = buildIndex;
        }

        public string path { get; }
        public string name => path == null ? null : Path.GetFileNameWithoutExtension(path);
        public int buildIndex { get; }
        public bool isLoaded => path != null;
        public bool IsValid() { return path != null; }
    }

    public static class SceneManager
    {
        // The boot scene (the host builds its objects itself).
        static Scene active = new Scene("Start.unity", 0);

        static SceneManager()
        {
            Engine.Resetting += () => active = new Scene("Start.unity", 0);
        }

        public static Scene GetActiveScene() { return active; }

        static string Resolve(string sceneName)
        {
            if (string.Equals(sceneName, active.name, StringComparison.OrdinalIgnoreCase) || string.Equals(sceneName, active.path, StringComparison.OrdinalIgnoreCase))
                return active.path;
            return AssetBundle.GetAllLoadedAssetBundles().SelectMany(b => b.GetAllScenePaths()).FirstOrDefault(p =>
                string.Equals(p, sceneName, StringComparison.OrdinalIgnoreCase) || string.Equals(Path.GetFileNameWithoutExtension(p), sceneName, StringComparison.OrdinalIgnoreCase));
        }

        public static void LoadScene(string sceneName) { LoadScene(sceneName, LoadSceneMode.Single); }

        public static void LoadScene(string sceneName, LoadSceneMode mode)
        {
            string path = Resolve(sceneName);
            if (path == null)
            {
                Debug.LogError("Scene '" + sceneName + "' couldn't be loaded because it has not been added to the build settings or the AssetBundle has not been loaded.");
                return;
            }
            if (mode == LoadSceneMode.Single)
            {
                Engine.UnloadSceneObjects();
                active = new Scene(path, -1);
            }
        }

        public static AsyncOperation LoadSceneAsync(string sceneName) { return LoadSceneAsync(sceneName, LoadSceneMode.Single); }

        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
        {
            if (Resolve(sceneName) == null)
            {
                LoadScene(sceneName, mode);
                return null;
            }
            LoadScene(sceneName, mode);
            return AsyncOperation.Done(new AsyncOperation());
        }
    }
}
