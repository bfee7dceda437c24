using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// What a field scene would hold, built when the scene loads: the GameInfo with the player's start
/// point, a monster area ahead of it, the defence points, a portal and the leader (Warlock), the
/// PlayerController with the main camera; the pawns come from the test data bundle.
/// </summary>
public static class Field
{
    public static GameInfo Info
    {
        get { return PlayerInfo.GameInfo; }
    }

    public static PlayerPawn Player
    {
        get { return Singleton<PlayerInfo>.Instance.Player; }
    }

    /// <summary>From the lobby into the field of the key, as the Teleportation window does; progress
    /// may be set first.</summary>
    public static void Start(SceneKey key, Action<IngameData> progress = null)
    {
        Play.ToLobby();
        if (progress != null)
            progress(Singleton<PlayerInfo>.Instance.ingameData);
        foreach (KeyValuePair<PawnType, GameData.PawnStatInfo> pawn in GameData.PawnStatInfos)
        {
            pawn.Value.BundleName = "testpawns";
        }
        AssetBundles.AssetBundleManager.LoadAssetBundleAsync("testpawns");
        AssetBundles.AssetBundleManager.LoadAssetBundleAsync("effects");

        // Every field loaded from here on holds these objects.
        SceneManager.sceneLoaded -= Build;
        SceneManager.sceneLoaded += Build;
        Singleton<GameEngine>.Instance.ChangedScene(key);
        Play.Until(() => PlayerInfo.GameInfo != null && Player != null);
    }

    public static void Build(Scene scene, LoadSceneMode mode)
    {
        if (scene.name == GameData.SceneInfos[SceneKey.Lobby].SceneName)
            return;
        GameInfo info = new GameObject("GameInfo").AddComponent<GameInfo>();
        info.StartPlayerPoints = Point(info.transform, "StartPoint", Vector3.zero);

        Transform area = Point(info.transform, "Area", new Vector3(0, 0, 30));
        ExposureArea exposure = area.gameObject.AddComponent<ExposureArea>();
        exposure.Collider = area.gameObject.AddComponent<BoxCollider>();
        Transform spawns = Point(area, "SpawnPoints", area.position);
        Point(spawns, "Spawn1", new Vector3(2, 0, 30));
        Point(spawns, "Spawn2", new Vector3(-2, 0, 30));
        info.MonsterAreaInfos.Add(new GameInfo.MonsterAreaInfo
        {
            Area = exposure,
            SpawnTimer = 2,
            MaxSpawnCount = 4,
            BursCount = 2,
            PawnTypes = new PawnType[] { PawnType.Kobold },
        });

        info.DefensePointParent = Point(info.transform, "DefensePoints", Vector3.zero);
        Point(info.DefensePointParent, "North", new Vector3(0, 0, 40));
        Point(info.DefensePointParent, "South", new Vector3(0, 0, -40));

        Point(info.transform, "Portal", new Vector3(10, 0, 0)).gameObject.AddComponent<Portal>();

        info.NPC = Point(info.transform, "NPC", Vector3.zero).gameObject.AddComponent<NPCFactory>();
        info.NPC.NPCAreaInfos.Add(new NPCFactory.NPCAreaInfo
        {
            PawnTypes = PawnType.Warlock,
            SpawnPoint = Point(info.NPC.transform, "Leader", new Vector3(-10, 0, 0)),
        });

        GameObject controller = new GameObject("PlayerController");
        controller.AddComponent<PlayerController>();
        Point(controller.transform, "Main Camera", new Vector3(0, 8, -10)).gameObject.AddComponent<Camera>();
    }

    /// <summary>A monster made as an area or a wave makes one, standing at the point and facing the player.</summary>
    public static MonsterPawn Spawn(PawnType type, Vector3 position)
    {
        MonsterPawn monster = Info.CreateActor(type, position, Quaternion.LookRotation(Player.transform.position - position)) as MonsterPawn;
        GameData.PawnStatistics(monster, 0);
        Info.ingame.AddUnit(monster);
        return monster;
    }

    public static Transform Point(Transform parent, string name, Vector3 position)
    {
        Transform point = new GameObject(name).transform;
        point.SetParent(parent);
        point.position = position;
        return point;
    }

    /// <summary>The area's trigger, as the engine's physics sends it when the player walks in.</summary>
    public static void EnterArea(int index)
    {
        ExposureArea area = Info.MonsterAreaInfos[index].Area;
        typeof(ExposureArea).GetMethod("OnTriggerEnter", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(area, new object[] { Player.GetComponent<Collider>() });
    }
}
