/*
 * Moves a fired projectile each frame and turns its hits into damage. A Fire overload snapshots
 * the shooter's stats into statistics, along with its current HP, and records the main target.
 * While durationTimer is positive and the shooter exists, MyUpdate homes on that target, sweeps a
 * piercing area or casts a ray forward, and passes whatever it strikes to CalculateDamage.
 * CalculateDamage works from the snapshot, so changes to the shooter's stats after Fire don't
 * affect this shot. Chain hops and bonus strikes are new projectiles fired through the damage-only
 * Fire overload.
 */
using System.Collections.Generic;
using UnityEngine;

public class GameProjectile : GameEffect
{
    /// <summary>
    /// Travel speed in units per second; each frame moves Speed * Time.deltaTime.
    /// </summary>
    public float Speed = 50.0f;
    public float PhysicsMotionOffset = 0.0f;
    public string Explosion;
    public float ProjectileDuration = 0.0f;

    /// <summary>
    /// Distance kept back from a ray hit point, along the flight line, when a non-piercing shot
    /// stops on an actor.
    /// </summary>
    public float ThresholdByNormal = 0.05f;
    public bool IsCollisionDelete = true;

    /// <summary>
    /// Remaining chain hops. Each chained projectile gets one less, so 2 allows up to two further
    /// projectiles.
    /// </summary>
    public int ChainCount = 0;
    public int ChainRange = 4;
    public string ChainEffect;

    [HideInInspector]
    public List<GameActor> ChainTargets = new List<GameActor>();
    [HideInInspector]
    public List<GameActor> PierceTargets = new List<GameActor>();
    /// <summary>
    /// Set by the shooter before Fire, or copied from another projectile by the Fire overload that
    /// takes one.
    /// </summary>
    [HideInInspector]
    public bool IsPierce = false;


    /// <summary>
    /// Counts down in every MyUpdate from the value OnEnable sets. Movement and hits happen only
    /// while it is positive, and setting it to 0 ends the flight.
    /// </summary>
    public float durationTimer = 0.0f;

    [SerializeField]
    protected List<GameObject> deleteAfters = new List<GameObject>(); // 노드를 모두 없애고 딜레이 넣을 때 사용할 오브젝트
    private List<ProjectileEvent> laserEvent = new List<ProjectileEvent>(); // 레이저 나가는 중간에 이펙트 껏다 켰다 하거나 데미지 주기 위한 이벤트

    public bool isCollisionTargetPosition = false; // 타겟을 따라가거나 타겟 위치에 이펙트 생성

    public bool IsSkill = false;
    public uint SkillIndex = 0u;
    public uint SkillLevel = 0u;
    [HideInInspector]
    public bool isCritical = false; // 크리티컬 정보

    private int currHP = 0; // 발사한 사람 체력
    public bool IsRange = false; // 타격시 범위 데미지인지?

    /// <summary>
    /// When above 0, an overlap search of this radius runs whenever the ray finds no target.
    /// </summary>
    public float CollisionRadius = 0;
    /// <summary>
    /// Bitmask used for the ray, the piercing overlap and the death bomb search.
    /// </summary>
    public int LayerMask = 65536;

    public float ExplosionRadius = 1.0f;

    protected GameActor mainTarget = null;

    /// <summary>
    /// Snapshot of the stats taken by Fire. Keys 0 to 55 are always filled, so the lookups in
    /// CalculateDamage find them.
    /// </summary>
    public Dictionary<StatisticsKey, float> statistics = new Dictionary<StatisticsKey, float>();

    /// <summary>
    /// Laser events in child objects are initialized once here and reused by every Fire.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();

        ProjectileEvent[] events = GetComponentsInChildren<ProjectileEvent>();
        for(int i = 0; i < events.Length; i++)
        {
            events[i].Init();
            laserEvent.Add(events[i]);
        }
    }
    /// <summary>
    /// Requires parent to be set, because it reads the shooter's HP and stats. Every key is zeroed
    /// before copying, so any stat the shooter lacks reads as 0. A non-piercing shot aims at the
    /// target and sizes its lasers to the distance. A piercing shot instead keeps its x and z and
    /// moves up to the target's height.
    /// </summary>
    public void Fire(GameActor target)
    {
        currHP = parent.currHP;

        // 스탯 초기화
        statistics.Clear();

        for (int i = 0; i < 56; ++i)
            statistics[(StatisticsKey)i] = 0;

        foreach (KeyValuePair<StatisticsKey, float> statistic in parent.Statistics)
            statistics[statistic.Key] = statistic.Value;

        // 목록 초기화
        ChainTargets.Clear();
        PierceTargets.Clear();

        mainTarget = target;

        if (!IsPierce && target != null)
        {
            ChainTargets.Add(target);

            if (autoAim != null)
                autoAim.target = target;

            float dist = (target.transform.position - transform.position).magnitude;
            for (int i = 0; i < laserEvent.Count; ++i)
            {
                laserEvent[i].LaserLength(-dist);
            }
        }
        else if (target != null)
            transform.position = new Vector3(transform.position.x, target.transform.position.y + target.Height(), transform.position.z);
    }

    /// <summary>
    /// Used for a follow-up shot. Copies critical, piercing and all 56 stats from pre, which must
    /// itself have been fired so that its keys exist; the HP still comes from this shot's parent.
    /// </summary>
    public void Fire(GameActor target, GameProjectile pre) // 크리티컬 유무 확인위해
    {
        isCritical = pre.isCritical;
        IsPierce = pre.IsPierce;

        currHP = parent.currHP;

        // 스탯 초기화
        statistics.Clear();

        for (int i = 0; i < 56; ++i)
            statistics[(StatisticsKey)i] = pre.statistics[(StatisticsKey)i];

        // 목록 초기화
        ChainTargets.Clear();
        PierceTargets.Clear();

        mainTarget = target;

        if (!IsPierce && target != null)
        {
            ChainTargets.Add(target);

            if (autoAim != null)
                autoAim.target = target;

            float dist = (target.transform.position - transform.position).magnitude;
            for (int i = 0; i < laserEvent.Count; ++i)
            {
                laserEvent[i].LaserLength(-dist);
            }
        }
        else if (target != null)
            transform.position = new Vector3(transform.position.x, target.transform.position.y + target.Height(), transform.position.z);
    }

    /// <summary>
    /// Used for chain hops and bonus strikes. Every stat is zero except MagicAttackDamage, so the
    /// shot deals only that magic damage, can't crit and carries zero proc chances. As a result its
    /// own hits spawn no further strikes. Because its MagicAttackPower is 0, callers scale the
    /// damage beforehand. IsPierce keeps its current value.
    /// </summary>
    public void Fire(GameActor target, int damage)
    {
        isCritical = false;

        currHP = parent.currHP;

        // 스탯 초기화
        statistics.Clear();

        for (int i = 0; i < 56; ++i)
            statistics[(StatisticsKey)i] = 0;

        statistics[StatisticsKey.MagicAttackDamage] = damage;

        // 목록 초기화
        ChainTargets.Clear();
        PierceTargets.Clear();

        mainTarget = target;

        if (!IsPierce && target != null)
        {
            ChainTargets.Add(target);

            if (autoAim != null)
                autoAim.target = target;

            float dist = (target.transform.position - transform.position).magnitude;
            for(int i = 0; i < laserEvent.Count ; ++i)
            {
                laserEvent[i].LaserLength(-dist);
            }
        }
        else if (target != null)
            transform.position = new Vector3(transform.position.x, target.transform.position.y + target.Height(), transform.position.z);
    }

    /// <summary>
    /// When ProjectileDuration is set, it replaces LifeTime as the flight time. The delayed objects
    /// that were hidden on the last hit are shown again for the next flight.
    /// </summary>
    protected override void OnEnable()
    {
        base.OnEnable();

        if (ProjectileDuration > 0.0f)
            durationTimer = ProjectileDuration;
        else
            durationTimer = LifeTime;

        for (int i = 0; i < deleteAfters.Count; ++i)
            deleteAfters[i].SetActive(true);
    }

    /// <summary>
    /// Returns true and records the actor the first time it is seen, and false on any repeat.
    /// </summary>
    public bool CheckPierceTargets(GameActor target)
    {
        for(int i = 0 ; i < PierceTargets.Count ; ++i)
        {
            if (PierceTargets[i] == target)
                return false;
        }

        PierceTargets.Add(target);
        return true;
    }

    /// <summary>
    /// Once targetAnchor is set, the projectile only follows it. Otherwise one of three modes moves
    /// it: homing when there is a main target and it doesn't pierce, an area sweep when it both
    /// pierces and IsRange, and a forward raycast in every other case.
    /// </summary>
    public override void MyUpdate()
    {
        if (durationTimer > 0.0f && parent != null)
        {
            if (targetAnchor != null)
            {
                transform.position = targetAnchor.transform.position;
                transform.rotation = targetAnchor.transform.rotation;
            }
            else
            {
                if (autoAim != null)
                    autoAim.UpdateSmoothly(Time.deltaTime);

                GameActor target = null;
                bool isHit = false;
                Vector3 hitPoint = Vector3.zero;

                if (mainTarget != null && !IsPierce)
                {
                    Vector3 targetPos = mainTarget.transform.position + new Vector3(0, mainTarget.Height(), 0);
                    Vector3 newDir = Vector3.zero;
                    // With autoAim, the heading comes from the rotation it just smoothed; without
                    // it, the shot flies straight at the target.
                    if (autoAim != null)
                        newDir = transform.forward.normalized;
                    else
                        newDir = (targetPos - transform.position).normalized;

                    float dist = (targetPos - transform.position).magnitude;
                    // The hit is measured to the target's surface. Example: Speed 50 at 0.02 s per
                    // frame steps 1 unit; with 0.8 left after subtracting Radius, it moves only
                    // 0.8 and hits this frame.
                    dist -= mainTarget.Radius;
                    Vector3 moveVec = newDir * Speed * Time.deltaTime;

                    if (moveVec.magnitude >= dist)
                    {
                        target = mainTarget;
                        transform.position += newDir * dist;
                    }
                    else
                        transform.position += moveVec;
                }
                else if (IsPierce && IsRange)
                {
                    Vector3 dir = tf.forward;
                    dir = dir.normalized;

                    float distance = Time.deltaTime * Speed;
                    transform.position += distance * dir;

                    // Every actor the mask allows within ExplosionRadius of the new position is
                    // damaged once per shot, with its own explosion at half its height.
                    List<GameActor> actors = GameInfo.OverlapActor(transform.position, ExplosionRadius, LayerMask);
                    for(int i = 0 ; i < actors.Count ; ++i)
                    {
                        if (CheckPierceTargets(actors[i]))
                        {
                            Singleton<EffectManager>.Instance.ActiveEffect(parent, Explosion, actors[i].transform, (new Vector3(0, actors[i].HalfHeight, 0)), EffectManager.FollowingType.StartPosition);
                            CalculateDamage(new GameActor[] { actors[i] });
                        }
                    }
                }
                else
                {
                    Vector3 dir = tf.forward;
                    dir = dir.normalized;

                    float distance = Time.deltaTime * Speed;

                    RaycastHit hit;
                    // The ray covers exactly this frame's step and counts triggers as hits.
                    if (Physics.Raycast(new Ray(tf.position, dir), out hit, distance, LayerMask, QueryTriggerInteraction.Collide))
                    {
                        isHit = true;
                        GameActor actor = hit.transform.GetComponentInParent<GameActor>();
                        if (actor == null)
                            hitPoint = hit.point;
                        else
                            hitPoint = actor.transform.position;

                        // Only living actors on a layer other than the shooter's become targets.
                        // Any other hit leaves target null but isHit true, which leads to the
                        // burst branch below.
                        if (actor != null && parent.Layer() != actor.Layer() && actor.currHP > 0)
                        {
                            if (!IsPierce)
                            {
                                transform.position = hit.point + (-dir * ThresholdByNormal);
                                target = actor;
                            }
                            else
                            {
                                // A piercing shot keeps moving and damages only actors it hasn't
                                // hit yet.
                                if (CheckPierceTargets(actor))
                                    target = actor;

                                transform.position += distance * dir;
                            }
                        }
                        else
                        {
                            transform.position += distance * dir;
                        }
                    }
                    else
                    {
                        transform.position += distance * dir;
                    }

                    if (target == null && CollisionRadius > 0)
                    {
                        // Searches mask 512 when the shooter's layer bit is 256 and mask 256
                        // otherwise, so it looks at the other of those two layers.
                        int mask = 0;
                        if ((1 << parent.Layer()) == 256)
                            mask = 512;
                        else
                            mask = 256;

                        List<GameActor> actors = GameInfo.OverlapActor(transform.position, CollisionRadius, mask, 1);
                        if (actors.Count > 0)
                            target = actors[0];
                    }
                }

                if (target != null)
                {
                    if (IsRange)
                    {
                        if (isCollisionTargetPosition)
                            Singleton<EffectManager>.Instance.ActiveEffect(parent, Explosion, target.transform, Vector3.zero, EffectManager.FollowingType.StartTransform);
                        else
                            Singleton<EffectManager>.Instance.ActiveEffect(parent, Explosion, transform, Vector3.zero, EffectManager.FollowingType.StartTransform);

                        List<GameActor> actors = GameInfo.OverlapActor(target.transform.position, ExplosionRadius, (1 << target.Layer()));
                        CalculateDamage(actors.ToArray());
                    }
                    else
                    {
                        CalculateDamage(new GameActor[] { target });

                        if (isCollisionTargetPosition)
                            Singleton<EffectManager>.Instance.ActiveEffect(parent, Explosion, target.transform, Vector3.zero, EffectManager.FollowingType.StartPosition);
                        else
                        {
                            GameObject explosion = Singleton<EffectManager>.Instance.ActiveEffect(parent, Explosion, transform, Vector3.zero, EffectManager.FollowingType.StartPosition);
                            if (explosion != null)
                                explosion.transform.rotation = Quaternion.LookRotation(-tf.forward);
                        }
                    }


                    // 체인
                    if (ChainCount > 0)
                    {
                        // Searches around the projectile, not the target, for actors on the
                        // target's layer. The first one not in ChainTargets becomes the next hop;
                        // if that actor isn't a GamePawn, no hop is made.
                        List<GameActor> actors = GameInfo.OverlapActor(transform.position, ChainRange, (1 << target.Layer()));
                        if (actors.Count > 0)
                        {
                            GamePawn mChainTarget = null;

                            for (int i = 0; i < actors.Count; ++i)
                            {
                                bool isNew = true;
                                for (int j = 0; j < ChainTargets.Count; ++j)
                                {
                                    if (actors[i].gameObject == ChainTargets[j].gameObject)
                                        isNew = false;
                                }

                                if (isNew)
                                {
                                    mChainTarget = actors[i] as GamePawn;
                                    break;
                                }
                            }

                            if (mChainTarget != null)
                            {
                                GameObject mProjectileObject = Singleton<EffectManager>.Instance.ActiveEffect(parent, ChainEffect, tf.position, Quaternion.identity);
                                if (mProjectileObject != null)
                                {
                                    GameProjectile mProjectile = mProjectileObject.GetComponent<GameProjectile>();
                                    mProjectile.IsSkill = false;
                                    // The hop carries only the current MagicAttackDamage.
                                    // ChainCount is set after Fire, and when the hop doesn't
                                    // pierce, the copied list follows the new target that Fire
                                    // already added. Example: ChainCount 2 here gives the hop 1
                                    // and its own hop 0, which stops the chain.
                                    mProjectile.Fire(mChainTarget, (int)statistics[StatisticsKey.MagicAttackDamage]);
                                    mProjectile.ChainCount = ChainCount - 1;

                                    for (int i = 0; i < ChainTargets.Count; ++i)
                                        mProjectile.ChainTargets.Add(ChainTargets[i]);
                                }
                            }
                        }
                    }

                    // Piercing shots continue. A non-piercing shot with IsCollisionDelete sticks
                    // to the target when IsPhysicsMotion is set and is deleted otherwise; without
                    // IsCollisionDelete it only stops its timer.
                    if (!IsPierce)
                    {
                        if (IsCollisionDelete)
                        {
                            if (IsPhysicsMotion)
                            {
                                SetTargetAnchor(target.transform, transform.position);
                            }
                            else
                            {
                                // 삭제
                                DeleteEffect();
                            }
                        }
                        else
                            durationTimer = 0;
                    }

                    // 딜레이 할 오브젝트 삭제
                    for (int i = 0; i < deleteAfters.Count; ++i)
                        deleteAfters[i].SetActive(false);
                }
                else if(isHit)
                {
                    // A ray hit with no valid target ends the flight with an explosion at the hit
                    // point and area damage there, aimed at the other of the two layers as chosen
                    // above.
                    durationTimer = 0;
                    Singleton<EffectManager>.Instance.ActiveEffect(parent, Explosion, hitPoint, Quaternion.identity);
                    int mask = 0;
                    if ((1 << parent.Layer()) == 256)
                        mask = 512;
                    else
                        mask = 256;

                    List<GameActor> actors = GameInfo.OverlapActor(hitPoint, ExplosionRadius, mask, 32);
                    CalculateDamage(actors.ToArray());

                    // 딜레이 할 오브젝트 삭제
                    for (int i = 0; i < deleteAfters.Count; ++i)
                        deleteAfters[i].SetActive(false);
                }
            }
        }

        // Without a shooter the shot ends. The timer keeps falling below zero, which the check
        // above treats the same as 0.
        if (parent == null)
        {
            durationTimer = 0;
        }

        durationTimer -= Time.deltaTime;

        // The base update runs only if the object is still active.
        if (gameObject.activeSelf == true)
            base.MyUpdate();
    }

    /// <summary>
    /// Applies one hit to each living target in turn. It rolls instant death; otherwise it rolls
    /// block and miss and builds damage from physical, critical, defense and magic terms. A
    /// surviving target then gets a skill buff or bonus strikes, and a dead one may trigger a death
    /// bomb. Null and already dead targets are skipped, and a miss skips everything after it for
    /// that target.
    /// </summary>
    public void CalculateDamage(GameActor[] targets)
    {
        for (int i = 0; i < targets.Length; ++i)
        {
            GameActor target = targets[i];
            if (target == null || target.currHP <= 0)
                continue;

            bool isBoss = false;
            MonsterPawn mon = target as MonsterPawn;
            if (mon != null)
                isBoss = mon.IsBoss;

            // Bosses are immune. Example: InstantDeathChance 0.3 against InstantDeathDefense 0.1
            // kills 20% of the time, through a hit equal to the target's full Health.
            if (!isBoss && statistics[StatisticsKey.InstantDeathChance] - target.Statistics[StatisticsKey.InstantDeathDefense] > Random.Range(0f, 1f))
            {
                Singleton<EffectManager>.Instance.ActiveEffect(parent, "InstantDeath_Impact", target.transform, Vector3.zero, EffectManager.FollowingType.StartPosition);
                target.Hit(parent, (int)target.Statistics[StatisticsKey.Health], 0);
            }
            else
            {
                float targetAvoidability = target.Statistics[StatisticsKey.Avoidability];
                float targetInvincibility = target.Statistics[StatisticsKey.Invincibility]; // 무적 확률
                bool isBlock = false; // 데미지 무시 여부

                // A block still runs the rest of the calculation, including stun, reflection and
                // life steal; only the final damage or heal is skipped.
                if (Random.Range(0f, 1f) < targetInvincibility)
                    isBlock = true;

                // Example: Accuracy 0 against Avoidability 0.2 misses when the roll is at least
                // 0.8, about 20% of the time. Once Accuracy exceeds Avoidability, the bar is above
                // 1 and no miss can happen.
                if (Random.Range(0f, 1f) >= statistics[StatisticsKey.Accuracy] + 1 - targetAvoidability)
                {
                    (Singleton<GUIController>.Instance.GetOpenWindow(WindowKey.Ingame) as Window_Ingame).AddMiss(target);
                    continue;
                }

                float damage = statistics[StatisticsKey.AttackDamage];

                if (statistics[StatisticsKey.LockAttackDamage] > 0)
                {
                    // Adds a bonus per 7% of the shooter's missing HP, measured at Fire. Example:
                    // 600 of 1000 HP gives 0.4 / 0.07 = 5.7, truncated to 5 stacks.
                    int lock_count = (int)((1.0f - (currHP / statistics[StatisticsKey.Health])) / 0.07f);
                    damage += lock_count * statistics[StatisticsKey.LockAttackDamage];
                }

                damage += (damage * statistics[StatisticsKey.AttackPower]);

                float stun = statistics[StatisticsKey.StunChance] - target.Statistics[StatisticsKey.StunTolerance];
                if (Random.Range(0f, 1f) <= stun && target.CurrState != GameActor.PawnStates.Fall)
                {
                    if (IsSkill)
                        target.Stun(statistics[StatisticsKey.StunSkillPower]);
                    else
                        target.Stun(statistics[StatisticsKey.StunPower]);
                }


                // 치명타
                if (isCritical)
                    damage += damage * (statistics[StatisticsKey.CriticalHitDamage] + 1);

                // 데미지 반사
                float reflection = damage * target.Statistics[StatisticsKey.DamageReflection];
                // The critical bonus just above adds CriticalHitDamage + 1 times the damage, so
                // 100 with 0.5 becomes 250. Reflection is taken from that total before defense and
                // is dealt to the shooter as negative healing.
                if (reflection > 0)
                    parent.HealthHeal(-(int)reflection, parent as GamePawn);

                // 데미지 감소
                float defense = target.Statistics[StatisticsKey.Defense];

                if (target.Statistics[StatisticsKey.LockArmor] > 0)
                {
                    // Target armor gains one stack per 3% of its missing HP, based on its current
                    // HP.
                    int lock_count = (int)((1.0f - (target.currHP / target.Statistics[StatisticsKey.Health])) / 0.03f);
                    defense += lock_count * target.Statistics[StatisticsKey.LockArmor];
                }

                if(target.Statistics[StatisticsKey.DefensePower] > 0)
                {
                    defense += defense * target.Statistics[StatisticsKey.DefensePower];
                }

                if (IsPierce == false)
                {
                    // Defense removes defense / 1000 of the damage, clamped at zero, so 250
                    // defense cuts 25%. Piercing shots skip this step but not DamageReduction.
                    float damagePercent = defense / 1000;
                    damage = damage - (damage * damagePercent);

                    if (damage < 0f)
                        damage = 0f;
                }

                if (target.Statistics[StatisticsKey.DamageReduction] > 0f)
                {
                    damage = damage - (damage * target.Statistics[StatisticsKey.DamageReduction]);
                }

                // 넉백 계산
                float knockBackPower = statistics[StatisticsKey.KnockBack_Attack] * (1.0f - target.Statistics[StatisticsKey.KnockBack_Defense]);

                // 피흡
                float healthVampire = statistics[StatisticsKey.HealthVampire];
                // Life and mana steal heal a flat amount per target struck, not a share of the
                // damage.
                if(healthVampire > 0)
                {
                    parent.HealthHeal((int)healthVampire);
                }

                // 마력흡수
                float manaVampire = statistics[StatisticsKey.ManaVampire];
                if(manaVampire > 0)
                {
                    parent.ManaHeal((int)manaVampire);
                }

                // 마법 공격 계산
                float MagicDamage = statistics[StatisticsKey.MagicAttackDamage] * (statistics[StatisticsKey.MagicAttackPower] + 1);
                // Magic damage is added after defense, so armor doesn't reduce it; only
                // MagicDamageReduction does. Example: 40 magic attack with 0.5 power and 0.25
                // reduction adds 45.
                MagicDamage = MagicDamage - (MagicDamage * target.Statistics[StatisticsKey.MagicDamageReduction]);

                damage += MagicDamage;


                // 갑옷파괴
                if (target.Statistics[StatisticsKey.ArmorBreak] > 0)
                {
                    // ArmorBreak on the target raises the whole total, physical and magic.
                    damage += damage * target.Statistics[StatisticsKey.ArmorBreak];
                }

                // The final damage is scaled by a random 70% to 100%.
                damage *= Random.Range(0.7f, 1.0f);

                if (isBlock == false)
                {
                    // A target on the shooter's own layer is healed by the amount instead of being
                    // hit. The damage number's last argument is 0 for a critical and 1 otherwise.
                    if (parent != null && target.Layer() == parent.Layer())
                        target.HealthHeal((int)damage);
                    else
                    {
                        (Singleton<GUIController>.Instance.GetOpenWindow(WindowKey.Ingame) as Window_Ingame).AddDamage(target, (int)damage, isCritical ? 0 : 1);
                        target.Hit(parent, (int)damage, knockBackPower);
                    }
                }
            }

            // Survivors, blocked ones included, get the skill's buff from skill shots. Other shots
            // roll each bonus strike independently, and each strike passes damage already scaled
            // by the shooter's MagicAttackPower.
            if (target.CurrState != GameActor.PawnStates.Death)
            {
                if (IsSkill)
                {
                    target.AddBuff(SkillIndex, SkillLevel, false);
                }
                else
                {
                    // 뇌격
                    if (Random.Range(0f, 1f) < statistics[StatisticsKey.LightningStrikeChance])
                    {
                        // The strike starts 25 units above the target, with a random 0 to 5 offset
                        // on x and z.
                        GameObject effect = Singleton<EffectManager>.Instance.ActiveEffect(parent, "LightningStrike_Projectile", target.transform.position + new Vector3(Random.Range(0f, 5f), 25f, Random.Range(0f, 5f)), Quaternion.identity);
                        if (effect != null)
                        {
                            GameProjectile lightning = effect.GetComponent<GameProjectile>();
                            lightning.IsSkill = false;
                            lightning.Fire(target, (int)(statistics[StatisticsKey.LightningStrikeDamage] * (statistics[StatisticsKey.MagicAttackPower] + 1)));
                        }
                    }

                    // 연쇄뇌격
                    if (Random.Range(0f, 1f) < statistics[StatisticsKey.ChainLightningChance])
                    {
                        GameObject effect = Singleton<EffectManager>.Instance.ActiveEffect(parent, "ChainLightning_Projectile", parent.transform.position + new Vector3(0f, 1.5f, 0f), Quaternion.identity);
                        if (effect != null)
                        {
                            GameProjectile lightning = effect.GetComponent<GameProjectile>();
                            lightning.IsSkill = false;
                            lightning.Fire(target, (int)(statistics[StatisticsKey.ChainLightningDamage] * (statistics[StatisticsKey.MagicAttackPower] + 1)));
                        }
                    }

                    // 메테오
                    if (Random.Range(0f, 1f) < statistics[StatisticsKey.PowerMeteorChance])
                    {
                        GameObject effect = Singleton<EffectManager>.Instance.ActiveEffect(parent, "Power Meteo", target.transform.position, Quaternion.identity);
                        if (effect != null)
                        {
                            PowerMeteor meteor = effect.GetComponent<PowerMeteor>();
                            meteor.Damage = (int)(statistics[StatisticsKey.PowerMeteorDamage] * (statistics[StatisticsKey.MagicAttackPower] + 1));
                        }
                    }
                }
            }

            if (target.CurrState == GameActor.PawnStates.Death)
            {
                // Rolled only when the target is in the Death state after this hit. Damages every
                // actor the LayerMask allows within the range of SkillBases entry 26, with
                // knockback 1 and each victim's ArmorBreak applied.
                if (Random.Range(0f, 1f) < statistics[StatisticsKey.DeathBombChance])
                {
                    Singleton<EffectManager>.Instance.ActiveEffect(target, "DeathBoom_Impact", target.transform, Vector3.zero, EffectManager.FollowingType.StartPosition);

                    List<GameActor> deadActors = GameInfo.OverlapActor(target.transform.position, GameData.SkillBases[26].SkillRange, LayerMask);
                    for (int j = 0; j < deadActors.Count; ++j)
                    {
                        float mDamage = statistics[StatisticsKey.DeathBombDamage] * (statistics[StatisticsKey.MagicAttackPower] + 1);

                        if (deadActors[j].Statistics[StatisticsKey.ArmorBreak] > 0)
                            mDamage += mDamage * deadActors[j].Statistics[StatisticsKey.ArmorBreak];

                        deadActors[j].Hit(parent, (int)mDamage, 1f);
                    }
                }
            }
        }
    }
}
