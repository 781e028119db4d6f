// Stand-in for UnityEngine.SceneManagement (Unity engine): a scene is built from the player's scene
// list <ProjectRoot>/stubs/Player/Scenes/<name>.scene; loads and unloads happen on the next frame.
using System.Collections.Generic;
using System.IO;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Single = 0,
        Additive = 1
    }

    internal sealed class SceneData
    {
        internal string name;
        internal bool loaded;
    }

    public struct Scene
    {
        internal readonly SceneData data;

        internal Scene(SceneData data)
        {
            this.data = data;
        }

        public bool isLoaded
        {
            get { return data != null && data.loaded; }
        }

        public GameObject[] GetRootGameObjects()
        {
            List<GameObject> roots = new List<GameObject>();
            foreach (GameObject go in EngineHost.LiveObjects())
            {
                if (data != null && go.transform.parentT == null && go.sceneData == data)
                {
                    roots.Add(go);
                }
            }
            return roots.ToArray();
        }
    }

    public static class SceneManager
    {
        internal static readonly List<SceneData> scenes = new List<SceneData>();
        internal static SceneData active;

        public static Scene GetSceneByName(string name)
        {
            return new Scene(Find(name));
        }

        public static void LoadScene(string sceneName, LoadSceneMode mode)
        {
            EngineHost.QueueSceneOp(() => LoadNow(sceneName, mode));
        }

        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
        {
            AsyncOperation op = new AsyncOperation();
            EngineHost.QueueSceneOp(() =>
            {
                try
                {
                    LoadNow(sceneName, mode);
                }
                finally
                {
                    op.done = true;
                }
            });
            return op;
        }

        /// <summary>
        /// Unity refuses to unload the last loaded scene. This stub unloads it too, which leaves no
        /// loaded scene and no active scene.
        /// </summary>
        public static AsyncOperation UnloadSceneAsync(string sceneName)
        {
            SceneData s = Find(sceneName);
            if (s == null)
            {
                Debug.LogError("Scene to unload is invalid: " + sceneName);
                return null;
            }
            AsyncOperation op = new AsyncOperation();
            EngineHost.QueueSceneOp(() =>
            {
                try
                {
                    UnloadNow(s);
                }
                finally
                {
                    op.done = true;
                }
            });
            return op;
        }

        private static SceneData Find(string name)
        {
            foreach (SceneData s in scenes)
            {
                if (s.name == name)
                {
                    return s;
                }
            }
            return null;
        }

        internal static void Reset()
        {
            scenes.Clear();
            active = null;
        }

        internal static void LoadNow(string name, LoadSceneMode mode)
        {
            string file = Path.Combine(EngineHost.ProjectRoot, "stubs", "Player", "Scenes", name + ".scene");
            if (!File.Exists(file))
            {
                Debug.LogError("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings (no " + file + ").");
                return;
            }
            if (mode == LoadSceneMode.Single)
            {
                foreach (SceneData old in scenes.ToArray())
                {
                    UnloadNow(old);
                }
            }
            SceneData s = new SceneData();
            s.name = name;
            s.loaded = true;
            scenes.Add(s);
            if (active == null)
            {
                active = s;
            }
            List<GameObject> built = PlainFile.Parse(File.ReadAllText(file), file).Build();
            foreach (GameObject go in built)
            {
                if (go.transform.parentT == null)
                {
                    go.sceneData = s;
                    go.isAsset = false;
                }
            }
            EngineHost.MakeLive(built);
        }

        internal static void UnloadNow(SceneData s)
        {
            if (!s.loaded)
            {
                return;
            }
            foreach (GameObject root in new Scene(s).GetRootGameObjects())
            {
                EngineHost.DestroyNow(root);
            }
            s.loaded = false;
            scenes.Remove(s);
            if (active == s)
            {
                active = scenes.Count > 0 ? scenes[0] : null;
            }
        }
    }
}
