/*
 * Base for scene loaders. Subclasses override LoadingStart and call SceneLoading to load the Unity
 * scene whose name comes from GameData.SceneInfos. LeaveScene clears GUI windows, effects and
 * sounds and resets the pause state and GameInfo.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;

public class SceneBase : MonoBehaviour 
{
    protected IEnumerator SceneLoading(SceneKey sceneKey)
    {
        // Cleared at the start of every scene load.
        PlayerInfo.IsGameEnd = false;

        AsyncOperation asyncOper = SceneManager.LoadSceneAsync(GameData.SceneInfos[sceneKey].SceneName);

        // Checks once per frame until the async load is done.
        while (!asyncOper.isDone)
        {
            yield return null;
        }
    }

    public virtual IEnumerator LoadingStart(SceneKey sceneKey)
    {
        yield return null;
    }

    public virtual void LeaveScene()
    {
        Singleton<GUIController>.Instance.RemoveAll(false);
        Singleton<EffectManager>.Instance.RemoveAll();
        Singleton<SoundManager>.Instance.RemoveAll();

        PlayerInfo.IsPause = false;
        PlayerInfo.GameInfo = null;
    }
}
