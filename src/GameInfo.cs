/*
 * Runs a level: it builds and pools actors, updates them each frame and drives monster spawning in
 * one of two modes. On ordinary maps each MonsterAreaInfo keeps a monster budget. It fills that
 * budget while a player is inside its ExposureArea and refills it slowly while the area is empty.
 * On defense maps, timed waves load from GameData every 30 seconds and spawn at defense points
 * near the player. Update does nothing until Init has set PC. Spawning and despawning go through
 * CreateActor and RemoveActor, which share the pawns pool and the activePawns list.
 */
using System.Collections.Generic;
using UnityEngine;

public class GameInfo : MonoBehaviour
{
    /// <summary> 由此类生成Pawn </summary>
    private Dictionary<PawnType, GameObject> pawnInstances = new Dictionary<PawnType, GameObject>();
    /// <summary> 失活的 Pawns </summary>
    private Dictionary<PawnType, List<GameObject>> pawns = new Dictionary<PawnType, List<GameObject>>();
    /// <summary> 活动的 Pawns </summary>
    [HideInInspector] public List<GameActor> activePawns = new List<GameActor>();
    /// <summary> 玩家操作器 </summary>
    [HideInInspector] public PlayerController PC;
    /// <summary> UI </summary>
    [HideInInspector] public Window_Ingame ingame;
    /// <summary> 玩家的出生位置 </summary>
    public Transform StartPlayerPoints;
    /// <summary> 保卫城 防御方向出现位置 </summary>
    private List<Transform> DefensePoints = new List<Transform>();
    /// <summary> 区域怪物生成点 </summary>
    public List<MonsterAreaInfo> MonsterAreaInfos = new List<MonsterAreaInfo>();
    /// <summary> 村民生成相关 </summary>
    public NPCFactory NPC;

    /// <summary> 保卫城中的防御点 </summary>
    public Transform DefensePointParent;
    /// <summary> 防御城的难易度 </summary>
    private int defenseLevel;
    /// <summary> 防御城当前波次 </summary>
    public int defenseStage;
    /// <summary> 防御城时间 </summary>
    private float defenseTimer;
    /// <summary> 防御城时，怪物计数器 </summary>
    private int defenseMonsterCount;
    /// <summary>
    /// Set true by Death once a defense boss dies.
    /// </summary>
    [HideInInspector] public bool IsDefensEnd;

    /// <summary>
    /// Wave data for the current defense stage. It stays null until defenseTimer first reaches
    /// zero, which is how Update tells that stage 0 has not loaded yet.
    /// </summary>
    private GameData.DefenseInfo DInfo;
    /// <summary>
    /// One tracking entry for each spawn rule of DInfo, rebuilt whenever a new stage loads.
    /// </summary>
    private List<DefenseStageInfo> DSInfos = new List<DefenseStageInfo>();
    /// <summary>
    /// Spawn progress for one GameData spawn rule. SpawnTimer counts time since the last burst and
    /// SpawnCount counts monsters spawned so far. IsFirst turns true once the FirstTime delay has
    /// passed; after that, bursts follow every SpawnTime.
    /// </summary>
    private class DefenseStageInfo
    {
        public GameData.DefenseStageInfo DSInfo;
        public float SpawnTimer;
        public int SpawnCount;
        public bool IsFirst;

        public DefenseStageInfo(GameData.DefenseStageInfo dsInfo)
        {
            DSInfo = dsInfo;
            IsFirst = false;
        }
    }

    /// <summary>
    /// Monster spawner for one ExposureArea on ordinary maps. CurrSpawnCount is how many monsters
    /// should stand in the area while a player is there, and monsters holds those that do. Deaths
    /// lower this budget and time raises it again by BursCount. An optional boss of OncePawnType is
    /// spawned once in Init and is shown only once someone enters.
    /// </summary>
    [System.Serializable]
    public class MonsterAreaInfo
    {
        [HideInInspector] public GameInfo gameInfo;
        /// <summary>
        /// Number of players inside the area, raised by OnEnter and lowered by OnExit; zero means
        /// the area is empty.
        /// </summary>
        [HideInInspector] public int areaCount;
        public ExposureArea Area;
        [HideInInspector] public List<Transform> spawnPoints = new List<Transform>();
        [HideInInspector] public List<MonsterPawn> monsters = new List<MonsterPawn>();
        /// <summary>
        /// Boss spawned once in Init; it is cleared on death and never spawned again.
        /// </summary>
        private MonsterPawn oncePawn;
        public PawnType OncePawnType = PawnType.None;
        public float SpawnTimer;
        [HideInInspector] public float timer;
        public int MaxSpawnCount;
        [HideInInspector] public int CurrSpawnCount;
        public int BursCount;
        public PawnType[] PawnTypes;

        /// <summary>
        /// PlayerInfo.GameInfo and its ingame window must already be set, because a boss spawn here
        /// goes through both; GameInfo.Init sets them before calling this.
        /// </summary>
        public void Init(GameInfo info)
        {
            areaCount = 0;
            gameInfo = info;
            // The budget starts full, so the first entry spawns MaxSpawnCount monsters.
            CurrSpawnCount = MaxSpawnCount;
            // Spawn points are the children of the area's first child, and that holder object is
            // hidden below.
            Transform tr = Area.transform.GetChild(0);
            for (int i = 0; i < tr.childCount; ++i)
            {
                spawnPoints.Add(tr.GetChild(i));
            }
            if (OncePawnType != PawnType.None)
            {
                SpawnPawn(OncePawnType);
            }
            tr.gameObject.SetActive(false);
            Area.onEnter = OnEnter;
            Area.onExit = OnExit;
            Area.Init();
        }

        /// <summary>
        /// Work happens only while the budget is below MaxSpawnCount, that is after at least one
        /// death lowered it; tutorial scenes skip it entirely.
        /// </summary>
        public void MyUpdate()
        {
            if (Singleton<GameEngine>.Instance.CurrSceneKey == SceneKey.Tutorial)
            {
                return;
            }
            if (MaxSpawnCount > CurrSpawnCount)
            {
                timer += Time.deltaTime;
                if (timer >= SpawnTimer)
                {
                    // timer keeps its overshoot: with SpawnTimer 10, a reading of 10.3 leaves 0.3
                    // for the next period.
                    timer -= SpawnTimer;
                    // Empty area: recover BursCount of the budget, capped at the max, so Max 10,
                    // Curr 7 and BursCount 2 give 9 now and 10 one period later. Idle, targetless
                    // monsters within about 6.3 units of their start (squared distance under 40)
                    // are despawned. They leave the list without lowering the budget, so the next
                    // entry respawns them.
                    if (areaCount == 0)
                    {
                        CurrSpawnCount += BursCount;
                        if (CurrSpawnCount > MaxSpawnCount)
                        {
                            CurrSpawnCount = MaxSpawnCount;
                        }
                        // The index advances only when nothing was removed, so the element shifted
                        // into slot i is checked as well.
                        for (int i = 0; i < monsters.Count;)
                        {
                            if (monsters[i].CurrState == GameActor.PawnStates.Idle && monsters[i].targetPawn == null)
                            {
                                if ((monsters[i].startPosition - monsters[i].transform.position).sqrMagnitude < 40.0f)
                                {
                                    gameInfo.ingame.SubUnit(monsters[i]);
                                    gameInfo.RemoveActor(monsters[i]);
                                    monsters.RemoveAt(i);
                                    continue;
                                }
                            }
                            ++i;
                        }
                        // A resting boss near its start is hidden rather than pooled, and OnEnter
                        // shows it again; the return ends this period's work.
                        if (oncePawn != null && oncePawn.CurrState == GameActor.PawnStates.Idle && oncePawn.targetPawn == null)
                        {
                            if ((oncePawn.startPosition - oncePawn.transform.position).sqrMagnitude < 40.0f)
                            {
                                oncePawn.gameObject.SetActive(false);
                                return;
                            }
                        }
                    }
                    else
                    {   // 플레이어가 들어오면 SpawnCount만큼 스폰한다.
                        // Player inside: spawn up to BursCount monsters. After each spawn the
                        // budget is resynced to the live count, and spawning stops at
                        // MaxSpawnCount.
                        for (int i = 0; i < BursCount; ++i)
                        {
                            int r = Random.Range(0, PawnTypes.Length);
                            SpawnPawn(PawnTypes[r]);
                            CurrSpawnCount = monsters.Count;
                            if (CurrSpawnCount >= MaxSpawnCount)
                            {
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The boss is cleared without touching the budget. An ordinary monster is removed and
        /// lowers the budget by one, which lets MyUpdate start refilling it. A dead pawn of
        /// OncePawnType that is not the tracked boss changes nothing.
        /// </summary>
        public void OnDeath(GamePawn pawn)
        {
            if (oncePawn == pawn)
            {  // 보스몹이 사망하면
                oncePawn = null;
                return;
            }
            else if (pawn.PawnType != OncePawnType)
            {
                for (int i = 0; i < monsters.Count; ++i)
                {
                    if (monsters[i] == pawn)
                    {
                        monsters.RemoveAt(i);
                        CurrSpawnCount--;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Picks a random spawn point and yaw, then gets the actor from the pool or as a new
        /// instance via CreateActor.
        /// </summary>
        private void SpawnPawn(PawnType type)
        {
            int index = Random.Range(0, spawnPoints.Count);
            Vector3 pos = spawnPoints[index].position;
            Quaternion qut = Quaternion.Euler(0.0f, Random.Range(0.0f, 365.0f), 0.0f);
            MonsterPawn pawn = PlayerInfo.GameInfo.CreateActor(type, pos, qut) as MonsterPawn;

            pawn.AreaInfo = this;
            // Ordinary monsters get base stats and join the list. A pawn of OncePawnType becomes
            // the boss, with stat tier 2 and DropBonus 10 for Chimera or Reaper, otherwise tier 1
            // and 5. It stays hidden until OnEnter.
            if (type != OncePawnType)
            {
                GameData.PawnStatistics(pawn, 0);
                monsters.Add(pawn);
                PlayerInfo.GameInfo.ingame.AddUnit(pawn);
            }
            else
            {   // 보스객체 생성
                if (OncePawnType == PawnType.Chimera || OncePawnType == PawnType.Reaper)
                {
                    GameData.PawnStatistics(pawn, 2);
                    pawn.DropBonus = 10;
                }
                else
                {
                    GameData.PawnStatistics(pawn, 1);
                    pawn.DropBonus = 5;
                }
                PlayerInfo.GameInfo.ingame.AddUnit(pawn);
                PlayerInfo.GameInfo.ingame.AddPoint(pawn);
                oncePawn = pawn;
                oncePawn.gameObject.SetActive(false);
                pawn.IsBoss = true;
            }
        }

        /// <summary>
        /// Only the first player in triggers a respawn. The gap between the budget and the live
        /// list is filled, so a budget of 8 with 5 alive spawns 3, and a living boss is shown.
        /// </summary>
        public void OnEnter()
        {
            areaCount++;
            if (areaCount == 1)
            {   // 몬스터 리스폰
                int cnt = CurrSpawnCount - monsters.Count;
                for (int i = 0; i < cnt; ++i)
                {
                    int r = Random.Range(0, PawnTypes.Length);
                    SpawnPawn(PawnTypes[r]);
                }
                if (oncePawn != null)
                {   // 보스몹 리스폰
                    oncePawn.gameObject.SetActive(true);
                }
            }
        }

        public void OnExit()
        {
            // Nothing is despawned here; once the count is zero, MyUpdate clears idle monsters on
            // later periods.
            areaCount--;
        }
    }

    /// <summary> Pawn을 생성 </summary>
    public virtual void Init()
    {
        // In the Castle scene, kill progress for the current quest is reset to zero and saved
        // unless it exactly matches the quest's KillCount.
        if (Singleton<GameEngine>.Instance.CurrSceneKey == SceneKey.Castle)
        {
            if (GameData.Quests[Singleton<PlayerInfo>.Instance.ingameData.QuestIndex].KillCount != Singleton<PlayerInfo>.Instance.ingameData.QuestKills)
            {
                Singleton<PlayerInfo>.Instance.ingameData.QuestKills = 0;
                Singleton<PlayerInfo>.Instance.SaveData(SaveDataKey.IngameData);
            }
        }

        // The ingame window must exist before the areas initialise below, since boss spawns
        // register with it.
        ingame = Singleton<GUIController>.Instance.OpenWindow(WindowKey.Ingame) as Window_Ingame;
        Singleton<GUIController>.Instance.OpenWindow(WindowKey.SystemMessage);

        // 퀘스트창을 연다.
        if (Singleton<PlayerInfo>.Instance.ingameData.QuestIndex + 1 < GameData.Quests.Count)
        {
            Singleton<GUIController>.Instance.OpenWindow(WindowKey.Quest);
        }
        // Set before the areas initialise because SpawnPawn reaches CreateActor through this
        // static field.
        PlayerInfo.GameInfo = this;
        for (int i = 0; i < MonsterAreaInfos.Count; ++i)
        {
            MonsterAreaInfos[i].Init(this);
        }
        Singleton<PlayerInfo>.Instance.Player = CreateActor(PawnType.Ghost, StartPlayerPoints.position, StartPlayerPoints.rotation) as PlayerPawn;
        // Update returns early while PC is null, so per-frame work starts only after this lookup
        // and its Init.
        PC = GameObject.Find("PlayerController").GetComponent<PlayerController>();
        PC.Init();
        ingame.AddPoint(Singleton<PlayerInfo>.Instance.Player);

        if (PlayerInfo.IsDefense)
        {
            // Integer division of the scene key's number, so key 7 gives level 2.
            defenseLevel = ((int)Singleton<GameEngine>.Instance.CurrSceneKey) / 3;
            // Starting at -5 delays stage 0 by five seconds; Update loads it when the timer
            // reaches zero.
            defenseTimer = -5.0f;
            for (int i = 0; i < DefensePointParent.childCount; ++i)
            {
                DefensePoints.Add(DefensePointParent.GetChild(i));
            }
            // Only the point transforms are kept, and their holder object is hidden.
            DefensePointParent.gameObject.SetActive(false);
        }
        if (NPC != null)
        {
            NPC.InitFactory();
        }
    }

    // 게임 일시정지
    public void Pause(bool isValue)
    {
        // Actors whose objects are inactive, such as pooled monsters and a hidden boss, are
        // skipped.
        for (int i = 0; i < activePawns.Count; ++i)
        {
            if (activePawns[i].gameObject.activeSelf)
            {
                activePawns[i].Pause(isValue);
            }
        }
    }

    private void Update()
    {
        // Nothing advances while loading, while paused, or before Init has set PC.
        if (Singleton<GameEngine>.Instance.IsLoading || PlayerInfo.IsPause)
        {
            return;
        }
        if (PC == null)
        {
            return;
        }
        // Effects, sounds, the controller and each active actor are updated in this order every
        // frame.
        Singleton<EffectManager>.Instance.UpdateEffects();
        Singleton<SoundManager>.Instance.UpdateSounds();
        PC.MyUpdate();
        for (int i = 0; i < activePawns.Count; ++i)
        {
            if (activePawns[i].gameObject.activeSelf)
            {
                activePawns[i].MyUpdate();
            }
        }

        // A rebirth swaps the player for a fresh Ghost at the same position and rotation, carrying
        // over HP, MP and skill cooldowns. The cooldowns are copied into a new dictionary before
        // the old actor is removed.
        if (Singleton<PlayerInfo>.Instance.Player.IsRebirth)
        {
            Vector3 pos = Singleton<PlayerInfo>.Instance.Player.transform.position;
            Quaternion qut = Singleton<PlayerInfo>.Instance.Player.transform.rotation;
            int hp = Singleton<PlayerInfo>.Instance.Player.currHP;
            int mp = Singleton<PlayerInfo>.Instance.Player.currMP;
            Dictionary<uint, float> times = new Dictionary<uint, float>();
            foreach (var kv in Singleton<PlayerInfo>.Instance.Player.skillDelayTimes)
            {
                times[kv.Key] = kv.Value;
            }
            ingame.SubUnit(Singleton<PlayerInfo>.Instance.Player);
            RemoveActor(Singleton<PlayerInfo>.Instance.Player);
            Singleton<PlayerInfo>.Instance.Player = CreateActor(PawnType.Ghost, pos, qut) as PlayerPawn;
            Singleton<PlayerInfo>.Instance.Player.currHP = hp;
            Singleton<PlayerInfo>.Instance.Player.currMP = mp;
            foreach (var kv in times)
            {
                Singleton<PlayerInfo>.Instance.Player.skillDelayTimes[kv.Key] = kv.Value;
            }
            ingame.AddPoint(Singleton<PlayerInfo>.Instance.Player);
        }

        if (NPC != null)
        {
            NPC.MyUpdate();
        }

        if (PlayerInfo.IsDefense)
        {   // 방어맵
            // The timer runs continuously. Each time it passes 30 it sheds 30 and the next stage
            // loads, so stage n starts about 5 + 30n seconds in.
            defenseTimer += Time.deltaTime;
            if (DInfo != null)
            {
                // An entry stops once it has spawned its SpawnCount; bursts are added whole, so the
                // last burst can pass that count.
                for (int i = 0; i < DSInfos.Count; ++i)
                {
                    if (DSInfos[i].SpawnCount < DSInfos[i].DSInfo.SpawnCount)
                    {
                        DSInfos[i].SpawnTimer += Time.deltaTime;
                        // Before its first burst a rule waits FirstTime, and afterwards SpawnTime.
                        // At most one burst fires per frame and the overshoot is kept, so
                        // FirstTime 2 with SpawnTime 3 bursts at 2, 5 and 8 seconds.
                        if ((!DSInfos[i].IsFirst && DSInfos[i].DSInfo.FirstTime <= DSInfos[i].SpawnTimer) ||
                            (DSInfos[i].IsFirst && DSInfos[i].DSInfo.SpawnTime <= DSInfos[i].SpawnTimer))
                        {
                            if (!DSInfos[i].IsFirst)
                            {
                                DSInfos[i].SpawnTimer -= DSInfos[i].DSInfo.FirstTime;
                                DSInfos[i].IsFirst = true;
                            }
                            else
                            {
                                DSInfos[i].SpawnTimer -= DSInfos[i].DSInfo.SpawnTime;
                            }
                            //소환
                            for (int j = 0; j < DSInfos[i].DSInfo.BurstCount; ++j)
                            {
                                var r = Random.Range(0, DSInfos[i].DSInfo.Type.Length);
                                DefenseSpawn(DSInfos[i].DSInfo.Type[r], 1);
                                DSInfos[i].SpawnCount++;
                            }
                        }
                    }
                }
                // defenseStage is the index of the next stage to load; it is 1 right after stage
                // 0.
                if (defenseTimer >= 30.0f)
                {   // 스테이지 30초 후 다음 스테이지
                    defenseTimer -= 30.0f;
                    DSInfos.Clear();
                    DInfo = GameData.GetDefenseInfo(defenseLevel, defenseStage);
                    for (int i = 0; i < DInfo.StageInfos.Count; ++i)
                    {
                        DSInfos.Add(new DefenseStageInfo(DInfo.StageInfos[i]));
                        // New entries inherit the timer's leftover, so time past the 30-second
                        // mark counts toward their first burst.
                        DSInfos[i].SpawnTimer = defenseTimer;
                    }
                    defenseStage++;
                    return;
                }
            }
            else if (defenseTimer >= 0.0f)
            {   // 스테이지 0
                // Stage 0 loads once defenseTimer first reaches zero; DInfo is null only before
                // this point.
                DSInfos.Clear();
                DInfo = GameData.GetDefenseInfo(defenseLevel, 0);
                for (int i = 0; i < DInfo.StageInfos.Count; ++i)
                {
                    DSInfos.Add(new DefenseStageInfo(DInfo.StageInfos[i]));
                    DSInfos[i].SpawnTimer = defenseTimer;
                }
                defenseStage = 1;
                return;
            }
        }
        else
        {
            // Area spawners run only on ordinary maps.
            for (int i = 0; i < MonsterAreaInfos.Count; ++i)
            {
                MonsterAreaInfos[i].MyUpdate();
            }
        }
    }

    public void Death(GameActor pawn)
    {
        // Types below MonsterMaxCount are ignored. On ordinary maps only types above it reach
        // their area, so a type equal to MonsterMaxCount does nothing there.
        if (pawn.PawnType < PawnType.MonsterMaxCount) return;
        if (PlayerInfo.IsDefense == false)
        {   // 지역맵에서 죽음
            if (pawn.PawnType > PawnType.MonsterMaxCount)
            {   // 몬스터가 사망했을 때
                MonsterPawn monster = pawn as MonsterPawn;
                monster.AreaInfo.OnDeath(monster);
            }
        }
        else
        {
            // On defense maps every death lowers the live wave count. A boss with a type below
            // BossMaxCount ends the map as a win.
            MonsterPawn monster = pawn as MonsterPawn;
            defenseMonsterCount--;
            if (monster.IsBoss && monster.PawnType < PawnType.BossMaxCount)
            {
                (Singleton<GUIController>.Instance.OpenWindow(WindowKey.Result) as Window_Result).Result(true);
                IsDefensEnd = true;
            }
        }
    }

    /// <summary> 액터 생성 </summary>
    public GameActor CreateActor(PawnType type, Vector3 startPosition, Quaternion startRotation)
    {
        GameObject obj = null;
        GameActor actor = null;
        // Three sources, tried in order: a pooled object of this type, a new instance of a cached
        // prefab, or a prefab first loaded from the asset bundle named in GameData.PawnStatInfos.
        // Only new instances join activePawns, because pooled ones never left it.
        if (pawns.ContainsKey(type) && pawns[type].Count > 0)
        {   // 저장 되어있던 오브젝트 반환
            obj = pawns[type][0];
            pawns[type].RemoveAt(0);
            // Kept inactive while it is moved, so it becomes active only at its new position.
            obj.SetActive(false);
            actor = obj.GetComponent<GameActor>();
        }
        else if (pawnInstances.ContainsKey(type))
        {   // 원본에서 생성
            obj = Instantiate(pawnInstances[type]);
            obj.SetActive(false);
            actor = obj.GetComponent<GameActor>();
            actor.PawnType = type;
            activePawns.Add(actor);
        }
        else
        {   // 처음 생성
            pawnInstances[type] = AssetBundles.AssetBundleManager.LoadAsset<GameObject>(GameData.PawnStatInfos[type].BundleName, GameData.PawnStatInfos[type].PrefabName);
            if (pawnInstances[type] == null)
            {
                Debug.LogError("ActorManager.ActiveActor actor null Name = " + GameData.PawnStatInfos[type].BundleName + ", " + GameData.PawnStatInfos[type].PrefabName);
            }
            pawns[type] = new List<GameObject>();
            obj = Instantiate(pawnInstances[type]);
            obj.SetActive(false);
            actor = obj.GetComponent<GameActor>();
            actor.PawnType = type;
            activePawns.Add(actor);
        }
        if (obj == null)
        {
            return null;
        }
        obj.transform.position = startPosition;
        obj.transform.rotation = startRotation;
        obj.SetActive(true);
        // Init runs on every creation, pooled or new, after the object is active.
        actor.Init(this);
        return actor;
    }

    /// <summary> 액터를 제거 </summary>
    public void RemoveActor(GameActor actor)
    {
        actor.gameObject.SetActive(false);
        // Types above MonsterMaxCount are pooled: hidden, queued in pawns and left in activePawns.
        // All other actors are dropped from activePawns and destroyed.
        if (actor.PawnType > PawnType.MonsterMaxCount)
        {   // 몬스터를 제거할때 저장 해두었다가 사용한다.
            if (!pawns.ContainsKey(actor.PawnType))
            {
                pawns[actor.PawnType] = new List<GameObject>();
            }
            pawns[actor.PawnType].Add(actor.gameObject);
        }
        else
        {   // 몬스터를 제외한 다른 것은 그냥 제거
            for (int i = 0; i < activePawns.Count; ++i)
            {
                if (activePawns[i] == actor)
                {
                    activePawns.RemoveAt(i);
                    break;
                }
            }
            Destroy(actor.gameObject);
        }
    }

    /// <summary>
    /// 공격 범위내의 적을 파악 
    /// </summary>
    public static List<GameActor> OverlapActor(Vector3 position, float radius, int layerMask, int maxTarget = 0)
    {
        // Collects living actors within radius, allowing for each actor's own Radius: for radius
        // 5, an actor 5.5 units away with Radius 1 is kept. A maxTarget of 0 means no limit.
        Collider[] targets = Physics.OverlapSphere(position, radius, layerMask);
        List<GameActor> actors = new List<GameActor>();
        for (int i = 0; i < targets.Length; ++i)
        {
            // Each collider maps to the GameActor on itself or a parent, so an actor with several
            // colliders is counted once.
            GameActor ga = targets[i].transform.GetComponentInParent<GameActor>();
            if (ga != null)
            {
                if (ga.CurrState == GameActor.PawnStates.Death) continue;
                if (actors.Contains(ga)) continue;
                // An actor passes only when layerMask is exactly its own layer's single bit.
                if ((1 << ga.Layer()) != layerMask) continue;   // layermask 테스트
                if (Vector3.Distance(ga.transform.position, position) - ga.Radius > radius) continue;
                actors.Add(ga);
                if (maxTarget > 0 && actors.Count == maxTarget)
                {
                    break;
                }
            }
        }
        return actors;
    }

    public void DefenseSpawn(PawnType type, int spawnCount)
    {
        for (int i = 0; i < spawnCount; ++i)
        {
            // Each monster appears at the defense point nearest a random spot 30 units from the
            // player on the XZ plane; an angle of 90 degrees aims at the player's z + 30.
            float r = Random.Range(0.0f, 360.0f) * (Mathf.PI / 180.0f);
            Vector3 pp = Singleton<PlayerInfo>.Instance.Player.transform.position;
            pp.x = Mathf.Cos(r) * 30.0f + pp.x;
            pp.z = Mathf.Sin(r) * 30.0f + pp.z;
            Transform point = null;
            float distance = 0.0f;
            // Keeps the closest point by squared distance; on a tie the earlier point stays.
            for (int j = 0; j < DefensePoints.Count; ++j)
            {
                if (point == null)
                {
                    point = DefensePoints[j];
                    distance = (pp - DefensePoints[j].position).sqrMagnitude;
                }
                else
                {
                    float d = (pp - DefensePoints[j].position).sqrMagnitude;
                    if (distance > d)
                    {
                        point = DefensePoints[j];
                        distance = d;
                    }
                }
            }

            MonsterPawn pawn = CreateActor(type, point.position, Quaternion.identity) as MonsterPawn;
            GameData.PawnStatistics(pawn, 0);
            // A null AreaInfo marks a wave monster that belongs to no area.
            pawn.AreaInfo = null;

            // Live wave count, lowered in Death; if it is above 100 after a batch, the map is
            // lost.
            defenseMonsterCount++;
            PlayerInfo.GameInfo.ingame.AddUnit(pawn);

            if (pawn.IsBoss)
            {
                Singleton<SoundManager>.Instance.PlayBGM("Defense2", true, 0.15f);
            }
        }
        if (defenseMonsterCount > 100)
        {
            (Singleton<GUIController>.Instance.OpenWindow(WindowKey.Result) as Window_Result).Result(false);
        }
    }
}
