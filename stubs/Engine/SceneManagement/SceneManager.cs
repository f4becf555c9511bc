// Stand-in for UnityEngine.SceneManagement (Unity engine): no scene files exist, so loading a
// scene (synchronously) destroys every root object not kept by DontDestroyOnLoad and makes a
// new scene active that holds only the default "Main Camera" (tag MainCamera). The first
// scene, before any load, is "BoostScene" with no camera (the host creates its objects).
using System;
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single = 0, Additive = 1 }

    public struct Scene
    {
        readonly Engine.SceneData m_Data;
        internal Scene(Engine.SceneData data) { m_Data = data; }
        public string name => m_Data?.Name;
        public int buildIndex => m_Data?.BuildIndex ?? -1;
        public int handle => m_Data?.Handle ?? 0;
        public bool IsValid() => m_Data != null;
        public bool isLoaded => m_Data != null && (m_Data == Engine.ActiveSceneData || m_Data == Engine.DdolScene);
        public int rootCount => m_Data?.Roots.Count ?? 0;
        public GameObject[] GetRootGameObjects() => m_Data?.Roots.ToArray() ?? new GameObject[0];
        public static bool operator ==(Scene a, Scene b) => a.m_Data == b.m_Data;
        public static bool operator !=(Scene a, Scene b) => a.m_Data != b.m_Data;
        public override bool Equals(object o) => o is Scene s && s.m_Data == m_Data;
        public override int GetHashCode() => handle;
    }

    public static class SceneManager
    {
        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;
        public static int sceneCount => 1;
        public static int sceneCountInBuildSettings => Engine.BuildScenes.Count;
        public static Scene GetActiveScene() => new Scene(Engine.ActiveSceneData);

        public static void LoadScene(string sceneName) => LoadScene(sceneName, LoadSceneMode.Single);
        public static void LoadScene(string sceneName, LoadSceneMode mode)
        {
            if (mode == LoadSceneMode.Additive) throw new NotSupportedException("Additive scene loads are not part of the engine stand-in.");
            Engine.LoadScene(sceneName, Engine.BuildScenes.IndexOf(sceneName));
            sceneLoaded?.Invoke(GetActiveScene(), mode);
        }
        public static void LoadScene(int sceneBuildIndex) =>
            LoadScene(sceneBuildIndex >= 0 && sceneBuildIndex < Engine.BuildScenes.Count ? Engine.BuildScenes[sceneBuildIndex] : "Scene" + sceneBuildIndex);
        public static AsyncOperation LoadSceneAsync(string sceneName) { LoadScene(sceneName); return new AsyncOperation(); }
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex) { LoadScene(sceneBuildIndex); return new AsyncOperation(); }
    }
}
