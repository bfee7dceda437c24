using System.Collections;
using System.Collections.Generic;
using UnityEngine;

#if STEAMWORKS_WIN || STEAMWORKS_OSX || STEAMWORKS_LIN
using AOT;
using Steamworks;
#endif

public class GameEngine : Singleton<GameEngine>
{
    Dictionary<SceneKey, SceneBase> registScenes = new Dictionary<SceneKey, SceneBase>();
    SceneBase currScene;

    public SceneBase CurrScene
    {
        get { return currScene; }
    }

    public SceneKey CurrSceneKey { get; set; }

    public bool IsLoading { get; set; }

    public IEnumerator StartEngine()
    {
        
        Screen.sleepTimeout = SleepTimeout.NeverSleep;

        Application.targetFrameRate = 60;

        if(PlayerPrefs.HasKey("EffectSound"))
        {
            PlayerInfo.IsEffectSound = System.Convert.ToBoolean(PlayerPrefs.GetInt("EffectSound"));
        }
        else
        {
            PlayerInfo.IsEffectSound = true;
        }
        if (PlayerPrefs.HasKey("BackgroundSound"))
        {
            PlayerInfo.IsBackgroundSound = System.Convert.ToBoolean(PlayerPrefs.GetInt("BackgroundSound"));
        }
        else
        {
            PlayerInfo.IsBackgroundSound = true;
        }

        if (PlayerPrefs.HasKey("SoundVolume"))
        {
            PlayerInfo.SoundVolume = PlayerPrefs.GetFloat("SoundVolume");
        }
        else
        {
            PlayerInfo.SoundVolume = 50f;
        }


        if (PlayerPrefs.HasKey("MousesSensitivity"))
        {
            PlayerInfo.MousesSensitivity = PlayerPrefs.GetFloat("MousesSensitivity");
        }
        else
        {
            PlayerInfo.MousesSensitivity = 1f;
        }

        if (PlayerPrefs.HasKey("LanguageKey"))
        {
            PlayerInfo.CurrLanguage = (LanguageKey)PlayerPrefs.GetInt("LanguageKey");
        }
        else
        {
            PlayerInfo.CurrLanguage = LanguageKey.English;
        }

        AudioListener.volume = PlayerInfo.SoundVolume / 100f;

        GameData.InitScene();
        foreach (var info in GameData.SceneInfos)
        {
            if(info.Key == SceneKey.Lobby)
            {
                registScenes[info.Key] = gameObject.AddComponent<LobbyScene>();
	        }
	        else
	        {
	            registScenes[info.Key] = gameObject.AddComponent<FieldScene>();
	        }
        }

        foreach (var info in registScenes)
            info.Value.enabled = false;

        // AssetBundle
        yield return StartCoroutine(AssetBundleInitialize());

        // Steam
        if (SteamManager.Initialized)
        {
        }

        CurrSceneKey = SceneKey.Lobby;
        currScene = registScenes[CurrSceneKey];
        yield return StartCoroutine(currScene.LoadingStart(CurrSceneKey));
    }


    protected IEnumerator AssetBundleInitialize()
    {
        string path = "/AssetBundles/" + AssetBundles.Utility.GetPlatformName() + "/";
        AssetBundles.AssetBundleManager.SetSourceAssetBundleDirectory(path);
        AssetBundles.AssetBundleLoadManifestOperation op = AssetBundles.AssetBundleManager.Initialize();
        if (op != null)
            yield return StartCoroutine(op);
    }

    void OnInitComplete()
    {
        Debug.Log("OnInitComplete");
    }

    void OnHideUnity(bool isGameShown)
    {
        Debug.Log("OnHideUnity");
    }


    public void ChangedScene(SceneKey key)
    {
        if(currScene != null)
        {
            currScene.LeaveScene();
        }

        IsLoading = true;

        CurrSceneKey = key;
        currScene    = registScenes[CurrSceneKey];
        StartCoroutine(currScene.LoadingStart(CurrSceneKey));
    }

    public SceneBase GetScene(SceneKey key)
    {
        return registScenes[key];
    }



}
