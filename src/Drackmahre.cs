/*
 * A boss whose special attacks run as a state machine in attackState: a leap that rises and slams
 * down, a warned rush, a plain rush, and plain animations. Attack picks one from distance and
 * chance. Animation events forwarded through AIPawnWrap call OnAttackMove, OnFall and Summone.
 * MyUpdate moves the body during rushes, raises and drops the Fly transform, and applies the
 * landing slam. Defensive stats are raised for the moves and lowered again on landing, when a rush
 * ends, or outside attacks.
 */
using System.Collections.Generic;
using UnityEngine;

public class Drackmahre : MonsterPawn
{
    // 드랙마르 전용 공격 행동에 해당하는 상태값
    public enum AttackStates
    {
        Aim,
        TakeOff,
        Fall,
        Rush,
        RushWait,
        Summone,
        None
    }
    /// <summary>
    /// Inside the Attack state a new attack is allowed only while this is None; outside it any
    /// value allows one.
    /// </summary>
    [HideInInspector] public AttackStates attackState = AttackStates.None;

    // 돌진 대기 시 켜지는 효과음
    public AudioSource HowlingSound;

    // 비행 시 켜지는 효과음
    public AudioSource TakeOffSound;

    // 소환수 소환 시 켜지는 효과음
    public AudioSource SummoneSound;

    /// <summary>
    /// Forward speed of the current rush; OnAttackMove sets it and MyUpdate decays it.
    /// </summary>
    public float attackMove; // 공격 움직임 값
    /// <summary>
    /// Pawns already hit in the current rush, cleared before each rush so each is damaged once per
    /// rush.
    /// </summary>
    private List<GamePawn> moveHits = new List<GamePawn>(); // 돌진 시 적용된 대상 리스트
    private bool isMoveHit;
    /// <summary>
    /// Vertical speed applied to Fly: it rises to 22 during TakeOff and falls to -40 during Fall.
    /// </summary>
    private float takePower; // 비행 추진력
    private float rushWaitTimer; // 돌진 대기 시간
    /// <summary>
    /// Extra rush speed: a random 0 to 19 for the plain rush and 0 for the warned rush.
    /// </summary>
    private float rushOffset; // 돌진 값 조정

    public override float GetAttackDist()
    {
        return AttackDist + Statistics[StatisticsKey.AttackDist];
    }

    /// <summary>
    /// Matches by reference over the list.
    /// </summary>
    public bool IsMoveHit(GamePawn pawn)
    {
        for (int i = 0; i < moveHits.Count; i++)
        {
            if (moveHits[i] == pawn) return true;
        }
        return false;
    }

    public override void MyUpdate()
    {
        base.MyUpdate();

        // Outside attacks, knockback defense is capped at 0.2, which brings down the high values
        // the special moves set.
        if (CurrState != PawnStates.Attack && Statistics[StatisticsKey.KnockBack_Defense] > 0.2f)
        {
            Statistics[StatisticsKey.KnockBack_Defense] = 0.2f;
        }

        // 돌진 시 수치가 존재한다면 이동
        if (attackMove > 0)
        {
            // Speed decays by 50 per second, so a value of 30 lasts 0.6 seconds and covers about 9
            // units.
            transform.position += (transform.forward * attackMove) * Time.deltaTime;
            attackMove -= Time.deltaTime * 50.0f;

            if (attackMove < 0)
            {
                attackMove = 0;
                // When the rush ends, knockback defense drops from its raised value to 0.9.
                Statistics[StatisticsKey.KnockBack_Defense] = 0.9f;
            }

            // Hits are tested on every moving frame within radius 2.5.
            List<GameActor> actors = GameInfo.OverlapActor(transform.position, 2.5f, 256, 5);
            if (actors.Count > 0)
            {
                for (int i = 0; i < actors.Count; i++)
                {
                    // Only actors ahead that are not yet hit count. The dot is unnormalized, so it
                    // tests only which side the actor is on.
                    if (!IsMoveHit(actors[i] as GamePawn) && Vector3.Dot((actors[i].transform.position - transform.position), transform.forward) >= 0.01f)
                    {
                        // The +12 power and knockback 2 apply to this one hit and are reverted
                        // right after.
                        Statistics[StatisticsKey.AttackPower] += 12;
                        Statistics[StatisticsKey.KnockBack_Attack] = 2.0f;
                        CalculateDamage(new GameActor[] { actors[i] });
                        Statistics[StatisticsKey.KnockBack_Attack] = 0;
                        Statistics[StatisticsKey.AttackPower] -= 12;
                        // Recorded so later frames of the same rush skip this actor.
                        moveHits.Add(actors[i] as GamePawn);
                    }
                }
            }
        }

        // 특수 공격 발동 시
        if (CurrState == PawnStates.Attack)
        {
            switch (attackState)
            {
                // 대상을 향해 돌진 공격
                case AttackStates.Rush:
                    // No per-frame work is done here; the rush movement comes from attackMove,
                    // which the animation event sets.
                    break;

                // 돌진 공격 전 경고 단계
                case AttackStates.RushWait:
                    // The warning lasts 1.5 seconds. Then the rush animation starts with a cleared
                    // hit list.
                    rushWaitTimer -= Time.deltaTime;
                    if (rushWaitTimer < 0)
                    {
                        moveHits.Clear();
                        animator.speed = 1.0f;
                        animator.Play("Attack4", -1, 0.0f);
                        attackState = AttackStates.Rush;
                    }
                    break;

                // 상승 공중 강타 발생 단계
                case AttackStates.TakeOff:
                    Fly.transform.position += (new Vector3(0, (takePower * Time.deltaTime), 0));
                    // Accelerates at 40 per second and reaches the cap of 22 after 0.55 seconds.
                    takePower += 40 * Time.deltaTime;
                    if (takePower >= 22)
                    {
                        takePower = 22;
                    }
                    break;

                // 공중 강타 내려찍기 단계
                case AttackStates.Fall:
                    Fly.transform.position += (new Vector3(0, (takePower * Time.deltaTime), 0));
                    // OnFall zeroes takePower, so the drop starts from rest and reaches -40 after
                    // about 0.89 seconds.
                    takePower -= 45 * Time.deltaTime;
                    if (takePower <= -40)
                    {
                        takePower = -40;
                    }

                    // Landing is detected when Fly's local height reaches zero, and Fly is snapped
                    // back exactly to that point.
                    if (Fly.transform.localPosition.y <= 0)
                    {
                        Fly.transform.localPosition = Vector3.zero;
                        attackState = AttackStates.None;
                        // Landing effect; the landing goes on when ActiveEffect returns none.
                        GameObject obj = Singleton<EffectManager>.Instance.ActiveEffect(this, AttachEffectInfos[3].EffectName, AttachEffectInfos[3].AttachPoint, Vector3.zero, EffectManager.FollowingType.StartPosition);
                        GameEffect effect = obj != null ? obj.GetComponent<GameEffect>() : null;

                        Statistics[StatisticsKey.AttackPower] += 12;
                        Statistics[StatisticsKey.KnockBack_Attack] = 2.0f;
                        // The slam hits every actor within radius 5 whose edge is within 5, with
                        // +12 power and knockback 2.
                        List<GameActor> actors = GameInfo.OverlapActor(transform.position, 5.0f, 256, 0);
                        if (actors.Count > 0)
                        {
                            for (int i = 0; i < actors.Count; i++)
                            {
                                if (Vector3.Distance(actors[i].transform.position, transform.position) - actors[i].Radius <= 5.0f)
                                {
                                    CalculateDamage(new GameActor[] { actors[i] });
                                }
                            }
                        }
                        // Landing turns navigation back on, undoes the TakeOff stat changes,
                        // returns to idle and retargets.
                        agent.enabled = true;
                        Statistics[StatisticsKey.AttackPower] -= 12;
                        Statistics[StatisticsKey.KnockBack_Attack] = 0;
                        Statistics[StatisticsKey.KnockBack_Defense] = 0.9f;
                        Statistics[StatisticsKey.StunTolerance] = 0;
                        Statistics[StatisticsKey.Invincibility] = 0;
                        animator.speed = 1.0f;
                        animator.Play("Idle", -1, 0.0f);
                        TargetPawn(targetPawn, false);
                    }
                    break;
            }
        }
    }

    public override void Attack()
    {
        // Navigation stops and the pawn enters Attack before the choice is made, clearing any
        // earlier special state.
        stateTimer = 0;

        if (agent != null)
        {
            agent.isStopped = true;
            agent.velocity = Vector3.zero;
        }

        CurrState = PawnStates.Attack;
        // 기본 상태로 초기화
        attackState = AttackStates.None;

        Vector3 targetDir = new Vector3(targetPawn.transform.position.x - transform.position.x, 0.0f, targetPawn.transform.position.z - transform.position.z);
        transform.rotation = Quaternion.LookRotation(targetDir);

        // At close range (edge within 5), a roll of 0 gives the warned rush (10%), 1 to 3 the leap
        // (30%), and 4 to 9 Attack2 (60%).
        if (Vector3.Distance(targetPawn.transform.position, transform.position) - targetPawn.Radius <= 5.0f)
        {
            int value = Random.Range(0, 10);
            if (value > 3)
            {
                animator.speed = 1.0f;
                animator.Play("Attack2", -1, 0.0f);
            }
            else if (value > 0)
            {
                // 공중 강타 상승 시작
                attackState = AttackStates.TakeOff;
                // The agent is disabled so Fly can move freely. The pawn stays invincible and
                // resistant to stun and knockback until landing.
                agent.enabled = false;
                Statistics[StatisticsKey.KnockBack_Defense] = 10.0f;
                Statistics[StatisticsKey.StunTolerance] = 10.0f;
                Statistics[StatisticsKey.Invincibility] = 1;
                takePower = 0;
                animator.speed = 1.0f;
                animator.Play("Attack3", -1, 0.0f);

                // 상승 공격 효과음 재생
                Singleton<SoundManager>.Instance.PlayFX(TakeOffSound);

                // 상승 공격 중 효과 발생
                Singleton<EffectManager>.Instance.ActiveEffect(this, AttachEffectInfos[2].EffectName, AttachEffectInfos[2].AttachPoint, Vector3.zero, EffectManager.FollowingType.StartPosition);
            }
            else
            {
                // The warned rush uses no random offset. It waits 1.5 seconds behind a following
                // warning effect.
                rushOffset = 0;
                attackState = AttackStates.RushWait;
                rushWaitTimer = 1.5f;
                Statistics[StatisticsKey.KnockBack_Defense] = 10.0f;

                Singleton<EffectManager>.Instance.ActiveEffect(this, AttachEffectInfos[1].EffectName, AttachEffectInfos[1].AttachPoint, Vector3.zero, EffectManager.FollowingType.Follow);
                animator.speed = 1.0f;
                animator.Play("Idle", -1, 0.0f);

                Singleton<SoundManager>.Instance.PlayFX(HowlingSound);
            }
        }
        else
        {
            int value = Random.Range(0, 10);
            // At long range, 3 to 9 gives the plain rush (70%) and 0 to 2 gives Attack1 (30%).
            if (value > 2)
            {
                // 돌진 종류 결정
                moveHits.Clear();
                // An integer from 0 to 19, added to the rush speed the animation event supplies.
                rushOffset = Random.Range(0, 20);

                animator.speed = 1.0f;
                animator.Play("Attack4", -1, 0.0f);
                attackState = AttackStates.Rush;
            }
            else
            {
                animator.speed = 1.0f;
                animator.Play("Attack1", -1, 0.0f);
            }
        }
    }

    public override void OnProjectile(int index)
    {
        if (targetPawn == null) return;

        // +4 attack power applies to this projectile only.
        Statistics[StatisticsKey.AttackPower] += 4;
        OnTargetProjectile(targetPawn, index);
        Statistics[StatisticsKey.AttackPower] -= 4;
    }

    public override void OnAttackRange(int index)
    {
        // 현재 위치 기준으로 공격 범위 표시 및 데미지 적용
        Singleton<EffectManager>.Instance.ActiveEffect(this, AttachEffectInfos[4].EffectName, AttachEffectInfos[4].AttachPoint, Vector3.zero, EffectManager.FollowingType.StartPosition);
        // The range hit is 0.25 weaker and covers radius 3 around the pawn; the power change is
        // reverted afterward. The effect always uses slot 4, whatever the index.
        Statistics[StatisticsKey.AttackPower] -= 0.25f;
        AttackTargetRange(index, transform.position, 3.0f, 256);
        Statistics[StatisticsKey.AttackPower] += 0.25f;
    }

    // 공중 강타 내려찍기 상태로 전환
    public void OnFall()
    {
        // Switches to the descent; MyUpdate then lowers Fly.
        attackState = AttackStates.Fall;
        takePower = 0;
    }

    public void OnAttackMove(float value)
    {
        // Rush speed is the event value plus rushOffset: 25 plus an offset of 10 gives 35.
        attackMove = value + rushOffset;
        isMoveHit = false;
    }

    public override bool IsAttackPossible()
    {
        // Returns false only while in Attack with a special state set.
        if (CurrState == PawnStates.Attack)
        {
            if (attackState != AttackStates.None)
                return false;
        }

        return true;
    }

    public void Summone()
    {
        // Plays only the summon sound.
        Singleton<SoundManager>.Instance.PlayFX(SummoneSound);
    }
}
