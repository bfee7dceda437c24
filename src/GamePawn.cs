/*
 * Runs a combat unit in a Unity scene as a per-frame state machine. MyUpdate advances cooldowns,
 * regeneration, buff timers and knockback, then runs the branch for the current PawnStates.
 * TargetPawn, TargetPoint and the SkillUse overloads either start an action at once or, when the
 * pawn is busy, store it in the next* fields for the Wait, Stun or Run branches to pick up.
 * Animation events (OnAttack, OnAttackRange, the projectile handlers, OnAnimEnd, OnSkillAnimEnd)
 * lead into CalculateDamage, which rolls each roll in turn and calls Hit on every target. Skill
 * and buff stats are added to the shared Statistics dictionary and later subtracted with the same
 * skill index, level and isMy flag, so each AddStatistics needs a matching SubStatistics.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;

public class GamePawn : GameActor
{
    #region Field
    /// <summary>
    /// What to do once the current blocking state ends. The Wait branch of MyUpdate reads all of
    /// these values, while the Stun and Hit branches act only on TargetPawn.
    /// </summary>
    public enum NextActionState
    {
        TargetPawn,
        TargetPoint,
        TargetSkill,
        Skill,
        None
    }

    /// <summary>
    /// Settings for one animation-event index: the effect name, where it spawns, and a float with
    /// several uses. That float is the projectile spread in degrees, the radius for OnAttackRange
    /// outside skills, or the height offset for effects spawned on a point or on a pawn.
    /// </summary>
    [System.Serializable]
    public class AttachEffectInfo
    {
        public string EffectName;
        public Transform AttachPoint;
        public float SpreadValue;
    }

    /// <summary>
    /// Key and mesh pairs that AddBuff passes to a buff effect's SetShapeMesh when the buff's
    /// ShapeIndex is zero or more.
    /// </summary>
    [System.Serializable]
    public class ShapeSkinnedMeshKeyInfo
    {
        public string Key;
        public SkinnedMeshRenderer Mesh;
    }

    /// <summary>
    /// One active buff. When IsTimer is set, MyUpdate counts Timer down and removes the buff
    /// through SubBuff at zero. Otherwise it stays until SubBuff or death. IsMy false means it came
    /// from another pawn's skill, which switches the renderers to debuff materials.
    /// </summary>
    public class BuffInfo
    {
        public uint SkillIndex;
        public uint SkillLevel;
        public GameEffect Effect;
        public bool IsTimer;
        public float Timer;
        public bool IsMy;
        public GamePawn Parent;
    }

    /// <summary>
    /// Material sets for Renderers. AddBuff applies Debuff while any IsMy-false buff is present,
    /// and SubBuff restores Original only once the buff list is empty.
    /// </summary>
    [System.Serializable]
    public class DebuffInfo
    {
        public Material[] Original;
        public Material[] Debuff;
        public Renderer[] Renderers;
    }

    public AudioSource DeathSound;
    public AudioSource SwingSound;
    public List<AttachEffectInfo> AttachEffectInfos;
    public List<ShapeSkinnedMeshKeyInfo> ShapeMeshKeyInfos;
    public bool IsNoBuff;
    public bool IsNoDodge;

    [HideInInspector]
    public List<BuffInfo> buffs = new List<BuffInfo>();
    /// <summary>
    /// Agent speed for running is RunSpeed × OffsetSpeed × (1 + MoveSpeed stat). For example, 5 × 1
    /// × 1.2 = 6. Walking uses WalkSpeed the same way.
    /// </summary>
    public float RunSpeed = 5f;
    public float WalkSpeed = 5f;
    public float OffsetSpeed = 1f;
    /// <summary>
    /// Base reach. GetAttackDist adds the AttackDist stat to it.
    /// </summary>
    public float AttackDist = 1f;

    public List<DebuffInfo> DebuffInfos = new List<DebuffInfo>();
    /// <summary>
    /// Cooldowns in seconds, keyed by skill index. A key being present blocks that skill. MyUpdate
    /// counts each one down and removes it at zero, and PlayDeath clears them all.
    /// </summary>
    public Dictionary<uint, float> skillDelayTimes = new Dictionary<uint, float>();

    [HideInInspector]
    public NavMeshAgent agent;
    [HideInInspector]
    public GameActor targetPawn;
    /// <summary>
    /// uint.MaxValue marks that no skill is being cast. SkillUse sets it and OnSkillAnimEnd resets
    /// it. CalculateDamage and the projectile handlers read it while the state is Skill.
    /// </summary>
    protected uint skillIndex = uint.MaxValue;
    protected uint skillLevel;

    /// <summary>
    /// Parameters of the queued action. Each is meaningful only for the nextAction value that set
    /// it.
    /// </summary>
    protected GameActor nextTargetPawn;
    /// <summary>
    /// The target held before a skill was queued through the point or target SkillUse.
    /// OnSkillAnimEnd moves it back into targetPawn.
    /// </summary>
    private GameActor nextNextTargetPawn;
    protected Vector3 nextTargetPoint;
    protected uint nextSkillIndex;
    protected uint nextSkillLevel;
    /// <summary>
    /// Decides whether Search turns into Run or Walk once the agent starts moving.
    /// </summary>
    protected bool isNextRun;

    /// <summary>
    /// Knockback from Hit. MyUpdate moves the pawn along currHitDir at 2 × currHitPower units per
    /// second, while currHitPower drops by 2 per second. For example, a power of 1 lasts 0.5 s and
    /// travels about 0.5 units.
    /// </summary>
    protected Vector3 currHitDir = Vector3.zero;
    private Vector3 pushDir;

    /// <summary>
    /// Destination of the current walk or run. The point overload of SkillUse also sets it, for
    /// OnTargetPointEffect to use.
    /// </summary>
    private Vector3 targetPoint;
    /// <summary>
    /// Self-moved running uses this vector both as the velocity direction and as the remaining
    /// offset. Run ends when one frame's step is at least as long as it.
    /// </summary>
    protected Vector3 moveDirection;

    protected NextActionState nextAction = NextActionState.None;

    /// <summary>
    /// Reset to zero whenever PlayWalk or PlayRun starts a move.
    /// </summary>
    protected int priorityCount;

    /// <summary>
    /// True when the pawn moves itself toward targetPoint instead of following an agent path.
    /// PlayWalk and PlayRun set it true when there is no agent, and false when they start an agent
    /// path.
    /// </summary>
    public bool SelfMove
    {
        get;
        set;
    }

    public int Priority
    {
        get;
        set;
    }

    /// <summary>
    /// Callback saved with a queued skill, so that SkillUse receives it again when the queue runs.
    /// </summary>
    protected System.Action<uint> onSkillUse;

    protected float currHitPower;

    /// <summary>
    /// Optional child whose Animator drives the pawn and whose local height drops to zero after
    /// death. Destroy puts the height back.
    /// </summary>
    public Transform Fly;

    /// <summary>
    /// During death, downVelocity drops by 0.25 per second and is added to flyHeight once per frame
    /// until flyHeight reaches 0.
    /// </summary>
    private float originHeight;
    private float flyHeight;
    private float downVelocity;

    #region Timers
    /// <summary>
    /// Its meaning depends on the state. It counts up in Search, Walk, Run, Hit, Attack and
    /// Critical, and counts down the waiting time in Wait.
    /// </summary>
    protected float stateTimer;
    /// <summary>
    /// Seconds of stun left. It counts down in Stun, and also in Hit while a stun effect still
    /// exists.
    /// </summary>
    protected float stunTimer;
    [HideInInspector]
    public float lifeTimer;
    /// <summary>
    /// Collects frame time so regeneration ticks once per second. Any time past 1 s carries over to
    /// the next tick.
    /// </summary>
    protected float recoveryTimer;
    #endregion;

    /// <summary>
    /// Every melee and skill range check compares this sum with the center distance minus the
    /// target's Radius, so reach is measured to the target's surface.
    /// </summary>
    public virtual float GetAttackDist()
    {
        return AttackDist + Statistics[StatisticsKey.AttackDist];
    }
    #endregion;

    #region Function
    #region Behaviour
    /// <summary>
    /// Resets the target and the queued action, enables the agent and starts Idle. When Fly is set,
    /// the animator comes from Fly, its AttackSpeed parameter is set to 1, and the death fall
    /// restarts from Fly's current height.
    /// </summary>
    public override void Init(GameInfo info)
    {
        base.Init(info);

        if (Fly != null)
        {
            animator = Fly.GetComponent<Animator>();
            if (animator != null)
            {
                animator.SetFloat("AttackSpeed", 1f);
            }
        }

        targetPawn = null;
        nextTargetPawn = null;
        nextAction = NextActionState.None;
        agent = GetComponent<NavMeshAgent>();
        if (agent != null)
        {
            agent.enabled = true;
        }
        PlayIdle();

        Priority = 0;

        if (Fly != null)
        {
            downVelocity = 0;
            originHeight = flyHeight = Fly.localPosition.y;
        }
    }

    /// <summary>
    /// The visual for the current stun. Stun replaces it, and it is deleted when the stun ends or
    /// on death.
    /// </summary>
    GameEffect stunEffect;
    /// <summary>
    /// Restarts the stun with the new duration instead of adding to the time left. The old effect
    /// is deleted first so only one exists. PlayStun then moves the current target into the
    /// TargetPawn queue.
    /// </summary>
    public override void Stun(float timer)
    {
        stunTimer = timer;

        if (stunEffect != null)
        {
            stunEffect.DeleteEffect();
            stunEffect = null;
        }

        // The effect sits StunHeight above the pawn's origin and follows it.
        GameObject ob = Singleton<EffectManager>.Instance.ActiveEffect(this, "Stun", transform, new Vector3(0f, StunHeight, 0f), EffectManager.FollowingType.Follow);
        if (ob != null)
        {
            stunEffect = ob.GetComponent<GameEffect>();
        }

        PlayStun();
    }

    /// <summary>
    /// Resuming restores the agent speed for Run and Walk only, as PlayRun and PlayWalk set it.
    /// </summary>
    public override void Pause(bool isValue)
    {
        if (isValue)
        {
            animator.speed = 0;
            if (agent != null)
            {
                // Only the speed is set to zero. The agent keeps its path and its isStopped flag.
                agent.speed = 0;
            }
        }
        else
        {
            animator.speed = 1;
            if (agent != null)
            {
                if (CurrState == PawnStates.Run)
                {
                    agent.speed = RunSpeed * OffsetSpeed * (1 + Statistics[StatisticsKey.MoveSpeed]);
                }
                else if (CurrState == PawnStates.Walk)
                {
                    agent.speed = WalkSpeed * OffsetSpeed * (1 + Statistics[StatisticsKey.MoveSpeed]);
                }
            }
        }
    }

    private float corruptionTimer;
    /// <summary>
    /// Dead pawns only run the Fly fall. Every other pawn runs these steps in order: the base
    /// update, summon lifetime, cooldowns, regeneration, buff timers, knockback, corruption, and
    /// then exactly one state branch.
    /// </summary>
    public override void MyUpdate()
    {
        if (CurrState == PawnStates.Death)
        {
            // The fall runs only while Fly is above zero, and the height is clamped at 0.
            if (Fly && flyHeight > 0)
            {
                downVelocity -= 0.25f * Time.deltaTime;
                flyHeight += downVelocity;
                if (flyHeight <= 0)
                {
                    flyHeight = 0;
                }

                Fly.localPosition = new Vector3(0, flyHeight, 0);
            }
            // Dead pawns skip the base update, all timers and every state branch.
            return;
        }

        base.MyUpdate();

        // PlayDeath(false) is used, so the death animation plays and Destroy follows 5 s later.
        if (isSummon)
        {
            lifeTimer -= Time.deltaTime;
            if (lifeTimer <= 0f)
            {
                currHP = 0;
                PlayDeath(false);
                return;
            }
        }


        if (skillDelayTimes.Count > 0)
        {
            // The keys are copied first because changing the dictionary while enumerating its Keys
            // would throw.
            uint[] keys = new uint[skillDelayTimes.Count];
            skillDelayTimes.Keys.CopyTo(keys, 0);

            for (int i = 0; i < keys.Length; ++i)
            {
                if (skillDelayTimes.ContainsKey(keys[i]))
                {
                    skillDelayTimes[keys[i]] -= Time.deltaTime;
                    if (skillDelayTimes[keys[i]] <= 0f)
                    {
                        skillDelayTimes.Remove(keys[i]);
                    }
                }
            }
        }

        // For example, recoveryTimer 0.8 plus a 0.3 s frame gives 1.1. That is one tick, and 0.1
        // carries over. A single long frame still gives at most one tick.
        recoveryTimer += Time.deltaTime;
        if (recoveryTimer >= 1f)
        {
            recoveryTimer -= 1f;

            int recovery = 0;
            // HealthReducedRecovery is subtracted only when it is positive. Recovery 5 with a
            // reduction of 8 gives -3, which HealthHeal treats as damage and which can kill. The
            // int cast truncates, so 2.7 becomes 2.
            if (Statistics[StatisticsKey.HealthReducedRecovery] > 0f)
            {
                recovery = (int)(Statistics[StatisticsKey.HealthRecovery] - Statistics[StatisticsKey.HealthReducedRecovery]);
            }
            else
            {
                recovery = (int)Statistics[StatisticsKey.HealthRecovery];
            }

            if (recovery != 0)
            {
                HealthHeal(recovery);
            }

            // Mana ticks even at 0 recovery. ManaHeal clamps mana to the range 0 to Mana.
            ManaHeal((int)Statistics[StatisticsKey.ManaRecovery]);       
        }

        // i advances only when no buff was removed, because a removal shifts the next buff into
        // slot i.
        for (int i = 0; i < buffs.Count;)
        {
            if (buffs[i].IsTimer)
            {
                buffs[i].Timer -= Time.deltaTime;
                if (buffs[i].Timer <= 0f)
                {
                    // SubBuff removes the first buff with this SkillIndex, so the expired entry is
                    // moved first when overlapping buffs share an index.
                    buffs.Insert(0, buffs[i]);
                    buffs.RemoveAt(i + 1);
                    SubBuff(buffs[0].SkillIndex);
                }
                else
                {
                    ++i;
                }
            }
            else
            {
                ++i;
            }
        }

        // When an agent exists the push goes through agent.Move, which keeps the pawn on the
        // NavMesh.
        if (currHitPower > 0f)
        {
            if (agent != null)
            {
                agent.Move(currHitDir * currHitPower * 2f * Time.deltaTime);
            }
            else
            {
                transform.position += currHitDir * currHitPower * 2f * Time.deltaTime;
            }

            currHitPower -= Time.deltaTime * 2f;
            if (currHitPower <= 0f)
            {
                currHitPower = 0f;
            }
        }
        
        // Once corruptionTimer has built up past 0.5 s, each update calls TargetPawn(this) on
        // every GamePawn within radius 8 on this pawn's layer. The pawn itself is in that list,
        // but TargetPawn ignores self-targeting.
        if (Statistics[StatisticsKey.Corruption] > 0f)
        {
            corruptionTimer += Time.deltaTime;
            if (corruptionTimer > 0.5f)
            {
                List<GameActor> actors = GameInfo.OverlapActor(transform.position, 8f, 1 << Layer());
                for (int i = 0; i < actors.Count; ++i)
                {
                    GamePawn pawn = actors[i] as GamePawn;
                    if (pawn != null)
                    {
                        pawn.TargetPawn(this);
                    }
                }
            }
        }


        // When the stun ends, a queued TargetPawn resumes. CurrState is set to Idle first because
        // TargetPawn only acts from Idle, Walk, Run or Search.
        if (CurrState == PawnStates.Stun)
        {
            stunTimer -= Time.deltaTime;
            if (stunTimer <= 0f)
            {
                if (stunEffect != null)
                {
                    stunEffect.DeleteEffect();
                    stunEffect = null;
                }

                if (nextAction == NextActionState.TargetPawn &&
                    nextTargetPawn != null && nextTargetPawn.CurrState != PawnStates.Death)
                {
                    CurrState = PawnStates.Idle;
                    TargetPawn(nextTargetPawn);
                }
                else
                {
                    PlayIdle();
                }
            }
        }
        else if (CurrState == PawnStates.Hit)
        {
            // Hit lasts at least 1 s here. While a stun effect exists, the exit waits and
            // stunTimer counts down to delete the effect instead.
            stateTimer += Time.deltaTime;
            if (stateTimer >= 1f && stunEffect == null)
            {
                if (nextAction == NextActionState.TargetPawn &&
                    nextTargetPawn != null && nextTargetPawn.CurrState != PawnStates.Death)
                {
                    CurrState = PawnStates.Idle;
                    TargetPawn(nextTargetPawn);
                }
                else
                {
                    PlayIdle();
                }
            }
            else if (stunEffect != null)
            {
                stunTimer -= Time.deltaTime;
                if (stunTimer <= 0f)
                {
                    stunEffect.DeleteEffect();
                    stunEffect = null;
                }
            }
        }
        else if (CurrState == PawnStates.Wait)
        {
            // OnAnimEnd enters Wait with stateTimer set to the wait time. When that runs out, a
            // queued action takes priority over the remembered targetPawn.
            stateTimer -= Time.deltaTime;
            if (stateTimer <= 0f)
            {
                if (nextAction != NextActionState.None)
                {
                    switch (nextAction)
                    {
                        case NextActionState.TargetPawn:
                            if (nextTargetPawn == null || (nextTargetPawn != null && nextTargetPawn.CurrState == PawnStates.Death))
                            {
                                PlayIdle();
                            }
                            else
                            {
                                TargetPawn(nextTargetPawn);
                            }
                            nextAction = NextActionState.None;
                            break;

                        case NextActionState.TargetPoint:
                            targetPawn = null;
                            PlayRun(nextTargetPoint);
                            nextAction = NextActionState.None;
                            break;

                        // nextAction is left for SkillUse to replace. If SkillUse returns without
                        // casting or queueing, the same action runs again on the next frame,
                        // because the pawn stays in Wait with an expired timer.
                        case NextActionState.TargetSkill:
                            if (nextTargetPawn != null)
                            {
                                SkillUse(nextSkillIndex, nextSkillLevel, nextTargetPawn, onSkillUse);
                            }
                            else
                            {
                                SkillUse(nextSkillIndex, nextSkillLevel, nextTargetPoint, onSkillUse);
                            }
                            break;

                        case NextActionState.Skill:
                            SkillUse(nextSkillIndex, nextSkillLevel, onSkillUse);
                            break;
                    }
                    // Returning here skips the targetPawn fallback below, even when the queued
                    // action did nothing.
                    return;
                }
                else if (targetPawn != null)
                {
                    // A target on the same layer counts as an ally and is not chased.
                    if (targetPawn.CurrState == PawnStates.Death || targetPawn.Layer() == Layer())
                    {
                        PlayIdle();
                    }
                    else
                    {
                        TargetPawn(targetPawn);
                    }
                }
                else
                {
                    PlayIdle();
                }
            }
        }
        else if (CurrState == PawnStates.Search)
        {
            // Search waits for the agent's path. The first frame with speed above 0.1 switches to
            // Run or Walk according to isNextRun. After 5 s without moving, the pawn gives up and
            // goes Idle.
            stateTimer += Time.deltaTime;

            if (agent != null &&
                !agent.pathPending)
            {
                if (agent.velocity.sqrMagnitude > (0.1f * 0.1f))
                {
                    stateTimer = 0f;

                    if (isNextRun)
                    {
                        CurrState = PawnStates.Run;
                        animator.speed = 1f;
                        animator.Play("Run", -1, 0f);
                    }
                    else
                    {
                        CurrState = PawnStates.Walk;
                        animator.speed = 1f;
                        animator.Play("Walk", -1, 0f);
                    }
                    return;
                }
            }

            if (stateTimer >= 5f)
            {
                PlayIdle();
            }
        }
        else if (CurrState == PawnStates.Walk)
        {
            stateTimer += Time.deltaTime;

            // The arrival test compares one frame's step with the remaining horizontal distance,
            // both squared. WalkSpeed 5 at a 0.02 s frame gives a 0.1 step, so Idle starts within
            // 0.1 units without snapping onto the point. The MoveSpeed stat is not applied here.
            if (SelfMove)
            {
                Vector3 dir = new Vector3(targetPoint.x - transform.position.x, 0f, targetPoint.z - transform.position.z);
                float distance = dir.sqrMagnitude;

                Vector3 value = dir.normalized * WalkSpeed;
                float calcDistance = (value * Time.deltaTime).sqrMagnitude;

                value.y = -9.7f;

                value.y = 0f;

                if (agent != null)
                {
                    agent.Move(value * Time.deltaTime);
                }
                else
                {
                    transform.position += value * Time.deltaTime;
                }
                if (calcDistance >= distance)
                {
                    PlayIdle();
                }
            }
            else if (agent != null)
            {
                // When walking on the agent toward a target, the destination is refreshed from the
                // target's position, and the pawn attacks on reaching range. If the target shares
                // this pawn's layer, it goes Idle instead.
                if (targetPawn != null)
                {
                    stateTimer += Time.deltaTime;
                    if (stateTimer >= 0.5f)
                    {
                        agent.destination = targetPawn.transform.position;
                        stateTimer -= 0.5f;
                    }

                    if (Vector3.Distance(targetPawn.transform.position, transform.position) - targetPawn.Radius <= GetAttackDist())
                    {
                        if (Layer() != targetPawn.Layer())
                        {
                            Attack();
                        }
                        else
                        {
                            PlayIdle();
                        }
                    }
                }
                else if (agent.pathPending || agent.velocity.magnitude == 0f)
                {
                    // Without a target, Idle starts while the path is still pending or once the
                    // agent has stopped.
                    PlayIdle();
                }
            }
        }
        else if (CurrState == PawnStates.Run)
        {
            // Running stops as soon as the chased target's HP is gone, even before the target
            // enters Death.
            if (targetPawn != null && targetPawn.currHP <= 0)
            {
                PlayIdle();
                return;
            }

            if (SelfMove)
            {
                // The multiplier is 1 + MoveSpeed, floored at 0. MoveSpeed -1.5 gives 0, so the
                // pawn stands still but stays in Run.
                float speed = 1f;

                if (Statistics[StatisticsKey.MoveSpeed] != 0f)
                {
                    speed += Statistics[StatisticsKey.MoveSpeed];
                }

                if (speed < 0f)
                {
                    speed = 0f;
                }

                // Same arrival rule as self-moved walking, but measured against moveDirection.
                float distance = moveDirection.sqrMagnitude;

                Vector3 value = moveDirection * RunSpeed * OffsetSpeed * speed;
                float calcDistance = (value * Time.deltaTime).sqrMagnitude;

                value.y = -9.7f;

                value.y = 0f;

                if (agent != null)
                {
                    agent.Move(value * Time.deltaTime);
                }
                else
                {
                    transform.position += value * Time.deltaTime;
                }

                if (calcDistance >= distance)
                {
                    PlayIdle();
                }
            }
            else if (agent != null)
            {
                if (targetPawn != null)
                {
                    stateTimer += Time.deltaTime;
                    // Running refreshes the destination every 0.1 s, sooner than walking's 0.5 s
                    // threshold.
                    if (stateTimer >= 0.1f)
                    {
                        agent.destination = targetPawn.transform.position;
                        stateTimer -= 0.1f;
                    }

                    if (Vector3.Distance(targetPawn.transform.position, transform.position) - targetPawn.Radius <= GetAttackDist())
                    {
                        if (Layer() != targetPawn.Layer())
                        {
                            Attack();
                        }
                        else
                        {
                            PlayIdle();
                        }
                    }
                }
                else if (agent.pathPending || agent.velocity.sqrMagnitude <= 0.0001f)
                {
                    // With no target, stopping counts as arrival only within sqrt(0.05), about
                    // 0.22 units, of targetPoint horizontally. Farther away, the pawn stays in
                    // Run.
                    Vector3 dir = new Vector3(targetPoint.x - transform.position.x, 0f, targetPoint.z - transform.position.z);
                    if (dir.sqrMagnitude < 0.05f)
                    {
                        PlayIdle();
                    }
                }
                else if (nextAction == NextActionState.TargetSkill)
                {
                    // While moving toward a queued skill, the cast fires as soon as it is in range
                    // rather than on arrival. A point skill checks only GetAttackDist, without the
                    // skill's SkillDist.
                    if (nextTargetPawn != null)
                    {
                        // Measured to the target's surface, as SkillUse measures before casting.
                        if (Vector3.Distance(nextTargetPawn.transform.position, transform.position) - nextTargetPawn.Radius <= GetAttackDist() + GameData.SkillBases[nextSkillIndex].SkillDist)
                        {
                            SkillUse(nextSkillIndex, nextSkillLevel, nextTargetPawn, onSkillUse);
                        }
                    }
                    else
                    {
                        if (Vector3.Distance(nextTargetPoint, transform.position) <= GetAttackDist())
                        {
                            SkillUse(nextSkillIndex, nextSkillLevel, nextTargetPoint, onSkillUse);
                        }
                    }
                }
            }
        }
        else if (CurrState == PawnStates.Attack || CurrState == PawnStates.Critical)
        {
            // Attack and Critical fall back to Idle after 4 s, unless OnAnimEnd has already moved
            // the pawn to Wait.
            stateTimer += Time.deltaTime;
            if (stateTimer >= 4f)
            {
                PlayIdle();
            }
        }
        else if (CurrState == PawnStates.Targetting)
        {
            // The pawn turns toward the target with a slerp factor of 15 × deltaTime each frame.
            // Once the facing dot reaches 0.95 (about 18°) it calls Attack, whose own 0.6
            // threshold then passes.
            if (targetPawn != null)
            {
                if (targetPawn.CurrState == PawnStates.Death)
                {
                    PlayIdle();
                    return;
                }

                Vector3 dir = targetPawn.transform.position - transform.position;
                dir.y = 0f;
                dir.Normalize();

                if (Vector3.Dot(transform.forward, dir) < 0.95f)
                {
                    transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(dir), 15f * Time.deltaTime);
                }
                else
                {
                    Attack();
                }
            }
            else
            {
                PlayIdle();
            }
        }
    }
    #endregion;

    /// <summary>
    /// Takes damage that CalculateDamage has already reduced. Hits on a pawn with no HP left are
    /// ignored.
    /// </summary>
    public override void Hit(GameActor attacker, int damage, float hitPower)
    {
        if (currHP <= 0)
        {
            return;
        }

        // With ManaShield, half the damage is scaled by ManaShield and the total is taken from
        // mana first. For example, 100 damage with ManaShield 0.5 gives 50 + 25 = 75.
        if (Statistics[StatisticsKey.ManaShield] > 0f)
        {
            float damageF = damage / 2f;
            float damageM = damage / 2f;

            damageM *= Statistics[StatisticsKey.ManaShield];

            damage = (int)(damageF + damageM);
            // If mana cannot cover the damage, the excess goes to HP. For example, 75 against 30
            // mana leaves mana at 0 and takes 45 HP.
            if (damage <= currMP)
            {
                currMP -= damage;
            }
            else
            {
                currHP -= (damage - currMP);
                currMP = 0;
            }
        }
        else
        {
            currHP -= damage;
        }

        if (currHP <= 0)
        {
            PlayDeath();
        }
        else
        {
            // Knockback and the hit reaction need an attacker. Reflected damage names the target
            // as attacker and passes a hitPower of 0, so it pushes nothing.
            if (attacker != null)
            {
                currHitPower = hitPower;

                // The push direction is the attacker's facing, not the line between the two pawns.
                currHitDir = attacker.transform.forward.normalized;

                // The Hit reaction plays only when damage as a share of max Health reaches
                // Hit_Defense. For example, 100 of 1000 is 0.1, so Hit_Defense 0.15 suppresses the
                // reaction.
                float calc = damage / Statistics[StatisticsKey.Health];
                if (CurrState != PawnStates.Stun && Statistics[StatisticsKey.Hit_Defense] <= calc)
                {
                    PlayHit();
                }
            }
        }
    }

    /// <summary>
    /// Invoke calls this 5 s after a death that does not remove at once. It does nothing on an
    /// inactive object, resets Fly's height, and passes the actor to GameInfo.RemoveActor.
    /// </summary>
    public virtual void Destroy()
    {
        if (!gameObject.activeSelf)
        {
            return;
        }
        if (Fly)
        {
            Fly.localPosition = new Vector3(0, originHeight, 0);
        }
        if (GameInfo)
        {
            GameInfo.RemoveActor(this);
        }
    }

    /// <summary>
    /// For each live target, in order: the invincibility roll, the hit roll, the stun roll, base
    /// damage with its bonuses, reflection, defense and reductions, instant death, vampirism, magic
    /// damage, random spread, then Hit, and during a skill the skill's buff.
    /// </summary>
    public virtual void CalculateDamage(GameActor[] targets)
    {
        if (CurrState == PawnStates.Death || CurrState == PawnStates.Stun)
        {
            return;
        }

        for (int i = 0; i < targets.Length; ++i)
        {
            GameActor target = targets[i];
            if (target == null || target.currHP <= 0)
            {
                continue;
            }

            float avoidability = target.Statistics[StatisticsKey.Avoidability];
            float invincibility = target.Statistics[StatisticsKey.Invincibility];

            bool isInvincibility = false;
            // Invincibility only suppresses the damage number and the Hit call. Stun, reflection,
            // vampirism and the skill buff still apply.
            if (Random.Range(0f, 1f) <= invincibility)
            {
                isInvincibility = true;
            }

            // The attack misses when the roll reaches Accuracy + (1 - Avoidability). Accuracy 0
            // with Avoidability 0.2 gives 0.8, so a roll of 0.8 or more misses. A sum above 1
            // never misses.
            if (Random.Range(0f, 1f) >= Statistics[StatisticsKey.Accuracy] + (1 - avoidability))
            {
                (Singleton<GUIController>.Instance.GetOpenWindow(WindowKey.Ingame) as Window_Ingame).AddMiss(target);

                continue;
            }

            // The stun chance is this pawn's StunChance minus the target's StunTolerance, and
            // targets in Fall are never stunned. A skill stuns for StunSkillPower seconds, other
            // attacks for StunPower.
            float stun = Statistics[StatisticsKey.StunChance] - target.Statistics[StatisticsKey.StunTolerance];
            if (Random.Range(0f, 1f) <= stun && target.CurrState != PawnStates.Fall)
            {
                if (CurrState == PawnStates.Skill)
                {
                    target.Stun(Statistics[StatisticsKey.StunSkillPower]);
                }
                else
                {
                    target.Stun(Statistics[StatisticsKey.StunPower]);
                }
            }

            float damage = Statistics[StatisticsKey.AttackDamage];

            if (Statistics[StatisticsKey.LockAttackDamage] > 0f)
            {
                // Adds one step per full 3% of this pawn's missing health. For example, 655 HP of
                // 1000 is 34.5% missing, which gives 11 steps, each worth LockAttackDamage.
                int calc = (int)((1f - (currHP / Statistics[StatisticsKey.Health])) / 0.03f);
                damage += (calc * Statistics[StatisticsKey.LockAttackDamage]);
            }

            // AttackPower scales the damage proportionally, so 100 with 0.2 becomes 120.
            damage += damage * Statistics[StatisticsKey.AttackPower];

            if (CurrState == PawnStates.Critical)
            {
                // A critical adds damage × (CriticalHitDamage + 1). For example, 120 with 0.5
                // becomes 120 + 180 = 300.
                damage += damage * (Statistics[StatisticsKey.CriticalHitDamage] + 1f);

                Singleton<GUIController>.Instance.GetOpenWindow(WindowKey.Ingame);
            }

            // TotalHealthDamage adds a share of the target's max Health, capped at 32000.
            // CurrHealthDamage applies only when TotalHealthDamage is not positive.
            if (Statistics[StatisticsKey.TotalHealthDamage] > 0f)
            {
                float healthMax = target.Statistics[StatisticsKey.Health];
                if (healthMax >= 32000f)
                {
                    healthMax = 32000f;
                }

                damage += healthMax * Statistics[StatisticsKey.TotalHealthDamage];
            }
            else if (Statistics[StatisticsKey.CurrHealthDamage] > 0f)
            {
                float healthMax = target.Statistics[StatisticsKey.Health];
                // healthCalc works out to the target's current HP, so 400 HP with CurrHealthDamage
                // 0.1 adds 40.
                float healthCalc = (target.currHP / target.Statistics[StatisticsKey.Health]) * healthMax;

                damage += healthCalc * Statistics[StatisticsKey.CurrHealthDamage];
            }

            // Reflection uses the damage before defense and reductions, and applies it to this
            // pawn at once through Hit with no push.
            float damageReflect = damage * target.Statistics[StatisticsKey.DamageReflection];
            if (damageReflect > 0)
            {
                Hit(target, (int)damageReflect, 0);
            }

            float defense = target.Statistics[StatisticsKey.Defense];

            if (target.Statistics[StatisticsKey.LockArmor] > 0f)
            {
                // The same 3%-step rule as LockAttackDamage, counted on the target's missing
                // health and added to its defense.
                int calc = (int)((1f - (target.currHP / target.Statistics[StatisticsKey.Health])) / 0.03f);
                defense += (calc * target.Statistics[StatisticsKey.LockArmor]);
            }

            if (target.Statistics[StatisticsKey.DefensePower] > 0f)
            {
                defense += defense * target.Statistics[StatisticsKey.DefensePower];
            }

            // Defense applies unless the IgnoresDefense roll succeeds. Each point removes 0.1%, so
            // 250 defense cuts 25%, and 1000 or more removes all damage.
            if (Random.Range(0f, 1f) >= Statistics[StatisticsKey.IgnoresDefense])
            {
                float calc = defense / 1000f;

                damage -= damage * calc;
                if (damage < 0f)
                {
                    damage = 0f;
                }
            }

            // DamageReduction lowers and ArmorBreak raises the remaining damage proportionally.
            // Both come from the target's stats.
            if (target.Statistics[StatisticsKey.DamageReduction] > 0f)
            {
                damage -= damage * target.Statistics[StatisticsKey.DamageReduction];
            }

            if (target.Statistics[StatisticsKey.ArmorBreak] > 0f)
            {
                damage += damage * target.Statistics[StatisticsKey.ArmorBreak];
            }

            // Push strength is this pawn's KnockBack_Attack scaled by what the target's
            // KnockBack_Defense leaves. For example, 2 × (1 − 0.25) = 1.5, which becomes
            // currHitPower in the target's Hit.
            float pushPower = Statistics[StatisticsKey.KnockBack_Attack] * (1f - target.Statistics[StatisticsKey.KnockBack_Defense]);

            bool isBoss = false;
            bool isInstantDeath = false;

            MonsterPawn monster = target as MonsterPawn;
            if (monster != null)
            {
                isBoss = monster.IsBoss;
            }

            // Bosses are immune to instant death. For other targets, the damage is set to their
            // full max Health, magic damage is added and the random roll is skipped.
            if (isBoss == false)
            {
                if (Statistics[StatisticsKey.InstantDeathChance] - target.Statistics[StatisticsKey.InstantDeathDefense] > Random.Range(0f, 1f))
                {
                    damage = target.Statistics[StatisticsKey.Health];
                    isInstantDeath = true;

                    Singleton<EffectManager>.Instance.ActiveEffect(target, "InstantDeath_Impact", target.transform, Vector3.zero, EffectManager.FollowingType.StartPosition);
                }
            }

            // Vampirism heals a flat amount for each target reached, not a share of the damage,
            // and it applies even when the target rolled invincibility.
            float healthVampire = Statistics[StatisticsKey.HealthVampire];
            if (healthVampire > 0f)
            {
                HealthHeal((int)healthVampire);
            }

            float manaVampire = Statistics[StatisticsKey.ManaVampire];
            if (manaVampire > 0f)
            {
                ManaHeal((int)manaVampire);
            }

            // Magic damage is MagicAttackDamage × (1 + MagicAttackPower), reduced by the target's
            // MagicDamageReduction, and it skips defense. For example, 50 × 1.2 = 60, and a 25%
            // reduction leaves 45.
            float magicDamage = (Statistics[StatisticsKey.MagicAttackDamage] * (Statistics[StatisticsKey.MagicAttackPower] + 1f));
            magicDamage -= magicDamage * target.Statistics[StatisticsKey.MagicDamageReduction];

            damage += magicDamage;
            // Unless instant death applied, the total keeps a random 70–100% of its value, and Hit
            // truncates it to an int.
            if (isInstantDeath == false)
            {
                damage *= Random.Range(0.7f, 1f);
            }

            // The last AddDamage argument is 0 for a critical and 1 otherwise.
            if (isInvincibility == false)
            {
                (Singleton<GUIController>.Instance.GetOpenWindow(WindowKey.Ingame) as Window_Ingame).AddDamage(target, (int)damage, CurrState == PawnStates.Critical ? 0 : 1);
                target.Hit(this, (int)damage, pushPower);
            }

            // During a skill, every target that was not missed gets the skill's buff with isMy
            // false, which switches its renderers to the debuff materials.
            if (CurrState == PawnStates.Skill)
            {
                target.AddBuff(skillIndex, skillLevel, false);
            }
        }
    }

    /// <summary>
    /// Negative amounts are damage, and a pawn with full Invincibility (1 or more) ignores them. HP
    /// is clamped to max Health, and reaching 0 or below kills the pawn with the death animation.
    /// </summary>
    public override void HealthHeal(int health, GamePawn attacker = null)
    {
        if (CurrState == PawnStates.Death)
        {
            return;
        }

        if (health < 0 && Statistics[StatisticsKey.Invincibility] >= 1f)
        {
            return;
        }

        currHP += health;
        if (currHP > Statistics[StatisticsKey.Health])
        {
            currHP = (int)Statistics[StatisticsKey.Health];
        }
        else if (currHP <= 0)
        {
            PlayDeath(false);
            currHP = 0;
        }
    }

    /// <summary>
    /// Clamps mana to the range 0 to Mana. SkillUse passes mana costs here as negative amounts.
    /// </summary>
    public override void ManaHeal(int mana)
    {
        if (CurrState == PawnStates.Death)
        {
            return;
        }

        currMP += mana;
        if (currMP > Statistics[StatisticsKey.Mana])
        {
            currMP = (int)Statistics[StatisticsKey.Mana];
        }
        else if (currMP < 0)
        {
            currMP = 0;
        }
    }

    #region Event
    /// <summary>
    /// Animation event for a melee swing. A hit needs the target within GetAttackDist() + 0.25 of
    /// its surface and a facing dot of at least 0.2 (about 78°). A miss only plays the swing sound,
    /// or the attached effect when there is no sound.
    /// </summary>
    public virtual void OnAttack(int index)
    {
        if (targetPawn == null)
        {
            return;
        }

        Vector3 forward = transform.forward;

        float facing = Vector3.Dot((targetPawn.transform.position - transform.position).normalized, forward);
        float dist = Vector3.Distance(targetPawn.transform.position, transform.position) - targetPawn.Radius;

        if (facing < 0.2f || dist > (GetAttackDist() + 0.25f))
        {
            if (SwingSound != null)
            {
                Singleton<SoundManager>.Instance.PlayFX(SwingSound);
            }
            else
            {
                if (index < AttachEffectInfos.Count && index > -1)
                {
                    if(AttachEffectInfos[index].AttachPoint != null)
                    {
                        Singleton<EffectManager>.Instance.ActiveEffect(this, AttachEffectInfos[index].EffectName, AttachEffectInfos[index].AttachPoint, Vector3.zero, EffectManager.FollowingType.StartTransform);
                    }
                }
            }
        }
        else
        {
            // On a hit, an effect with no AttachPoint is spawned on the target, raised by its
            // HalfHeight.
            if (index < AttachEffectInfos.Count && index > -1)
            {
                if (AttachEffectInfos[index].AttachPoint == null)
                {
                    Singleton<EffectManager>.Instance.ActiveEffect(this, AttachEffectInfos[index].EffectName, targetPawn.transform, new Vector3(0f, targetPawn.HalfHeight, 0f), EffectManager.FollowingType.StartTransform);
                }
                else
                {
                    Singleton<EffectManager>.Instance.ActiveEffect(this, AttachEffectInfos[index].EffectName, AttachEffectInfos[index].AttachPoint, Vector3.zero, EffectManager.FollowingType.StartTransform);
                }
            }

            CalculateDamage(new GameActor[] { targetPawn });
        }
    }

    /// <summary>
    /// Area attack around the pawn. When Layer() is 8, so 1 &lt;&lt; Layer() equals 256, the mask
    /// selects layer 9; from any other layer it selects layer 8. During a skill the radius is the
    /// skill's SkillRange, otherwise this index's SpreadValue.
    /// </summary>
    public virtual void OnAttackRange(int index)
    {
        int layerMask = 0;

        if ((1 << Layer()) == 256)
        {
            layerMask = 512;
        }
        else
        {
            layerMask = 256;
        }

        if(CurrState == PawnStates.Skill)
        {
            // A skill index missing from SkillBases ends the event without damage.
            if(!GameData.SkillBases.ContainsKey(skillIndex))
            {
                return;
            }

            AttackTargetRange(index, transform.position, GameData.SkillBases[skillIndex].SkillRange, layerMask);
        }
        else
        {
            // Outside a skill, index must be a valid AttachEffectInfos entry, because its
            // SpreadValue is read directly.
            AttackTargetRange(index, transform.position, AttachEffectInfos[index].SpreadValue, layerMask);
        }
    }

    /// <summary>
    /// Collects actors with GameInfo.OverlapActor. It spawns one effect at the attach point, or,
    /// when there is none, one effect per actor raised by SpreadValue. It then passes all the
    /// actors to CalculateDamage in one call. An index out of range only skips the effects.
    /// </summary>
    public void AttackTargetRange(int index, Vector3 point, float range, int layerMask)
    {
        List<GameActor> pawns = GameInfo.OverlapActor(point, range, layerMask);
        if (index < AttachEffectInfos.Count && index > -1)
        {
            if (AttachEffectInfos[index].AttachPoint != null)
            {
                Singleton<EffectManager>.Instance.ActiveEffect(this, AttachEffectInfos[index].EffectName, AttachEffectInfos[index].AttachPoint, Vector3.zero, EffectManager.FollowingType.StartTransform);
            }
            else
            {

                for (int i = 0; i < pawns.Count; ++i)
                {
                    Singleton<EffectManager>.Instance.ActiveEffect(this, AttachEffectInfos[index].EffectName, pawns[i].transform.position + new Vector3(0f, AttachEffectInfos[index].SpreadValue, 0f), Quaternion.identity);
                }
            }
        }

        if (pawns.Count > 0)
        {
            CalculateDamage(pawns.ToArray());
        }
    }

    /// <summary>
    /// Fires a homing shot at targetPawn when there is one, otherwise a straight shot along the
    /// pawn's facing.
    /// </summary>
    public virtual void OnProjectile(int index)
    {
        if (targetPawn != null)
        {
            OnTargetProjectile(targetPawn, index);
        }
        else
        {
            OnDirectionProjectile(transform.forward, index);
        }
    }

    /// <summary>
    /// Pitch and yaw are rolled separately within ±SpreadValue degrees around the line from the
    /// attach point to point. The projectile carries the skill index and level only while the pawn
    /// is in Skill state, and Fire(null) gives it no target.
    /// </summary>
    public virtual void OnPointProjectile(Vector3 point, int index)
    {
        float spread = AttachEffectInfos[index].SpreadValue;
        Quaternion pitch = Quaternion.AngleAxis(Random.Range(-spread, spread), transform.right);
        Quaternion yaw = Quaternion.AngleAxis(Random.Range(-spread, spread), transform.up);

        Vector3 direction = point - AttachEffectInfos[index].AttachPoint.transform.position;

        GameObject ob = Singleton<EffectManager>.Instance.ActiveEffect(this, AttachEffectInfos[index].EffectName, AttachEffectInfos[index].AttachPoint.position, pitch * yaw * Quaternion.LookRotation(direction, Vector3.up));
        if (ob != null)
        {
            GameProjectile projectile = ob.GetComponent<GameProjectile>();
            if (CurrState == PawnStates.Skill)
            {
                projectile.IsSkill = true;
                projectile.SkillIndex = skillIndex;
                projectile.SkillLevel = skillLevel;

                projectile.Fire(null);
            }
            else
            {
                projectile.IsSkill = false;
                projectile.Fire(null);
            }
        }
    }

    /// <summary>
    /// Uses the same spread rule as OnPointProjectile, around the given direction, and returns
    /// without firing when no effect object could be spawned.
    /// </summary>
    public virtual void OnDirectionProjectile(Vector3 dir, int index)
    {
        float spread = AttachEffectInfos[index].SpreadValue;
        Quaternion pitch = Quaternion.AngleAxis(Random.Range(-spread, spread), transform.right);
        Quaternion yaw = Quaternion.AngleAxis(Random.Range(-spread, spread), transform.up);

        GameObject ob = Singleton<EffectManager>.Instance.ActiveEffect(this, AttachEffectInfos[index].EffectName, AttachEffectInfos[index].AttachPoint.position, pitch * yaw * Quaternion.LookRotation(dir, Vector3.up));
        if (ob == null)
        {
            return;
        }
        GameProjectile projectile = ob.GetComponent<GameProjectile>();
        if (CurrState == PawnStates.Skill)
        {
            projectile.IsSkill = true;
            projectile.SkillIndex = skillIndex;
            projectile.SkillLevel = skillLevel;

            projectile.Fire(null);
        }
        else
        {
            projectile.IsSkill = false;
            projectile.Fire(null);
        }
    }

    /// <summary>
    /// One random angle serves as both pitch and yaw, so the offset lies on a diagonal, unlike the
    /// other handlers. It aims 1 unit above the target's origin, and with a null target it falls
    /// back to the pawn's facing.
    /// </summary>
    public virtual void OnTargetProjectile(GameActor target, int index)
    {
        float spread = AttachEffectInfos[index].SpreadValue;
        float range = Random.Range(-spread, spread);

        Vector3 dir = Vector3.zero;
        if (target != null)
        {
            dir = target.transform.position + new Vector3(0f, 1f, 0f) - AttachEffectInfos[index].AttachPoint.transform.position;
        }
        else
        {
            dir = transform.forward;
        }

        Quaternion pitch = Quaternion.AngleAxis(range, transform.right);
        Quaternion yaw = Quaternion.AngleAxis(range, transform.up);

        GameObject ob = Singleton<EffectManager>.Instance.ActiveEffect(this, AttachEffectInfos[index].EffectName, AttachEffectInfos[index].AttachPoint.position, pitch * yaw * Quaternion.LookRotation(dir, Vector3.up));
        if (ob == null)
        {
            return;
        }

        GameProjectile projectile = ob.GetComponent<GameProjectile>();
        projectile.IsSkill = false;

        if (CurrState == PawnStates.Skill)
        {
            projectile.IsSkill = true;
            projectile.SkillIndex = skillIndex;
            projectile.SkillLevel = skillLevel;

            // Fire receives the target here, while the point and direction handlers pass null.
            projectile.Fire(target);
        }
        else
        {
            projectile.IsSkill = false;
            projectile.Fire(target);
        }
    }

    /// <summary>
    /// Ends a cast. It only acts while the state is Skill, so after it sets Idle a second call does
    /// nothing. PlayStun and PlayHit call it directly when a cast is interrupted.
    /// </summary>
    public virtual void OnSkillAnimEnd()
    {
        if (CurrState == PawnStates.Death || CurrState != PawnStates.Skill)
        {
            return;
        }

        // Reverses the AddStatistics that SkillUse made with isMy true. It must use the same index
        // and level, which is why skillIndex is cleared only after this call.
        SubStatistics(skillIndex, skillLevel, true);

        skillIndex = uint.MaxValue;

        if (nextNextTargetPawn != null)
        {
            targetPawn = nextNextTargetPawn;
            nextNextTargetPawn = null;
        }

        // Idle is set directly, without stopping the agent or changing the animation.
        CurrState = PawnStates.Idle;
    }

    /// <summary>
    /// Animation-end event. It moves the pawn to Wait for waitTime seconds with the agent stopped
    /// and Idle playing, so that MyUpdate's Wait branch chooses what comes next. It is ignored
    /// while dead or stunned.
    /// </summary>
    public virtual void OnAnimEnd(float waitTime)
    {
        if (CurrState == PawnStates.Death || CurrState == PawnStates.Stun)
        {
            return;
        }
        else if (CurrState == PawnStates.Hit && stunTimer > 0f)
        {
            // A Hit that carries a pending stun turns into Stun instead of Wait.
            PlayStun();
            return;
        }

        stateTimer = waitTime;
        CurrState = PawnStates.Wait;

        if (agent != null)
        {
            agent.isStopped = true;
            agent.velocity = Vector3.zero;
        }
        animator.speed = 1f;
        animator.Play("Idle", -1, 0f);
    }

    /// <summary>
    /// Returns the effect that follows its attach point. OnEffect differs only by using
    /// StartPosition, which keeps the start position.
    /// </summary>
    public virtual GameEffect OnAttachEffect(int index)
    {
        return Singleton<EffectManager>.Instance.ActiveEffect(this, AttachEffectInfos[index].EffectName, AttachEffectInfos[index].AttachPoint, Vector3.zero, EffectManager.FollowingType.Follow).GetComponent<GameEffect>();
    }

    public virtual GameEffect OnEffect(int index)
    {
        return Singleton<EffectManager>.Instance.ActiveEffect(this, AttachEffectInfos[index].EffectName, AttachEffectInfos[index].AttachPoint, Vector3.zero, EffectManager.FollowingType.StartPosition).GetComponent<GameEffect>();
    }

    /// <summary>
    /// Spawns at targetPoint, raised by SpreadValue. targetPoint is the point last set by PlayWalk,
    /// PlayRun or the point SkillUse.
    /// </summary>
    public virtual void OnTargetPointEffect(int index)
    {
        Singleton<EffectManager>.Instance.ActiveEffect(this, AttachEffectInfos[index].EffectName, targetPoint + new Vector3(0f, AttachEffectInfos[index].SpreadValue, 0f), Quaternion.identity);
    }

    /// <summary>
    /// Needs targetPawn to be set when the event fires.
    /// </summary>
    public virtual void OnTargetPawnEffect(int index)
    {
        Singleton<EffectManager>.Instance.ActiveEffect(this, AttachEffectInfos[index].EffectName, targetPawn.transform.position + new Vector3(0f, AttachEffectInfos[index].SpreadValue, 0f), Quaternion.identity);
    }
    #endregion;

    #region Statistics
    /// <summary>
    /// Adds each value whose key comes no later than HealthVampire in StatisticsKey's declared
    /// order, creating missing keys at 0.
    /// </summary>
    public void AddStatistics(Dictionary<StatisticsKey, float> stats)
    {
        foreach (KeyValuePair<StatisticsKey, float> pair in stats)
        {
            if (pair.Key > StatisticsKey.HealthVampire)
            {
                continue;
            }

            if (Statistics.ContainsKey(pair.Key) == false)
            {
                Statistics[pair.Key] = 0f;
            }

            Statistics[pair.Key] += pair.Value;
        }

        // Raising the maxima never raises current HP or MP. Only lowering them clamps the current
        // values.
        if (currHP > Statistics[StatisticsKey.Health])
        {
            currHP = (int)Statistics[StatisticsKey.Health];
        }

        if (currMP > Statistics[StatisticsKey.Mana])
        {
            currMP = (int)Statistics[StatisticsKey.Mana];
        }
    }

    /// <summary>
    /// Mirrors the dictionary AddStatistics, but skips missing keys instead of creating them.
    /// </summary>
    public void SubStatistics(Dictionary<StatisticsKey, float> stats)
    {
        Debug.Log("SubStatistics   stats = ");
        foreach (KeyValuePair<StatisticsKey, float> pair in stats)
        {
            if (pair.Key > StatisticsKey.HealthVampire)
            {
                continue;
            }

            if (Statistics.ContainsKey(pair.Key) == true)
            {
                Statistics[pair.Key] -= pair.Value;
            }
        }

        if (currHP > Statistics[StatisticsKey.Health])
        {
            currHP = (int)Statistics[StatisticsKey.Health];
        }

        if (currMP > Statistics[StatisticsKey.Mana])
        {
            currMP = (int)Statistics[StatisticsKey.Mana];
        }
    }

    /// <summary>
    /// Applies the stats of a skill being cast and refreshes animator speeds and agent speed.
    /// </summary>
    public virtual void AddStatistics(uint skillIndex, uint skillLevel, bool isMy)
    {
        // Uses the same key filter and clamping as the dictionary overload, with the stats fetched
        // from GameData.GetSkillStat.
        foreach (KeyValuePair<StatisticsKey, float> pair in GameData.GetSkillStat(skillIndex, skillLevel, isMy))
        {
            if (pair.Key > StatisticsKey.HealthVampire)
            {
                continue;
            }

            if (Statistics.ContainsKey(pair.Key) == false)
            {
                Statistics[pair.Key] = 0f;
            }

            Statistics[pair.Key] += pair.Value;
        }

        if (currHP > Statistics[StatisticsKey.Health])
        {
            currHP = (int)Statistics[StatisticsKey.Health];
        }

        if (currMP > Statistics[StatisticsKey.Mana])
        {
            currMP = (int)Statistics[StatisticsKey.Mana];
        }

        // Animator parameters are 1 plus the stat, so an AttackSpeed stat of 0.3 sets AttackSpeed
        // to 1.3.
        if (animator != null)
        {
            animator.SetFloat("AttackSpeed", 1f + Statistics[StatisticsKey.AttackSpeed]);
            animator.SetFloat("MoveSpeed", 1f + Statistics[StatisticsKey.MoveSpeed]);
        }

        // Agent speed is set from RunSpeed even while walking. PlayWalk sets the WalkSpeed value
        // again when it is next called.
        if (agent != null)
        {
            agent.speed = RunSpeed * OffsetSpeed * (1 + Statistics[StatisticsKey.MoveSpeed]);
        }
    }

    /// <summary>
    /// Reverses AddStatistics for the same skill, level and isMy. The stats are fetched from
    /// GameData again, so the totals return to their earlier values only if GetSkillStat gives the
    /// same numbers both times.
    /// </summary>
    public virtual void SubStatistics(uint skillIndex, uint skillLevel, bool isMy)
    {
        foreach (KeyValuePair<StatisticsKey, float> pair in GameData.GetSkillStat(skillIndex, skillLevel, isMy))
        {
            if (pair.Key > StatisticsKey.HealthVampire)
            {
                continue;
            }

            if (Statistics.ContainsKey(pair.Key) == false)
            {
                Statistics[pair.Key] = 0f;
            }

            Statistics[pair.Key] -= pair.Value;
        }

        if (currHP > Statistics[StatisticsKey.Health])
        {
            currHP = (int)Statistics[StatisticsKey.Health];
        }

        if (currMP > Statistics[StatisticsKey.Mana])
        {
            currMP = (int)Statistics[StatisticsKey.Mana];
        }

        if (animator != null)
        {
            animator.SetFloat("AttackSpeed", 1f + Statistics[StatisticsKey.AttackSpeed]);
            animator.SetFloat("MoveSpeed", 1f + Statistics[StatisticsKey.MoveSpeed]);
        }

        if (agent != null)
        {
            agent.speed = RunSpeed * OffsetSpeed * (1 + Statistics[StatisticsKey.MoveSpeed]);
        }
    }
    #endregion;

    #region Buffs
    /// <summary>
    /// Matches on the skill index only. The level is not compared.
    /// </summary>
    public override bool IsBuff(uint skillIndex, uint skillLevel)
    {
        for(int i = 0; i < buffs.Count; ++i)
        {
            if(buffs[i].SkillIndex == skillIndex)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Applies a skill's stats as a buff. It returns early when the pawn is dead or the skill has
    /// no stats.
    /// </summary>
    public override void AddBuff(uint skillIndex, uint skillLevel, bool isMy, GamePawn parent = null)
    {
        if (CurrState == PawnStates.Death)
        {
            return;
        }

        Dictionary<StatisticsKey, float> stats = GameData.GetSkillStat(skillIndex, skillLevel, isMy);
        if (stats.Count == 0)
        {
            return;
        }

        // A non-overlapping skill first removes one existing buff with the same index, so
        // reapplying it refreshes the buff instead of stacking. Overlapping skills add another
        // entry.
        for (int i = 0; i < buffs.Count; ++i)
        {
            if (buffs[i].SkillIndex == skillIndex && GameData.SkillBases[skillIndex].IsOverlap == false)
            {
                SubBuff(buffs[i].SkillIndex);
                break;
            }
        }

        BuffInfo buff = new BuffInfo();
        buff.SkillIndex = skillIndex;
        buff.SkillLevel = skillLevel;
        buff.IsMy = isMy;
        buff.Parent = parent;
        if (GameData.SkillBuffEffectInfos.ContainsKey(skillIndex) && GameData.SkillBuffEffectInfos[skillIndex].EffectName != "")
        {
            GameObject ob = null;
            // ShapeIndex -2 raises the effect to StunHeight. ShapeIndex 0 or more also passes
            // every ShapeMeshKeyInfos mesh to the effect.
            if (GameData.SkillBuffEffectInfos[skillIndex].ShapeIndex == -2)
            {
                ob = Singleton<EffectManager>.Instance.ActiveEffect(this, GameData.SkillBuffEffectInfos[skillIndex].EffectName, transform, new Vector3(0f, StunHeight, 0f), EffectManager.FollowingType.Follow);
            }
            else
            {
                ob = Singleton<EffectManager>.Instance.ActiveEffect(this, GameData.SkillBuffEffectInfos[skillIndex].EffectName, transform, Vector3.zero, EffectManager.FollowingType.Follow);
            }
            
            if (ob != null)
            {
                buff.Effect = ob.GetComponent<GameEffect>();
                if (GameData.SkillBuffEffectInfos[skillIndex].ShapeIndex > -1)
                {
                    for (int i = 0; i < ShapeMeshKeyInfos.Count; ++i)
                    {
                        buff.Effect.SetShapeMesh(ShapeMeshKeyInfos[i].Key, ShapeMeshKeyInfos[i].Mesh);
                    }
                }
            }
        }

        // A buff lasts AbilityTime seconds when the skill defines that key. Without it, the buff
        // lasts until SubBuff or death.
        if (stats.ContainsKey(StatisticsKey.AbilityTime) == false)
        {
            buff.IsTimer = false;
        }
        else
        {
            buff.IsTimer = true;
            buff.Timer = stats[StatisticsKey.AbilityTime];
        }


        AddStatistics(stats);
        buffs.Add(buff);

        // Any buff from another pawn (IsMy false) switches every debuff renderer to its Debuff
        // materials. The first such buff found ends the scan.
        if (buffs.Count > 0)
        {
            for (int i = 0; i < buffs.Count; ++i)
            {
                if (buffs[i].IsMy == false)
                {
                    for (int j = 0; j < DebuffInfos.Count; ++j)
                    {
                        for (int k = 0; k < DebuffInfos[j].Renderers.Length; ++k)
                        {
                            DebuffInfos[j].Renderers[k].materials = DebuffInfos[j].Debuff;
                        }
                    }

                    break;
                }
            }
        }
    }

    /// <summary>
    /// Removes only the first buff with this index, reversing its stats with its own level and isMy
    /// and deleting its effect. An index with no buff changes nothing except, with an empty list,
    /// the materials.
    /// </summary>
    public virtual void SubBuff(uint skillIndex)
    {
        for (int i = 0; i < buffs.Count; ++i)
        {
            if (buffs[i].SkillIndex == skillIndex)
            {
                SubStatistics(buffs[i].SkillIndex, buffs[i].SkillLevel, buffs[i].IsMy);

                if (buffs[i].Effect != null)
                {
                    buffs[i].Effect.DeleteEffect();
                }

                buffs.RemoveAt(i);
                break;
            }
        }

        // The Original materials return only once no buff of any kind is left.
        if (buffs.Count == 0)
        {
            for (int j = 0; j < DebuffInfos.Count; ++j)
            {
                for (int k = 0; k < DebuffInfos[j].Renderers.Length; ++k)
                {
                    DebuffInfos[j].Renderers[k].materials = DebuffInfos[j].Original;
                }
            }
        }
    }
    #endregion;

    #region Action Play
    /// <summary>
    /// Self-targeting and dead pawns are ignored. The isAuto flag does not change the behaviour.
    /// </summary>
    public virtual void TargetPawn(GameActor pawn, bool isAuto = false)
    {
        if (CurrState == PawnStates.Death)
        {
            return;
        }

        if (this == pawn)
        {
            return;
        }

        // From Idle, Walk, Run or Search the pawn acts at once: it attacks an enemy already in
        // reach, otherwise it runs to the target's current position, and the Run branch keeps
        // updating the destination.
        if (CurrState == PawnStates.Idle ||
            CurrState == PawnStates.Walk ||
            CurrState == PawnStates.Run ||
            CurrState == PawnStates.Search)
        {
            targetPawn = pawn;
            nextAction = NextActionState.None;
            if (Layer() != targetPawn.Layer() &&
                (Vector3.Distance(targetPawn.transform.position, transform.position) - targetPawn.Radius) <= GetAttackDist())
            {
                Attack();
            }
            else
            {
                PlayRun(targetPawn.transform.position);
            }
        }
        else
        {
            // Any other state only queues the target. nextSkillIndex is set to uint.MaxValue to
            // mark that no skill is queued.
            nextSkillIndex = uint.MaxValue;
            nextTargetPawn = pawn;
            nextAction = NextActionState.TargetPawn;
        }
    }

    public virtual void TargetPoint(Vector3 point, bool isRun, bool isAuto = false)
    {
        if (CurrState == PawnStates.Death)
        {
            return;
        }

        // Unlike TargetPawn, a point order also interrupts Attack and Critical. A queued point
        // always runs when it executes from Wait, whatever isRun was.
        isNextRun = isRun;
        if (CurrState == PawnStates.Idle ||
            CurrState == PawnStates.Run ||
            CurrState == PawnStates.Walk ||
            CurrState == PawnStates.Search ||
            CurrState == PawnStates.Attack ||
            CurrState == PawnStates.Critical)
        {
            #region
            targetPawn = null;
            if (isRun)
            {
                PlayRun(point);
            }
            else
            {
                PlayWalk(point);
            }
            nextAction = NextActionState.None;
            #endregion
        }
        else
        {
            nextSkillIndex = uint.MaxValue;
            nextTargetPawn = null;
            nextTargetPoint = point;
            nextAction = NextActionState.TargetPoint;
        }
    }

    /// <summary>
    /// Moves the current target into the TargetPawn queue so the chase resumes when the stun ends.
    /// Idle animation plays during the stun.
    /// </summary>
    public virtual void PlayStun()
    {
        if (targetPawn != null)
        {
            nextAction = NextActionState.TargetPawn;
            nextTargetPawn = targetPawn;
        }
        targetPawn = null;

        if (agent != null)
        {
            agent.isStopped = true;
            agent.velocity = Vector3.zero;
        }
        stateTimer = 0f;
        animator.speed = 1f;
        animator.Play("Idle", -1, 0f);

        // This check must come before CurrState changes, or OnSkillAnimEnd would see Stun and keep
        // the cast's stats.
        if (CurrState == PawnStates.Skill)
        {
            OnSkillAnimEnd();
        }

        CurrState = PawnStates.Stun;
    }

    /// <summary>
    /// Clears targetPawn but leaves nextAction and the queued fields as they are.
    /// </summary>
    public virtual void PlayIdle()
    {
        targetPawn = null;
        stateTimer = 0f;

        if (agent != null)
        {
            agent.isStopped = true;
            agent.velocity = Vector3.zero;
        }
        animator.speed = 1f;
        animator.Play("Idle", -1, 0f);
        CurrState = PawnStates.Idle;
    }

    /// <summary>
    /// prefix is appended to the state name, so "2" plays "Attack2". Attack calls this with no
    /// prefix.
    /// </summary>
    public virtual void PlayAttack(PawnStates state, string prefix = "")
    {
        stateTimer = 0f;

        if (agent != null)
        {
            agent.isStopped = true;
            agent.velocity = Vector3.zero;
        }
        CurrState = state;
        animator.speed = 1f;
        animator.Play("Attack" + prefix, -1, 0f);
    }

    /// <summary>
    /// Enters Skill state, which OnSkillAnimEnd and the projectile handlers check.
    /// </summary>
    public virtual void PlaySkill(string name)
    {
        stateTimer = 0f;

        if (agent != null)
        {
            agent.isStopped = true;
            agent.velocity = Vector3.zero;
        }
        CurrState = PawnStates.Skill;
        animator.speed = 1f;
        animator.Play(name, -1, 0f);
    }

    /// <summary>
    /// With an agent: an already walking or searching pawn only gets a new destination, a running
    /// pawn switches to Walk at once, and any other state enters Search with Idle playing until the
    /// agent moves. Without an agent, the pawn moves itself toward targetPoint.
    /// </summary>
    public virtual void PlayWalk(Vector3 point)
    {
        stateTimer = 0f;
        priorityCount = 0;

        targetPoint = point;
        if (agent != null)
        {
            if (CurrState == PawnStates.Walk ||
                CurrState == PawnStates.Search)
            {
                agent.SetDestination(point);
                agent.speed = WalkSpeed * OffsetSpeed * (1 + Statistics[StatisticsKey.MoveSpeed]);
            }
            else if (CurrState == PawnStates.Run)
            {
                agent.SetDestination(point);
                CurrState = PawnStates.Walk;
                agent.speed = WalkSpeed * OffsetSpeed * (1 + Statistics[StatisticsKey.MoveSpeed]);
                animator.Play("Walk", -1, 0f);
            }
            else
            {
                CurrState = PawnStates.Search;
                isNextRun = false;
                agent.speed = WalkSpeed * OffsetSpeed * (1 + Statistics[StatisticsKey.MoveSpeed]);

                agent.isStopped = false;
                // Velocity is zeroed before SetDestination so that Search's speed check waits for
                // motion along the new path.
                agent.velocity = Vector3.zero;
                agent.SetDestination(point);
                SelfMove = false;
                animator.speed = 1f;
                animator.Play("Idle", -1, 0f);
            }
        }
        else
        {
            // Without an agent, the MyUpdate Walk branch moves the transform directly at
            // WalkSpeed.
            if (CurrState != PawnStates.Walk)
            {
                CurrState = PawnStates.Walk;
                SelfMove = true;
                animator.speed = 1f;
                animator.Play("Walk", -1, 0f);
            }
            else if (CurrState == PawnStates.Walk)
            {
                SelfMove = true;
            }
        }
    }

    /// <summary>
    /// Mirrors PlayWalk with RunSpeed and isNextRun true. The branch after Walk catches every
    /// remaining state, because Run and Search were handled first.
    /// </summary>
    public virtual void PlayRun(Vector3 point)
    {
        stateTimer = 0f;
        priorityCount = 0;

        targetPoint = point;
        if (agent != null)
        {
            if (CurrState == PawnStates.Run ||
                CurrState == PawnStates.Search)
            {
                agent.SetDestination(point);
                agent.speed = RunSpeed * OffsetSpeed * (1 + Statistics[StatisticsKey.MoveSpeed]);
            }
            else if (CurrState == PawnStates.Walk)
            {
                agent.SetDestination(point);
                CurrState = PawnStates.Run;
                agent.speed = RunSpeed * OffsetSpeed * (1 + Statistics[StatisticsKey.MoveSpeed]);
                animator.Play("Run", -1, 0f);
            }
            else if (CurrState != PawnStates.Run)
            {
                CurrState = PawnStates.Search;
                isNextRun = true;
                agent.speed = RunSpeed * OffsetSpeed * (1 + Statistics[StatisticsKey.MoveSpeed]);

                agent.isStopped = false;
                agent.velocity = Vector3.zero;
                agent.SetDestination(point);
                SelfMove = false;
                animator.speed = 1f;
                animator.Play("Idle", -1, 0f);
            }
        }
        else
        {
            if (CurrState != PawnStates.Run)
            {
                CurrState = PawnStates.Run;
                SelfMove = true;
                animator.speed = 1f;
                animator.Play("Run", -1, 0f);
            }
            else if (CurrState == PawnStates.Run)
            {
                targetPoint = point;
                SelfMove = true;
            }
        }
    }

    /// <summary>
    /// Follows the same pattern as PlayStun: the target is queued to resume, a running cast is
    /// ended through OnSkillAnimEnd before the state changes, and the Hit animation plays.
    /// </summary>
    public virtual void PlayHit()
    {
        if (targetPawn != null)
        {
            nextAction = NextActionState.TargetPawn;
            nextTargetPawn = targetPawn;
        }
        targetPawn = null;

        stateTimer = 0f;
        if (agent != null)
        {
            agent.isStopped = true;
            agent.velocity = Vector3.zero;
        }
        animator.speed = 1f;
        animator.Play("Hit", -1, 0f);

        // This check must run before CurrState becomes Hit, or OnSkillAnimEnd would return without
        // removing the cast's stats.
        if (CurrState == PawnStates.Skill)
        {
            OnSkillAnimEnd();
        }

        CurrState = PawnStates.Hit;
    }

    /// <summary>
    /// Sets HP to 0, deletes every buff and stun effect, clears the buff list and all cooldowns,
    /// disables the agent and informs GameInfo.
    /// </summary>
    public override void PlayDeath(bool isRemove = false)
    {
        base.PlayDeath(isRemove);

        currHP = 0;
        CurrState = PawnStates.Death;

        // Buff effects are deleted here directly, and the list is cleared without going through
        // SubBuff.
        for (int i = 0; i < buffs.Count; ++i)
        {
            if (buffs[i].Effect != null)
            {
                buffs[i].Effect.DeleteEffect();
            }
        }

        if (stunEffect != null)
        {
            stunEffect.DeleteEffect();
            stunEffect = null;
        }

        buffs.Clear();
        skillDelayTimes.Clear();

        if (agent != null)
        {
            agent.isStopped = true;
            agent.velocity = Vector3.zero;
            agent.enabled = false;
        }

        if (GameInfo != null)
        {
            GameInfo.Death(this);
        }

        // isRemove removes the actor at once. Otherwise the death sound and animation play and
        // Destroy runs later.
        if (isRemove)
        {
            GameInfo.RemoveActor(this);
        }
        else
        {
            Singleton<SoundManager>.Instance.PlayFX(DeathSound);

            animator.speed = 1f;
            animator.Play("Death", -1, 0f);

            // Invoke finds the method by name, so renaming Destroy would silently stop this
            // delayed call.
            Invoke("Destroy", 5f);
        }
    }

    /// <summary>
    /// Needs the target roughly in front, with a facing dot of at least 0.6 (about 53°). Otherwise
    /// the pawn switches to Targetting, which turns it and calls Attack again. It then snaps to
    /// face the target and rolls CriticalHitChance to choose Critical or Attack.
    /// </summary>
    public virtual void Attack()
    {
        if (targetPawn == null)
        {
            PlayIdle();
            return;
        }

        Vector3 dir = targetPawn.transform.position - transform.position;
        dir.y = 0f;

        if (Vector3.Dot(dir.normalized, transform.forward) < 0.6f)
        {
            CurrState = PawnStates.Targetting;
            return;
        }

        if (agent != null)
        {
            agent.isStopped = true;
        }
        Vector3 value = new Vector3(targetPawn.transform.position.x - transform.position.x, 0, targetPawn.transform.position.z - transform.position.z);
        transform.rotation = Quaternion.LookRotation(value);

        if (Statistics.ContainsKey(StatisticsKey.CriticalHitChance) && Statistics[StatisticsKey.CriticalHitChance] > 0f && Random.Range(0f, 1f) < Statistics[StatisticsKey.CriticalHitChance])
        {
            PlayAttack(PawnStates.Critical);
        }
        else
        {
            PlayAttack(PawnStates.Attack);
        }
    }
        

    /// <summary>
    /// Self-cast skill, and only Active skills do anything. It is blocked while dead, stunned, on
    /// cooldown or short of mana, with no message.
    /// </summary>
    public virtual void SkillUse(uint skillIndex, uint skillLevel, System.Action<uint> onSkillUse, bool isAuto = false)
    {
        if (CurrState == PawnStates.Death || CurrState == PawnStates.Stun)
        {
            return;
        }

        if (GameData.SkillBases[skillIndex].SkillType == SkillType.Active)
        {
            if (skillDelayTimes.ContainsKey(skillIndex))
            {
                return;
            }

            float consumption = GameData.StatisticValue(skillIndex, skillLevel, StatisticsKey.ManaConsumption, true);
            if (consumption > currMP)
            {
                return;
            }

            // While another cast is running, this skill is queued as NextActionState.Skill and
            // runs from Wait after the current animation ends.
            if (CurrState == PawnStates.Skill)
            {
                nextSkillIndex = skillIndex;
                nextSkillLevel = skillLevel;
                nextAction = NextActionState.Skill;
                this.onSkillUse = onSkillUse;
                return;
            }
            else
            {
                if (GameData.SkillBases[skillIndex].SkillType == SkillType.Active)
                {
                    // An empty AnimName performs the actions without entering Skill state and
                    // without adding the cast stats.
                    if (GameData.SkillActionInfos[skillIndex].AnimName != "")
                    {
                        this.skillIndex = skillIndex;
                        this.skillLevel = skillLevel;
                        AddStatistics(skillIndex, skillLevel, true);
                        PlaySkill(GameData.SkillActionInfos[skillIndex].AnimName);
                    }

                    for (int i = 0; i < GameData.SkillActionInfos[skillIndex].ActionInfos.Count; ++i)
                    {
                        // SelfBuff applies only when no skill animation started, since PlaySkill
                        // above would already have set Skill state.
                        if (GameData.SkillActionInfos[skillIndex].ActionInfos[i].EventType == SkillEventType.SelfBuff &&
                            CurrState != PawnStates.Skill)
                        {
                            AddBuff(skillIndex, skillLevel, true);
                        }
                        else if (GameData.SkillActionInfos[skillIndex].ActionInfos[i].EventType == SkillEventType.Effect)
                        {
                            Singleton<EffectManager>.Instance.ActiveEffect(this, GameData.SkillActionInfos[skillIndex].ActionInfos[i].Param1, 
                                transform, Vector3.zero, EffectManager.FollowingType.Follow);
                        }
                        else if (GameData.SkillActionInfos[skillIndex].ActionInfos[i].EventType == SkillEventType.Summon)
                        {
                            // Summons are created at this pawn's position with a random yaw and
                            // get a Spawn effect. Param2 is cast to the PawnType to create.
                            PlayerPawn pawn = GameInfo.CreateActor((PawnType)GameData.SkillActionInfos[skillIndex].ActionInfos[i].Param2, 
                                transform.position, Quaternion.Euler(0, Random.Range(0f, 365f), 0)) as PlayerPawn;

                            Singleton<EffectManager>.Instance.ActiveEffect(SummonPawn, "Spawn", pawn.transform, 
                                Vector3.zero, EffectManager.FollowingType.Follow).GetComponent<GameEffect>();
                        }
                    }

                    if (consumption > 0f)
                    {
                        ManaHeal(-(int)consumption);
                    }

                    // The cooldown starts at the skill's Cooltime, after the mana has been spent.
                    skillDelayTimes[skillIndex] = GameData.SkillBases[skillIndex].Cooltime;

                    if (onSkillUse != null)
                    {
                        onSkillUse(skillIndex);
                    }
                }
            }
        }
        // A pawn already in Skill state returned above with the skill queued; any other call
        // leaves no queued action.
        nextAction = NextActionState.None;
    }

    /// <summary>
    /// Ground-targeted cast. From Idle, Run, Walk, Attack or Critical it casts at once with no
    /// range check. From other states it runs to the point (unless already casting) and queues
    /// TargetSkill. The Run branch of MyUpdate then casts within GetAttackDist of the point.
    /// </summary>
    public void SkillUse(uint skillIndex, uint skillLevel, Vector3 point, System.Action<uint> onSkillUse, bool isAuto = false)
    {
        if (CurrState == PawnStates.Death)
        {
            return;
        }

        if (skillDelayTimes.ContainsKey(skillIndex))
        {
            return;
        }

        float consumption = GameData.StatisticValue(skillIndex, skillLevel, StatisticsKey.ManaConsumption, true);
        // Manual requests (isAuto false) show the localized mana message. Automatic requests fail
        // silently.
        if (consumption > currMP)
        {
            //GUI 출력
            if (isAuto == false)
            {
                (Singleton<GUIController>.Instance.GetOpenWindow(WindowKey.SystemMessage) as Window_SystemMessage).Message(Localize_Message.Message(LocalizeKey.ManaConsumption));
            }

            return;
        }

        if (CurrState == PawnStates.Idle ||
            CurrState == PawnStates.Run ||
            CurrState == PawnStates.Walk ||
            CurrState == PawnStates.Attack ||
            CurrState == PawnStates.Critical)
        {
            this.skillIndex = skillIndex;
            this.skillLevel = skillLevel;

            Vector3 value = new Vector3(point.x - transform.position.x, 0, point.z - transform.position.z);
            transform.rotation = Quaternion.LookRotation(value);

            AddStatistics(skillIndex, skillLevel, true);

            // The previous target is queued to resume once the cast ends. targetPoint records the
            // point for OnTargetPointEffect.
            if (targetPawn != null)
            {
                nextTargetPawn = targetPawn;
                nextTargetPoint = Vector3.zero;
                nextAction = NextActionState.TargetPawn;
            }
            else
            {
                nextAction = NextActionState.None;
            }
            targetPawn = null;
            targetPoint = point;

            PlaySkill(GameData.SkillActionInfos[skillIndex].AnimName);
            skillDelayTimes[skillIndex] = GameData.SkillBases[skillIndex].Cooltime;
            if (consumption > 0f)
            {
                ManaHeal(-(int)consumption);
            }

            if (onSkillUse != null)
            {
                onSkillUse(skillIndex);
            }
        }
        else
        {
            // A cast already running is not interrupted. The request waits in the queue, and the
            // current target moves into nextNextTargetPawn for OnSkillAnimEnd to restore.
            if (CurrState != PawnStates.Skill)
            {
                PlayRun(point);
            }

            nextNextTargetPawn = targetPawn;
            targetPawn = null;
            nextTargetPawn = null;
            nextTargetPoint = point;
            nextSkillIndex = skillIndex;
            nextSkillLevel = skillLevel;
            nextAction = NextActionState.TargetSkill;
            this.onSkillUse = onSkillUse;
        }
    }

    /// <summary>
    /// Targeted cast. The target is in range when the center distance minus its Radius is within
    /// GetAttackDist() + SkillDist. For example, reach 1.5, SkillDist 4 and radius 0.5 allow
    /// centers 6 units apart.
    /// </summary>
    public void SkillUse(uint skillIndex, uint skillLevel, GameActor target, System.Action<uint> onSkillUse, bool isAuto = false)
    {
        if (CurrState == PawnStates.Death)
        {
            return;
        }

        if (skillDelayTimes.ContainsKey(skillIndex))
        {
            return;
        }

        float consumption = GameData.StatisticValue(skillIndex, skillLevel, StatisticsKey.ManaConsumption, true);
        if (consumption > currMP)
        {
            //GUI 출력
            if (isAuto == false)
            {
                (Singleton<GUIController>.Instance.GetOpenWindow(WindowKey.SystemMessage) as Window_SystemMessage).Message(Localize_Message.Message(LocalizeKey.ManaConsumption));
            }

            return;
        }

        if (CurrState == PawnStates.Idle ||
            CurrState == PawnStates.Run ||
            CurrState == PawnStates.Walk ||
            CurrState == PawnStates.Attack ||
            CurrState == PawnStates.Critical)
        {
            if (Vector3.Distance(target.transform.position, transform.position) - target.Radius <= (GetAttackDist() + GameData.SkillBases[skillIndex].SkillDist))
            {
                this.skillIndex = skillIndex;
                this.skillLevel = skillLevel;

                // Casting on itself skips the facing turn, whose direction would be zero.
                if (target != this)
                {
                    Vector3 value = new Vector3(target.transform.position.x - transform.position.x, 0, target.transform.position.z - transform.position.z);
                    transform.rotation = Quaternion.LookRotation(value);
                }

                AddStatistics(skillIndex, skillLevel, true);

                if (targetPawn != null)
                {
                    nextTargetPawn = targetPawn;
                    nextTargetPoint = Vector3.zero;
                    nextAction = NextActionState.TargetPawn;
                }
                else
                {
                    nextAction = NextActionState.None;
                }
                // targetPawn becomes the skill's target, so the cast's animation events
                // (OnProjectile, OnTargetPawnEffect, OnAttack) aim at it.
                targetPawn = target;
                PlaySkill(GameData.SkillActionInfos[skillIndex].AnimName);

                skillDelayTimes[skillIndex] = GameData.SkillBases[skillIndex].Cooltime;

                if (consumption > 0f)
                {
                    ManaHeal(-(int)consumption);
                }

                if (onSkillUse != null)
                {
                    onSkillUse(skillIndex);
                }
                return;
            }
            else
            {
                PlayRun(target.transform.position);
            }

        }
        else
        {
            if (CurrState != PawnStates.Skill)
            {
                PlayRun(target.transform.position);
            }
        }

        // Reached from the out-of-range run and from busy states. The current target is kept in
        // nextNextTargetPawn and restored by OnSkillAnimEnd.
        nextNextTargetPawn = targetPawn;
        targetPawn = null;
        nextTargetPawn = target;
        nextSkillIndex = skillIndex;
        nextSkillLevel = skillLevel;
        nextAction = NextActionState.TargetSkill;
        this.onSkillUse = onSkillUse;
    }

    /// <summary>
    /// Casts a ray that starts height above the pawn and runs over the full distance to
    /// targetPoint, against layer mask 16384, ignoring triggers. Its direction is targetPoint minus
    /// the pawn's position, so the raised ray runs parallel to that line rather than ending at
    /// targetPoint.
    /// </summary>
    public bool IsObstacle(Vector3 targetPoint, float dist, float height)
    {
        Vector3 toTarget = targetPoint - transform.position;

        RaycastHit hit;
        Ray ray = new Ray(transform.position + new Vector3(0f, height, 0f), toTarget);

        if (Physics.Raycast(ray, out hit, toTarget.magnitude, 16384, QueryTriggerInteraction.Ignore))
        {
            return true;
        }

        return false;
    }
    #endregion
    #endregion;
}
