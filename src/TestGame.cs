/*
 * Test scene bootstrap, run by Unity: Start is a coroutine that loads the effects, sounds and gui
 * bundles, initializes sounds, loads one bundle per pawn stat entry, registers the in-game
 * windows, sets the scene key, initializes GameInfo and spawns an optional dummy monster. Update
 * then watches the DummyMonster field and respawns the monster whenever that value changes.
 */
using UnityEngine;
using System.Collections;
using AssetBundles;

public class TestGame : MonoBehaviour {

	public SceneKey SceneKey;
    private GameInfo gameInfo;
    public Transform PlayerPoints;
	public Transform DummyMonsterPoints1;
	public PawnType DummyMonster;
	public bool IsRun=false;

	private GamePawn monster;
	private Vector3 nextPoint;
	/// <summary>
	/// Type of the monster currently spawned; Update compares it with DummyMonster to detect a
	/// change.
	/// </summary>
	private PawnType currDemmyMonster;


	/// <summary>
	/// Each yield waits for one bundle load to finish, so bundles load one after another and Update
	/// runs meanwhile.
	/// </summary>
	IEnumerator Start () {		
		GameData.InitData();

		yield return AssetBundleManager.LoadAssetBundleAsync("effects", null);
		yield return AssetBundleManager.LoadAssetBundleAsync("sounds", null);
		yield return AssetBundleManager.LoadAssetBundleAsync("gui", null);

		string[] soundCliopKeys=new string[]{
			"Click1", "Click2", "Close", "Collection", "Fail", "SkillInit", "Success",
			"Selected1", "Error", "Defense", "Lost", "Win", 
			"LevelUp", "Buy", "Quest",  "Exp", "LobbyScene", "Reward"
		};
		Singleton<SoundManager>.Instance.InitSound(soundCliopKeys);

		foreach(var info in GameData.PawnStatInfos){
			yield return AssetBundleManager.LoadAssetBundleAsync(info.Value.BundleName, null);
		}

        Singleton<GUIController>.Instance.RegistWindow<Window_Ingame>("Ingame", WindowKey.Ingame, false);
        Singleton<GUIController>.Instance.RegistWindow<WindowBase>("DragIcon", WindowKey.DragIcon, false);
        Singleton<GUIController>.Instance.RegistWindow<Window_Teleportation>("Teleportation", WindowKey.Teleportation, false);
        Singleton<GUIController>.Instance.RegistWindow<Window_Quest>   ("Quest",       WindowKey.Quest, false);
        Singleton<GUIController>.Instance.RegistWindow<Window_Result>  ("Result",      WindowKey.Result, false);

        Singleton<GameEngine>.Instance.CurrSceneKey = SceneKey;

        // Needs a scene object named "GameInfo" that has a GameInfo component.
        PlayerInfo.GameInfo = GameObject.Find("GameInfo").GetComponent<GameInfo>();
        PlayerInfo.GameInfo.Init();
		
		if(DummyMonster!=PawnType.None){			
			currDemmyMonster=DummyMonster;
			monster=PlayerInfo.GameInfo.CreateActor(DummyMonster, DummyMonsterPoints1.position, Quaternion.identity)as GamePawn;
			GameData.PawnStatistics(monster,0);
			PlayerInfo.GameInfo.ingame.AddUnit(monster);
		}
	}

	void Update(){
		// Skips every frame until Start assigns GameInfo.
		if(PlayerInfo.GameInfo==null){
			return;
		}
		// Example: switching DummyMonster from a pawn type to None removes and destroys the old
		// monster, sets monster to null and spawns nothing.
		if(currDemmyMonster!=DummyMonster){
			if(monster!=null){
				PlayerInfo.GameInfo.ingame.SubUnit(monster);
				monster.Destroy();
			}

			currDemmyMonster=DummyMonster;
			if(DummyMonster==PawnType.None){
				monster=null;
				return;
			}
			monster=PlayerInfo.GameInfo.CreateActor(DummyMonster, DummyMonsterPoints1.position, Quaternion.identity)as GamePawn;
			GameData.PawnStatistics(monster,0);
			PlayerInfo.GameInfo.ingame.AddUnit(monster);
		}
	}
}
