/*
 * Runs the lobby screen, whose four buttons lead to play, exit, the menu window and the ranking
 * window. While the window is open it shows the Ghost pawn's model at a spawn point. OnPlay picks
 * the tutorial scene for a player whose quest index is still 0 and the castle scene otherwise.
 */
using UnityEngine;
using UnityEngine.UI;

public class Window_Lobby : WindowBase
{
    private Transform spawnPoint;
    private Text tPlay;

    GameObject hero;

	public override void Init(Transform parent)
	{
		base.Init(parent);

        spawnPoint = FindChildByTreePath(this.transform, "BGInfo", "SpawnPoint");

        Transform main = FindChildByTreePath(this.transform, "Main");

        FindChildByTreePath(main.transform, "Exit").GetComponent<Button>().onClick.AddListener(delegate()
        {
            OnExit();
        });

        FindChildByTreePath(main.transform, "Play").GetComponent<Button>().onClick.AddListener(delegate ()
        {
            OnPlay();
        });

        FindChildByTreePath(main.transform, "Menu").GetComponent<Button>().onClick.AddListener(delegate ()
        {
            OnMenu();
        });

        FindChildByTreePath(main.transform, "Ranking").GetComponent<Button>().onClick.AddListener(delegate ()
        {
            OnRanking();
        });

        tPlay = FindChildByTreePath(main.transform, "Play", "Text").GetComponent<Text>();

        // Called here as well as on language changes, so the Play label is set before the window
        // first opens; tPlay must already be assigned by this point.
        UpdateLocalize();
    }

    public override void OpenWindow()
    {
        base.OpenWindow();

        // The model is loaded from the asset bundle named in the Ghost entry of
        // GameData.PawnStatInfos and parented to spawnPoint. Each open creates a new instance.
        hero = GameObject.Instantiate(AssetBundles.AssetBundleManager.LoadAsset<GameObject>(
            GameData.PawnStatInfos[PawnType.Ghost].BundleName, 
            GameData.PawnStatInfos[PawnType.Ghost].PrefabName
            ), spawnPoint);

        // A local position of zero and an identity rotation place the model exactly at the spawn
        // point, facing the way it faces.
        hero.transform.localPosition = new Vector3(0, 0, 0);
        hero.transform.localRotation = Quaternion.identity;
    }

    public override void CloseWindow()
    {
        base.CloseWindow();

        if(hero != null)
        {
            GameObject.Destroy(hero);
        }
    }

    public override void UpdateLocalize()
    {
        tPlay.text = Localize_Base.Word(LocalizeKey.Start);
    }

    void OnPlay()
    {
        Singleton<SoundManager>.Instance.PlayFX("Click", 0.5f);

        // A QuestIndex of 0 sends the player to the tutorial; any other value, such as 3, goes to
        // the castle.
        if (Singleton<PlayerInfo>.Instance.ingameData.QuestIndex == 0)
        {
            Singleton<GameEngine>.Instance.ChangedScene(SceneKey.Tutorial);
        }
        else
        {
            Singleton<GameEngine>.Instance.ChangedScene(SceneKey.Castle);
        }
    }

    void OnExit()
    {
        Application.Quit();
    }

    void OnMenu()
    {
        Singleton<SoundManager>.Instance.PlayFX("Click", 0.5f);

        Singleton<GUIController>.Instance.OpenWindow(WindowKey.Menu);
    }

    void OnRanking()
    {
        Singleton<SoundManager>.Instance.PlayFX("Click", 0.5f);

        Singleton<GUIController>.Instance.OpenWindow(WindowKey.Ranking);
    }
}
