// Stand-in for Unity's scene manager (namespace UnityEngine.SceneManagement). A load asked for is
// carried out at the end of the next frame, after that frame's Update (see Engine.Frame).
namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        public static void LoadScene(string sceneName) { Engine.RequestScene(sceneName); }

        public static void LoadScene(string sceneName, LoadSceneMode mode) { Engine.RequestScene(sceneName); }

        public static Scene GetActiveScene() { return new Scene { name = Engine.ActiveScene }; }
    }
}
