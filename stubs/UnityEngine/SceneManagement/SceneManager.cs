// Stands in for the Unity engine API (UnityEngine.SceneManagement: Scene, SceneManager, LoadSceneMode).
// Scenes are not here: loading one destroys the objects not kept by DontDestroyOnLoad and makes a blank root object named after the scene.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single = 0, Additive = 1 }

    public struct Scene
    {
        internal string m_Name;
        internal int m_Index;
        public string name => m_Name;
        public int buildIndex => m_Index;
        public bool isLoaded => m_Name != null;
        public bool IsValid() => m_Name != null;
        public string path => m_Name;
        public GameObject[] GetRootGameObjects() => World.Objects.Where(g => g.transform.m_Parent == null && !g.m_IsAsset).ToArray();
        public override string ToString() => m_Name;
    }

    public static class SceneManager
    {
        static Scene s_Active = new Scene { m_Name = "Main", m_Index = 0 };
        static readonly List<Scene> s_Loaded = new List<Scene> { new Scene { m_Name = "Main", m_Index = 0 } };

        public static event Action<Scene, LoadSceneMode> sceneLoaded;
        public static event Action<Scene> sceneUnloaded;
        public static event Action<Scene, Scene> activeSceneChanged;

        public static int sceneCount => s_Loaded.Count;
        public static int sceneCountInBuildSettings => s_Loaded.Count;
        public static Scene GetActiveScene() => s_Active;
        public static Scene GetSceneAt(int index) => s_Loaded[index];
        public static Scene GetSceneByName(string name) => s_Loaded.FirstOrDefault(s => s.m_Name == name);
        public static bool SetActiveScene(Scene scene) { var old = s_Active; s_Active = scene; activeSceneChanged?.Invoke(old, scene); return true; }

        public static void LoadScene(int sceneBuildIndex) => LoadScene("Scene" + sceneBuildIndex, LoadSceneMode.Single);
        public static void LoadScene(string sceneName) => LoadScene(sceneName, LoadSceneMode.Single);
        public static void LoadScene(int sceneBuildIndex, LoadSceneMode mode) => LoadScene("Scene" + sceneBuildIndex, mode);
        public static void LoadScene(string sceneName, LoadSceneMode mode)
        {
            var scene = new Scene { m_Name = sceneName, m_Index = s_Loaded.Count };
            if (mode == LoadSceneMode.Single)
            {
                foreach (var go in World.Objects.ToArray())
                    if (go.transform.m_Parent == null && !go.m_IsAsset && !go.m_DontDestroyOnLoad) World.DestroyNow(go);
                foreach (var s in s_Loaded) sceneUnloaded?.Invoke(s);
                s_Loaded.Clear();
                var old = s_Active;
                s_Active = scene;
                activeSceneChanged?.Invoke(old, scene);
                Time.s_LevelLoad = Time.time;
            }
            s_Loaded.Add(scene);
            GameObject.CreatePlaceholder(sceneName, false);
            sceneLoaded?.Invoke(scene, mode);
        }
        public static AsyncOperation LoadSceneAsync(string sceneName) { LoadScene(sceneName); return new AsyncOperation(); }
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode) { LoadScene(sceneName, mode); return new AsyncOperation(); }
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex) { LoadScene(sceneBuildIndex); return new AsyncOperation(); }
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex, LoadSceneMode mode) { LoadScene(sceneBuildIndex, mode); return new AsyncOperation(); }
        public static AsyncOperation UnloadSceneAsync(string sceneName)
        {
            int i = s_Loaded.FindIndex(s => s.m_Name == sceneName);
            if (i >= 0) { var s = s_Loaded[i]; s_Loaded.RemoveAt(i); sceneUnloaded?.Invoke(s); }
            return new AsyncOperation();
        }
    }
}
