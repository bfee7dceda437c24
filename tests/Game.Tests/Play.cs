using System;
using System.Collections;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A fresh player for each test: the engine's objects, the game's static state and a new save
/// folder; then the start as the engine does it, and frames.
/// </summary>
public static class Play
{
    /// <summary>A new player with an empty save folder.</summary>
    public static void Reset()
    {
        Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
        Restart();
    }

    /// <summary>The player closed and opened again: what was saved stays.</summary>
    public static void Restart()
    {
        Host.Reset();
        UnityEngine.SceneManagement.SceneManager.sceneLoaded -= Field.Build;
        Steamworks.LeaderboardStore.Reset();
        PlayerInfo.IsInit = false;
        PlayerInfo.IsPause = false;
        PlayerInfo.IsGameEnd = false;
        PlayerInfo.IsDefense = false;
        PlayerInfo.GameInfo = null;
        Window_Loading.isLoading = false;
        // GameData.InitData adds to its lists on every run.
        foreach (FieldInfo field in typeof(GameData).GetFields(BindingFlags.Public | BindingFlags.Static))
            if (field.GetValue(null) is IList list && !(field.GetValue(null) is Array))
                list.Clear();
    }

    /// <summary>The gui bundle alone, as GameEngine and LobbyScene load it, for tests of single windows.</summary>
    public static void LoadGui()
    {
        AssetBundles.AssetBundleManager.SetSourceAssetBundleDirectory("/AssetBundles/" + AssetBundles.Utility.GetPlatformName() + "/");
        AssetBundles.AssetBundleManager.Initialize();
        AssetBundles.AssetBundleManager.LoadAssetBundleAsync("gui");
    }

    /// <summary>Starts the game as the engine does and runs frames until the lobby is open.</summary>
    public static void ToLobby()
    {
        new GameObject("Launcher").AddComponent<Launcher>();
        Until(() => Window(WindowKey.Lobby) != null);
    }

    public static void Frames(int count)
    {
        for (int i = 0; i < count; i++)
            Host.Step();
    }

    public static void Until(Func<bool> done, int limit = 2000)
    {
        for (int i = 0; i < limit && !done(); i++)
            Host.Step();
        Assert.True(done(), "not reached in " + limit + " frames; log:\n" + string.Join("\n", Debug.Lines));
    }

    public static WindowBase Window(WindowKey key)
    {
        return Singleton<GUIController>.Instance.GetOpenWindow(key);
    }

    public static T Find<T>(WindowBase window, params string[] path) where T : Component
    {
        return WindowBase.FindChildByTreePath(window.transform, path).GetComponent<T>();
    }

    public static void Click(WindowBase window, params string[] path)
    {
        Find<UnityEngine.UI.Button>(window, path).onClick.Invoke();
    }
}
