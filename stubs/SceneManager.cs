// Stand-in for Unity's scene loading: the scene asked for replaces the current one at the end of
// the frame, built by the builder that the host registered under its name (Host.Register).
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) => Host.pendingScene = sceneName;
    }
}
