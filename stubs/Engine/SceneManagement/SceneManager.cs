// Stand-in for UnityEngine.SceneManagement (Unity engine): no scene files exist, so loading a
// scene (synchronously) destroys every root object not kept by DontDestroyOnLoad and makes a
// new scene active that holds only the default "Main Camera" (tag MainCamera). The first
// scene, before any load, is "BoostScene" with no camera (the host creates its objects).
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        readonly Engine.SceneData m_Data;
        internal Scene(Engine.SceneData data) { m_Data = data; }
        public string name => m_Data?.Name;
    }

    public static class SceneManager
    {
        public static Scene GetActiveScene() => new Scene(Engine.ActiveSceneData);
        public static void LoadScene(string sceneName) => Engine.LoadScene(sceneName);
    }
}
