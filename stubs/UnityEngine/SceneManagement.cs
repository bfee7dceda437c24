// Stand-in for the Unity engine: scene loading. No scenes are here: a load ends the old scene's
// objects (but those kept with DontDestroyOnLoad) and completes at once.
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public enum LoadSceneMode
    {
        Single,
        Additive,
    }

    public static class SceneManager
    {
        /// <summary>Raised once a scene has loaded; the host builds what the scene would hold here.</summary>
        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;

        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            Host.UnloadScene();
            sceneLoaded?.Invoke(new Scene { name = sceneName }, LoadSceneMode.Single);
            return new AsyncOperation { isDone = true };
        }
    }
}
