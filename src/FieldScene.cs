/*
 * Runs the loading of a field scene as a coroutine. It shows the loading window with one task,
 * waits for SceneBase.SceneLoading, and closes the window only once that window stops loading. It
 * then sets defense mode and a looping background track from the current scene key. Last, it finds
 * the GameInfo object in the new scene and initializes it.
 */
using UnityEngine;
using System.Collections;

public class FieldScene : SceneBase
{
    public override IEnumerator LoadingStart(SceneKey sceneKey)
    {
        // The single task is the scene load itself, marked done after SceneLoading returns.
        Window_Loading.MaxTaskCount = 1;
        Window_Loading.DoneTaskCount = 0;
        Singleton<GUIController>.Instance.RegistWindow<Window_Loading>("Loading", WindowKey.Loading, true);

        yield return StartCoroutine(SceneLoading(sceneKey));

        Window_Loading.DoneTaskCount++;
        // isLoading belongs to Window_Loading, so the window is not closed while it still reports
        // progress.
        while (Window_Loading.isLoading)
            yield return null;

        Singleton<GUIController>.Instance.CloseWindow(WindowKey.Loading);

        // The current key comes from GameEngine, not from the sceneKey parameter.
        int sceneIndex = (int)Singleton<GameEngine>.Instance.CurrSceneKey;
        // Keys numerically below Lobby with remainder 2 when divided by 3 count as defense stages:
        // value 5 (5 % 3 == 2) qualifies, value 4 does not. This depends on the numeric order of
        // SceneKey.
        if (sceneIndex < (int)SceneKey.Lobby && sceneIndex % 3 == 2)
        {
            PlayerInfo.IsDefense = true;
            Singleton<SoundManager>.Instance.PlayBGM("Defense1", true, 0.15f);
        }
        else
        {
            PlayerInfo.IsDefense = false;

            // Scene keys not listed reach default, and no background track is started for them.
            switch (Singleton<GameEngine>.Instance.CurrSceneKey)
            {
                case SceneKey.Castle:
                {
                    Singleton<SoundManager>.Instance.PlayBGM("Castle", true, 0.6f);
                }
                break;

                case SceneKey.RuinedCastle_Recapture:
                case SceneKey.HugeWasteland_LonelyHunter:
                case SceneKey.HugeWasteland_TheThreatOfUnderground:
                case SceneKey.Tutorial:
                {
                    Singleton<SoundManager>.Instance.PlayBGM("Wind", true, 0.4f);
                }
                break;

                case SceneKey.RuinedCastle_DarkDungeon:
                {
                    Singleton<SoundManager>.Instance.PlayBGM("Ring", true, 0.6f);
                }
                break;

                case SceneKey.MeadowOfWind_Infested:
                case SceneKey.MeadowOfWind_Antiquity:
                {
                    Singleton<SoundManager>.Instance.PlayBGM("BirdsWind_01", true, 0.3f);
                }
                break;

                case SceneKey.GorgonLake_SecuringAFoothold:
                case SceneKey.GorgonLake_MagicTower:
                {
                    Singleton<SoundManager>.Instance.PlayBGM("BirdsWind_02", true, 0.3f);
                }
                break;

                case SceneKey.GiantForest_WelcomeToTheJungle:
                case SceneKey.GiantForest_Supreme:
                {
                    Singleton<SoundManager>.Instance.PlayBGM("Swamp_Frogs", true, 0.25f);
                }
                break;

                case SceneKey.TombOfTheDead_ReanimatedCorpse:
                case SceneKey.TombOfTheDead_IntoTheDark:
                {
                    Singleton<SoundManager>.Instance.PlayBGM("Graveyard_01", true, 0.3f);
                }
                break;

                case SceneKey.SwampOfDeath_DarkWhispers:
                case SceneKey.SwampOfDeath_FootstepsOfDestruction:
                {
                    Singleton<SoundManager>.Instance.PlayBGM("Night_02", true, 0.3f);
                }
                break;

                default:
                break;
            }
        }

        // This must come after SceneLoading so the new scene is active, and that scene needs an
        // object named "GameInfo" with a GameInfo component.
        PlayerInfo.GameInfo = GameObject.Find("GameInfo").GetComponent<GameInfo>();
        PlayerInfo.GameInfo.Init();

        yield return null;
    }
}
