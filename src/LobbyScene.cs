/*
 * Loads the lobby scene as a coroutine. While PlayerInfo.IsInit is false, it first does one-time
 * setup: asset bundles, sounds, game data, every GUI window and the player save. Progress goes to
 * the loading window through DoneTaskCount against a maximum of 4. When the scene has loaded and
 * the loading window is done, it opens the lobby, opens the language window for a new player, and
 * starts the lobby audio.
 */
using UnityEngine;
using System.Collections;

public class LobbyScene : SceneBase
{
    public override IEnumerator LoadingStart(SceneKey sceneKey)
    {
        // Sets time to normal speed before the lobby runs.
        Time.timeScale = 1f;
        bool isFirstGame = false;

        // There are three setup tasks plus the scene load. On later visits the else branch adds
        // all 3 at once, so the count still reaches 4.
        Window_Loading.MaxTaskCount = 4;
        Window_Loading.DoneTaskCount = 0;

        if (!PlayerInfo.IsInit)
        {
            yield return AssetBundles.AssetBundleManager.LoadAssetBundleAsync("gui");
        }

        Singleton<GUIController>.Instance.RegistWindow<Window_Loading>("Loading", WindowKey.Loading, true);

        if (!PlayerInfo.IsInit)
        {
            yield return AssetBundles.AssetBundleManager.LoadAssetBundleAsync("effects");
            yield return AssetBundles.AssetBundleManager.LoadAssetBundleAsync("sounds");

            // InitSound pulls every clip from the "sounds" bundle, so that bundle has to be loaded
            // first.
            Singleton<SoundManager>.Instance.InitSound(new string[] { "Click", "Quest", "Reward", "SkillInit", "SkillLearning",
                                                                      "Defense1", "Defense2", "Lost", "Win", "LobbyScene", "LobbyFire",
                                                                      "BirdsWind_01", "BirdsWind_02", "Drone_01", "Graveyard_01", "Night_02", 
                                                                      "Swamp_Frogs", "Wind", "Castle", "Ring"});

            GameData.InitData();

            Window_Loading.DoneTaskCount++;

            // Each pawn whose BundleName is non-empty has its bundle loaded in turn; empty names
            // are skipped.
            foreach (var stat in GameData.PawnStatInfos)
            {
                if (stat.Value.BundleName != "")
                    yield return AssetBundles.AssetBundleManager.LoadAssetBundleAsync(stat.Value.BundleName);
            }

            Window_Loading.DoneTaskCount++;

            Singleton<GUIController>.Instance.RegistWindow<Window_Languages>("Languages", WindowKey.Languages, false);
            Singleton<GUIController>.Instance.RegistWindow<Window_Lobby>("Lobby", WindowKey.Lobby, false);
            Singleton<GUIController>.Instance.RegistWindow<Window_Menu>("Menu", WindowKey.Menu, false);
            Singleton<GUIController>.Instance.RegistWindow<Window_Ranking>("Ranking", WindowKey.Ranking, false);
            Singleton<GUIController>.Instance.RegistWindow<Window_Result>("Result", WindowKey.Result, false);
            Singleton<GUIController>.Instance.RegistWindow<Window_Ingame>("Ingame", WindowKey.Ingame, false);
            Singleton<GUIController>.Instance.RegistWindow<WindowBase>("DragIcon", WindowKey.DragIcon, false);
            Singleton<GUIController>.Instance.RegistWindow<Window_Teleportation>("Teleportation", WindowKey.Teleportation, false);
            Singleton<GUIController>.Instance.RegistWindow<Window_Quest>("Quest", WindowKey.Quest, false);
            Singleton<GUIController>.Instance.RegistWindow<Window_Settings>("Settings", WindowKey.Settings, false);
            Singleton<GUIController>.Instance.RegistWindow<Window_MessageBox>("MessageBox", WindowKey.MessageBox, false);
            Singleton<GUIController>.Instance.RegistWindow<Window_SystemMessage>("SystemMessage", WindowKey.SystemMessage, false);

            // Set before the save check, so later lobby visits take the else branch and skip all
            // of this.
            PlayerInfo.IsInit = true;

            // A missing save and a save whose Version differs from PlayerInfo.Version both reset
            // the player. The || short-circuits, so ingameData is read only after LoadData
            // succeeds.
            if (!Singleton<PlayerInfo>.Instance.LoadData(SaveDataKey.IngameData) || Singleton<PlayerInfo>.Instance.ingameData.Version != PlayerInfo.Version)
            {
                isFirstGame = true;
                Singleton<PlayerInfo>.Instance.InitPlayer();
            }

            Window_Loading.DoneTaskCount++;
        }
        else
        {
            // Counts the three skipped setup tasks, so the progress total still matches
            // MaxTaskCount.
            Window_Loading.DoneTaskCount += 3;
        }

        yield return StartCoroutine(SceneLoading(sceneKey));

        Window_Loading.DoneTaskCount++;

        while (Window_Loading.isLoading)
            yield return null;

        Singleton<GUIController>.Instance.CloseWindow(WindowKey.Loading);
        Singleton<GUIController>.Instance.OpenWindow(WindowKey.Lobby);

        // Only a new or reset player gets the language window.
        if (isFirstGame)
            Singleton<GUIController>.Instance.OpenWindow(WindowKey.Languages);

        Singleton<SoundManager>.Instance.PlayBGM("LobbyScene", true, 0.4f);
        // LobbyFire plays as a looping sound beside the lobby background track.
        Singleton<SoundManager>.Instance.Play("LobbyFire", 0.4f, true);

        yield return null;
    }
}
