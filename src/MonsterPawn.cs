/*
 * Drives the shared monster behavior each frame through MyUpdate. Stamina drains while running and
 * on each attack, refills while walking and stays within 0–10; CalculationAttackMode reads it to
 * choose run or walk. Attacks set attackMoveSpeed and isAttackMove, which MyUpdate turns into a
 * forward lunge during attack states; OnAttackMoveBreak slows it down. When there is no target,
 * the monster searches every half second or wanders near startPosition, and it leashes back when
 * it strays too far. Hit alerts nearby monsters through Help. TargetPawn acts at once in free
 * states and otherwise queues the order in the next* fields.
 */
using System.Collections.Generic;

using UnityEngine;

using EPOOutline;

/// <summary>
/// 몬스터 해당 캐릭터
/// </summary>
public class MonsterPawn : GamePawn
{
    /// <summary>
    /// Bosses skip the distance leash in MyUpdate.
    /// </summary>
    public bool IsBoss;

    /// <summary>
    /// 배치 가능 드롭bonus 수치
    /// </summary>
    [HideInInspector]
    public uint DropBonus = 1;
    /// <summary>
    /// 아웃라인 바인드
    /// </summary>
    [HideInInspector]
    public Outlinable Outlinable;
    /// <summary>
    /// 몬스터 지역 포인트
    /// </summary>
    [HideInInspector]
    public GameInfo.MonsterAreaInfo AreaInfo;
    /// <summary>
    /// How long a special attack keeps the skill state, set by each monster's attack.
    /// </summary>
    [HideInInspector]
    public float keepingTime;

    /// <summary>
    /// Recorded in Init; it anchors both the leash distance and the random wandering points.
    /// </summary>
    [HideInInspector]
    public Vector3 startPosition;

    /// <summary>
    /// 몬스터 이동 시간제한(제한 시간 도달 시 재이동 결정해줌)
    /// </summary>
    float randomMoveTimer;
    /// <summary>
    /// 랜덤 무브
    /// </summary>
    public float randomMoveTime = 15;

    /// <summary>
    /// 타겟 로테이션 스피드
    /// </summary>
    public float TargetRotSpeed = 15.0f;

    /// <summary>
    /// 타겟 검색 범위
    /// </summary>
    public float SearchScope = 5.0f;
    /// <summary>
    /// 타겟 검색 앵글 범위
    /// </summary>
    public float SearchDegree = 75.0f;

    /// <summary>
    /// Set once stamina runs out while chasing; while it is set, running resumes only at 7 or more
    /// stamina.
    /// </summary>
    protected bool isRecovering;

    /// <summary>
    /// Countdown before a helper attacks; it only ticks while Idle with no target.
    /// </summary>
    private float helpTimer;    
    private bool isHelp;
    /// <summary>
    /// The attacker reported by Hit to a neighbor; it becomes the target when helpTimer expires.
    /// </summary>
    private GameActor helpTarget;

    /// <summary>
    /// 타겟 찾을 때 체크 타이머
    /// </summary>
    protected float findTimer;

    #region 스테미나 관련 변수
    /// <summary>
    /// Forward lunge factor used by MyUpdate during attack states; zero means no lunge movement.
    /// </summary>
    protected float attackMoveSpeed;
    /// <summary>
    /// While true the lunge keeps full speed; once cleared, MyUpdate reduces attackMoveSpeed by
    /// breakPower per second.
    /// </summary>
    protected bool isAttackMove;

    // 스테미나 값
    protected float stamina = 10.0f;
    // 스태미나 회복 값
    public float StaminaRecovery = 2.0f;
    // 스태미나 소비 값
    public float StaminaMass = 0.5f;
    float breakPower;
    /// <summary>
    /// While set, MyUpdate skips all other logic until the monster is back in Idle.
    /// </summary>
    bool isRetreat;

    /// <summary>
    /// 몬스터 스킬 범위지정 표시 이펙드
    /// </summary>
    CircleIndicator indicator;
    #endregion

    /// <summary>
    /// A sprinting monster drains stamina faster and is not given a new run order by
    /// CalculationAttackMode.
    /// </summary>
    bool isSprint;

    /// <summary>
    /// Expects an Outlinable component on the same object, since it is disabled here without a null
    /// check.
    /// </summary>
    public override void Init(GameInfo info)
    {
        base.Init(info);

        this.Outlinable = GetComponent<Outlinable>();
        this.Outlinable.enabled = false;

        this.startPosition = transform.position;

        isSprint = false;
        isHelp = false;
        helpTarget = null;
    }

    public void Help(GameActor target)
    {
        // The call is ignored if the monster already has a target, is stunned or hit, or is
        // retreating.
        if (targetPawn != null || CurrState == PawnStates.Stun || CurrState == PawnStates.Hit || isRetreat == true)
        {
            return;
        }

        // The delay of 1–2 seconds lets helpers join in at staggered times instead of all
        // together.
        helpTimer = Random.Range(1.0f, 2.0f);
        isHelp = true;
        helpTarget = target;

        // MyUpdate counts helpTimer down only in the Idle state, so the monster is put there
        // first.
        PlayIdle();
    }

    /// <summary>
    /// 이동방식(뛰기|걷기)을 패널티 있는 뛰기로 결정
    /// </summary>
    public virtual void CalculationAttackMode()
    {
        if(targetPawn == null)
        {
            return;
        }

        // 스테미나가 충분하면 뛰기
        if ((7.0f <= stamina && isRecovering == true) || (0.0f < stamina && isRecovering == false))
        {
            isRecovering = false;

            if (isSprint == false)
            {
                // One roll in ten of Random.Range(0, 10) sprints at 1.2 speed; the rest run at
                // 0.8.
                if(Random.Range(0, 10) == 0)
                {
                    isSprint = true;
                    this.OffsetSpeed = 1.2f;
                }
                else
                {
                    isSprint = false;
                    this.OffsetSpeed = 0.8f;
                }

                animator.SetFloat("MoveSpeed", (1.0f + Statistics[StatisticsKey.MoveSpeed]) * OffsetSpeed);
                PlayRun(targetPawn.transform.position);
            }
        }
        // 스테미나 소비가 심해서 헐떡거릴 때는 걷기
        else
        {
            isRecovering = true;
            isSprint = false;
            this.OffsetSpeed = 1.0f;
            // Walking uses OffsetSpeed 1.0, so the animation speed is just 1 plus the MoveSpeed
            // stat.
            animator.SetFloat("MoveSpeed", 1.0f + Statistics[StatisticsKey.MoveSpeed]);
            PlayWalk(targetPawn.transform.position);
        }
    }

    /// <summary>
    /// 몬스터 스킬 영향 범위표시 이펙트 생성
    /// </summary>
    /// <param name="index"></param>
    public void OnIndicator(int index)
    {
        // Clearing any previous indicator first keeps at most one indicator alive per monster.
        OffIndicator();
        indicator = Singleton<EffectManager>.Instance.ActiveEffect(this, AttachEffectInfos[index].EffectName, AttachEffectInfos[index].AttachPoint, Vector3.zero, EffectManager.FollowingType.StartTransform).GetComponent<CircleIndicator>();
        indicator.Range(AttachEffectInfos[index].SpreadValue);
    }

    /// <summary>
    /// 몬스터 스킬 영향 범위표시 이펙트 제거
    /// </summary>
    public void OffIndicator()
    {
        if(indicator != null)
        {
            indicator.DeleteEffect();
            indicator = null;
        }
    }

    /// <summary>
    /// 무브 차단
    /// </summary>
    /// <param name="value">t값의 속도로 서서히 멈춤</param>
    public void OnAttackMoveBreak(float value)
    {
        isAttackMove = false;
        // For example, attackMoveSpeed 1.0 with value 2 slows to zero in 0.5 seconds of MyUpdate
        // frames.
        breakPower = value;
    }

    /// <summary>
    /// 타겟에게 가는 Projectile
    /// </summary>
    /// <param name="target">타겟 게임액터</param>
    /// <param name="index">effect info index</param>
    public override void OnTargetProjectile(GameActor target, int index)
    {
        float value = AttachEffectInfos[index].SpreadValue;
        // The same random angle within ±SpreadValue degrees is used for both pitch and yaw, so the
        // spread falls along a diagonal.
        float offset = Random.Range(-value, value);

        Vector3 lookdir = Vector3.zero;
        if (target != null)
        {
            // The projectile aims 1 unit above the target's pivot; with no target it flies along
            // the monster's facing.
            lookdir = (target.transform.position + new Vector3(0, 1.0f, 0)) - this.AttachEffectInfos[index].AttachPoint.transform.position;
        }
        else
        {
            lookdir = transform.forward;
        }

        Quaternion spreadRotation = Quaternion.AngleAxis(offset, transform.right) * Quaternion.AngleAxis(offset, transform.up);

        GameObject go = Singleton<EffectManager>.Instance.ActiveEffect(this, AttachEffectInfos[index].EffectName, AttachEffectInfos[index].AttachPoint.position, spreadRotation * Quaternion.LookRotation(lookdir, Vector3.up));

        if (go == null)
        {
            return;
        }

        GameProjectile proj = go.GetComponent<GameProjectile>();
        proj.IsSkill = false;
        // Projectiles fired in the Skill state carry the current skill index and level.
        if (CurrState == PawnStates.Skill)
        {
            proj.IsSkill = true;
            proj.SkillIndex = this.skillIndex;
            proj.SkillLevel = this.skillLevel;
            proj.Fire(null);
        }
        else
        {
            proj.IsSkill = false;
            proj.Fire(null);
        }

        AutoAim autoAim = proj.GetComponent<AutoAim>();
        // When the projectile has AutoAim, it is given the same target, which may be null.
        if (autoAim)
        {
            autoAim.target = target;
        }
    }

    /// <summary>
    /// 몬스터 이동 시 벽(낙하구간)이 있으면 방향 전환
    /// </summary>
    /// <param name="inPoint"></param>
    /// <param name="outPoint"></param>
    /// <returns></returns>
    private bool MoveCollisionCalculation(Vector3 inPoint, out Vector3 outPoint)
    {
        RaycastHit hit;
        // The ray starts 0.5 above the feet. It stops 1.2 radii short of the point, so only
        // something on mask 16384 that lies before the monster would arrive counts as blocking.
        Vector3 startPoint = transform.position + new Vector3(0.0f, 0.5f, 0.0f);
        float dist = (inPoint - startPoint).magnitude;
        Vector3 dir = (inPoint - startPoint).normalized;

        if (Physics.Raycast(new Ray(startPoint, dir), out hit, dist - (Radius * 1.2f), 16384, QueryTriggerInteraction.Collide) == false)
        {
            // With a clear path, a ray is cast down from y 10000 against mask 2048 to find the
            // ground height at the point.
            inPoint.y = 10000.0f;

            if (Physics.Raycast(new Ray(inPoint, new Vector3(0.0f, -1.0f, 0.0f)), out hit, 100000.0f, 2048, QueryTriggerInteraction.Collide) == true)
            {
                outPoint = hit.point;

                return true;
            }
        }

        // On false, outPoint is the input point, with y already raised if the first ray was clear;
        // the caller uses it only when the result is true.
        outPoint = inPoint;
        return false;
    }

    /// <summary>
    /// 몬스터 스태미나 관리
    /// </summary>
    public override void MyUpdate()
    {
        base.MyUpdate();

        if (CurrState == PawnStates.Walk)
        {
            // For example, one second of walking with StaminaRecovery 2 adds 2 stamina.
            stamina += Time.deltaTime * StaminaRecovery;
        }
        else if (CurrState == PawnStates.Run)
        {
            if (isSprint == true)
            {
                // With the default StaminaMass of 0.5, sprinting drains 0.65 per second and a
                // normal run drains 0.35.
                stamina -= Time.deltaTime * StaminaMass * 1.3f;
            }
            else
            {
                stamina -= Time.deltaTime * StaminaMass * 0.7f;
            }
        }

        stamina = Mathf.Clamp(stamina, 0.0f, 10.0f);

        // In these busy states only turning and the lunge are handled; the code returns before the
        // search, leash and retarget logic.
        if(CurrState == PawnStates.Death || CurrState == PawnStates.Attack || CurrState == PawnStates.Critical || CurrState == PawnStates.Skill ||
            CurrState == PawnStates.Wait || CurrState == PawnStates.Hit || CurrState == PawnStates.Stun || CurrState == PawnStates.Custom1)
        {
            if (CurrState == PawnStates.Attack || CurrState == PawnStates.Critical)
            {
                // 평타중 타겟을 향해 회전
                if (AttackDist >= 10.0f && targetPawn != null)
                {
                    Vector3 dir = targetPawn.transform.position - transform.position;
                    dir.y = 0;
                    dir = dir.normalized;

                    transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(dir), 15.0f * Time.deltaTime);
                }
            }

            if (attackMoveSpeed > 0.0f && CurrState != PawnStates.Death)
            {
                var maxSpeed = 1.0f;

                // maxSpeed is 1 plus the MoveSpeed stat, floored at 0; a stat of -0.3 gives 0.7.
                if(Statistics[StatisticsKey.MoveSpeed] != 0.0f)
                {
                    maxSpeed += Statistics[StatisticsKey.MoveSpeed];
                }
                if(maxSpeed < 0.0f)
                {
                    maxSpeed = 0.0f;
                }

                if(isAttackMove == false)
                {
                    attackMoveSpeed -= Time.deltaTime * breakPower;

                    if(attackMoveSpeed < 0.0f)
                    {
                        attackMoveSpeed = 0.0f;
                    }
                }

                // For example, RunSpeed 6, maxSpeed 1 and attackMoveSpeed 1 move the monster
                // forward 2.7 units per second.
                Vector3 velocity = transform.forward * RunSpeed * 0.45f * maxSpeed * attackMoveSpeed;

                velocity.y = -9.7f;

                velocity.y = 0.0f;
                // The NavMesh agent moves the monster when it is enabled, so it follows the mesh;
                // otherwise the transform is moved directly.
                if(agent != null && agent.enabled == true)
                {
                    agent.Move(velocity * Time.deltaTime);
                }
                else
                {
                    transform.position += (velocity * Time.deltaTime);
                }
            }
            return;
        }
        else if (targetPawn != null && targetPawn.Layer() == Layer() && targetPawn.Statistics[StatisticsKey.Corruption] == 0.0f)
        {
            // A target on the monster's own layer with zero Corruption is not pursued; the monster
            // stays idle.
            PlayIdle();
            return;
        }

        if(isRetreat == true)
        {
            // A retreat ends only when the monster reaches Idle, which is what ends the move back
            // to start.
            if(CurrState == PawnStates.Idle)
            {
                isRetreat = false;
            }
            return;
        }

        if (IsBoss == false && PlayerInfo.IsDefense == false)
        {
            var distance = (startPosition - transform.position).sqrMagnitude;

            // 6400 is a squared distance, so the leash triggers beyond 80 units from
            // startPosition.
            if(distance > 6400)
            {
                this.isRetreat = true;
                isSprint = false;
                this.OffsetSpeed = 0.8f;
                animator.SetFloat("MoveSpeed", 1.0f + Statistics[StatisticsKey.MoveSpeed]);
                agent.speed = RunSpeed * OffsetSpeed * (1.0f + Statistics[StatisticsKey.MoveSpeed]);
                // The monster walks back to startPosition at 0.8 speed, and isRetreat blocks other
                // logic on the way.
                TargetPoint(this.startPosition, true, false);
                return;
            }
        }

        if (targetPawn == null && this.GameInfo.IsDefensEnd == false)
        {
            // In defense mode the monster targets the player directly unless the player is dead.
            if (PlayerInfo.IsDefense)
            {
                if (Singleton<PlayerInfo>.Instance.Player.CurrState != PawnStates.Death)
                {
                    TargetPawn(Singleton<PlayerInfo>.Instance.Player);
                }
            }
            else
            {
                findTimer += Time.deltaTime;
                if (findTimer >= 0.5f)
                {
                    // Subtracting keeps the leftover time, so searches stay on a steady 0.5-second
                    // rhythm.
                    findTimer -= 0.5f;

                    List<GameActor> actors = GameInfo.OverlapActor(transform.position, SearchScope, 256, 0);

                    if (actors.Count > 0)
                    {
                        GameActor find_actor = null;
                        // Same-layer actors are skipped unless corrupted. A corrupted one is taken
                        // at once and ends the loop; otherwise the last other-layer actor in the
                        // list wins. For example, [enemyA, corruptedAlly, enemyB] picks
                        // corruptedAlly.
                        for (int i = 0; i < actors.Count; i++)
                        {
                            if (actors[i].Layer() == this.Layer())
                            {
                                if(actors[i].Statistics[StatisticsKey.Corruption] == 0.0f)
                                {
                                    continue;
                                }

                                find_actor = actors[i];

                                break;
                            }

                            find_actor = actors[i];
                        }

                        if (find_actor != null)
                        {
                            Vector3 dir = (find_actor.transform.position - transform.position);
                            dir.y = 0.0f;
                            dir.Normalize();

                            float degree = Vector3.Angle(transform.forward, dir);
                            // The unsigned angle becomes 0–360 by folding targets on the left to
                            // 360 minus the angle. With SearchDegree 75, a target 70 degrees to
                            // the left gives 290, which is above 285 and accepted; 80 degrees left
                            // gives 280, which is rejected.
                            degree = Vector3.Angle(transform.right, dir) > 90.0f ? 360.0f - degree : degree;

                            if ((degree > 360.0f - SearchDegree || degree <= SearchDegree))
                            {
                                TargetPawn(find_actor);
                            }
                        }
                    }
                }
                else
                {
                    // Idle-only actions run on frames where the search did not fire.
                    if(CurrState == PawnStates.Idle)
                    {
                        if (isHelp == true)
                        {
                            helpTimer -= Time.deltaTime;

                            if (helpTimer <= 0.0f)
                            {
                                // TargetPawn clears isHelp, so the helper attacks only once.
                                TargetPawn(helpTarget);
                            }
                        }
                        else
                        {
                            randomMoveTimer -= Time.deltaTime;
                            if (randomMoveTimer <= 0.0f)
                            {
                                float x, dist, angle;

                                // 몬스터 이동 랜덤화(예상되는 방향도 낮은 확률로 출력)
                                angle = Random.Range(0.0f, 2.0f) - 1.0f;
                                dist = Random.Range(1.0f, 6.0f);

                                // The point lies dist away, at angle radians from ahead; for
                                // example an angle of 0.5 and dist 4 give about 1.9 by 3.5.
                                x = Mathf.Sin(angle) * dist;
                                var z = Mathf.Cos(angle) * dist;

                                // The offset is added in world x and z around startPosition, not
                                // along the monster's facing, so angle 0 points toward world +z.
                                Vector3 point = this.startPosition + new Vector3(x, 0.5f, z);

                                if (MoveCollisionCalculation(point, out point))
                                {
                                    TargetPoint(point, false, false);
                                    // With the default randomMoveTime of 15, the next wander comes
                                    // after 7.5–15 seconds; a blocked point retries after 3
                                    // seconds.
                                    randomMoveTimer = Random.Range(randomMoveTime / 2.0f, randomMoveTime);
                                }
                                else
                                {
                                    randomMoveTimer = 3.0f;
                                }
                            }
                        }
                    }
                }
            }
        }
        else if (targetPawn != null)
        {
            findTimer += Time.deltaTime;
            if (findTimer >= 2.0f)
            {
                // While a target is held, the run or walk choice is made again every 2 seconds.
                findTimer -= 2.0f;

                this.CalculationAttackMode();
            }
        }

        // 플레이어가 쓰러지거나 웨이브 종료 시 현존하는 몬스터는 돌아가게 하기
        if (Singleton<PlayerInfo>.Instance.Player.IsRebirth == true || GameInfo.IsDefensEnd == true)
        {
            // When this holds, PlayIdle is called on every frame it stays true.
            PlayIdle();
        }
    }

    // 공격 처리 함수
    public override void Attack()
    {
        if(targetPawn == null)
        {
            this.PlayIdle();
            return;
        }

        Vector3 dir = targetPawn.transform.position - transform.position;
        dir.y = 0.0f;

        // A dot below 0.6 means the target is more than about 53 degrees off forward; the monster
        // turns first, and any lunge is cancelled.
        if (Vector3.Dot(dir.normalized, transform.forward) < 0.6f)
        {
            CurrState = PawnStates.Targetting;
            attackMoveSpeed = 0.0f;
            isAttackMove = false;
            return;
        }

        if (!IsObstacle(targetPawn.transform.position, GetAttackDist(), targetPawn.HalfHeight))
        {
            if(agent != null)
            {
                // The agent is stopped so that it does not keep pathing while the attack animation
                // plays.
                agent.isStopped = true;
            }

            Vector3 target_dir = new Vector3(targetPawn.transform.position.x - this.transform.position.x, 0.0f, targetPawn.transform.position.z - this.transform.position.z);
            this.transform.rotation = Quaternion.LookRotation(target_dir);

            if (Statistics.ContainsKey(StatisticsKey.CriticalHitChance) && Statistics[StatisticsKey.CriticalHitChance] > 0.0f)
            {
                // The roll is a float from 0 to 1 below the chance, so 0.25 means 25%. A critical
                // costs 2.5 stamina against 1.25 for a normal attack.
                if (UnityEngine.Random.Range(0.0f, 1.0f) < Statistics[StatisticsKey.CriticalHitChance])
                {
                    if (targetPawn.CurrState == PawnStates.Run || (targetPawn is PlayerPawn && ((PlayerPawn)targetPawn).isStorm))
                    {
                        // The lunging "F" variant is only used when AttackDist is at most 10;
                        // longer-range monsters attack in place.
                        if(AttackDist <= 10.0f)
                        {
                            this.PlayAttack(PawnStates.Critical, "F");
                            attackMoveSpeed = 1.0f;
                            isAttackMove = true;
                        }
                        else
                        {
                            this.PlayAttack(PawnStates.Critical, "");
                            attackMoveSpeed = 0.0f;
                        }
                    }
                    else
                    {
                        this.PlayAttack(PawnStates.Critical, "");
                        attackMoveSpeed = 0.0f;
                    }

                    stamina -= 2.5f;
                }
                else
                {
                    if (targetPawn.CurrState == PawnStates.Run || (targetPawn is PlayerPawn && ((PlayerPawn)targetPawn).isStorm))
                    {
                        if (AttackDist <= 10.0f)
                        {
                            this.PlayAttack(PawnStates.Attack, "F");
                            attackMoveSpeed = 1.0f;
                            isAttackMove = true;
                        }
                        else
                        {
                            this.PlayAttack(PawnStates.Attack, "");
                            attackMoveSpeed = 0.0f;
                        }
                    }
                    else
                    {
                        this.PlayAttack(PawnStates.Attack, "");
                        attackMoveSpeed = 0.0f;
                    }

                    stamina -= 1.25f;
                }
            }
            else
            {
                if (targetPawn.CurrState == PawnStates.Run || (targetPawn is PlayerPawn && ((PlayerPawn)targetPawn).isStorm))
                {
                    if (AttackDist <= 10.0f)
                    {
                        this.PlayAttack(PawnStates.Attack, "F");
                        attackMoveSpeed = 1.0f;
                        isAttackMove = true;
                    }
                    else
                    {
                        this.PlayAttack(PawnStates.Attack, "");
                        attackMoveSpeed = 0.0f;
                    }
                }
                else
                {
                    this.PlayAttack(PawnStates.Attack, "");
                    attackMoveSpeed = 0.0f;
                }

                stamina -= 1.25f;
            }

            return;
        }
        else
        {
            // When IsObstacle is true, the monster runs toward the target; the run is not
            // restarted if it is already running.
            if(CurrState != PawnStates.Run)
            {
                this.PlayRun(targetPawn.transform.position);
            }
        }
    }

    /// <summary>
    /// Target 설정(몬스터 타겟팅)
    /// </summary>
    /// <param name="pawn"></param>
    public override void TargetPawn(GameActor pawn, bool isAuto = false)
    {
        if (CurrState == PawnStates.Death)
        {
            return;
        }

        this.isHelp = false;

        // In free states the target is applied now. Busy states instead queue it through
        // nextTargetPawn and nextAction, with nextSkillIndex cleared to uint.MaxValue.
        if (PawnStates.Idle == CurrState || PawnStates.Walk == CurrState || PawnStates.Run == CurrState ||
            PawnStates.Search == CurrState || PawnStates.Wait == CurrState)
        {
            // 최초 타겟팅일 시 바로 실행
            targetPawn = pawn;
            this.nextAction = NextActionState.None;
            // The monster attacks at once only if the target is on another layer and its edge is
            // within GetAttackDist; otherwise it only picks run or walk.
            if (Layer() != targetPawn.Layer() && Vector3.Distance(targetPawn.transform.position, transform.position) - targetPawn.Radius <= GetAttackDist())
            {
                Attack();
            }
            else
            {
                CalculationAttackMode();
            }
        }
        else
        {
            // 동작 중일 시 취소 후 다음 지시 내려 줌
            this.nextSkillIndex = uint.MaxValue;
            this.nextTargetPawn = pawn;
            this.nextAction = NextActionState.TargetPawn;
        }
    }

    public override void PlayDeath(bool isRemove = false)
    {
        base.PlayDeath(isRemove);

        // The kill is reported to PlayerInfo and any skill indicator is removed with the body.
        Singleton<PlayerInfo>.Instance.MonsterKill(this);

        OffIndicator();
    }

    public override void PlayStun()
    {
        base.PlayStun();

        // A stun cancels the lunge and the sprint, so the monster stops sliding forward.
        this.attackMoveSpeed = 0.0f;
        this.isAttackMove = false;
        isSprint = false;

        OffIndicator();
    }

    public override void PlayIdle()
    {
        base.PlayIdle();

        this.attackMoveSpeed = 0.0f;
        this.isAttackMove = false;
        isSprint = false;
    }

    public override void PlayAttack(PawnStates state, string prefix = "")
    {
        base.PlayAttack(state, prefix);
        // Clearing the sprint lets the next CalculationAttackMode issue a fresh run order.
        isSprint = false;
    }

    public override void PlaySkill(string name)
    {
        base.PlaySkill(name);
        isSprint = false;
    }

    /// <summary>
    /// 몬스터의 피해 처리(방어력 등)
    /// </summary>
    /// <param name="attacker"></param>
    /// <param name="damage"></param>
    /// <param name="hitPower"></param>
    public override void Hit(GameActor attacker, int damage, float hitPower)
    {
        // A monster already at zero HP ignores further hits.
        if (currHP <= 0)
        {
            return;
        }

        base.Hit(attacker, damage, hitPower);

        if(CurrState != PawnStates.Death && targetPawn == null)
        {
            // On the first hit with no target, monsters within half of SearchScope are alerted
            // through Help before this one targets the attacker.
            List<GameActor> actors = GameInfo.OverlapActor(transform.position, SearchScope / 2.0f, 512, 0);
            for (int i = 0; i < actors.Count; i++)
            {
                if(actors[i] == this)
                {
                    continue;
                }

                var monster = actors[i] as MonsterPawn;
                if(monster != this)
                {
                    monster.Help(attacker);
                }
            }

            TargetPawn(attacker);
        }
        else if(targetPawn != null)
        {
            // A monster that already has a target switches to the attacker; the switch is queued
            // if it is busy.
            TargetPawn(attacker);
        }
    }

    /// <summary>
    /// 파괴
    /// </summary>
    public override void Destroy()
    {
        // Each debuffed renderer gets its original materials back before the base Destroy runs.
        for (int i = 0; i < DebuffInfos.Count; i++)
        {
            for (int j = 0; j < DebuffInfos[i].Renderers.Length; j++)
                DebuffInfos[i].Renderers[j].materials = DebuffInfos[i].Original;
        }

        base.Destroy();
    }
}
