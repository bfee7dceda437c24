/*
 * Switches a monster between ranged and melee modes on a short random timer and picks its attack
 * from the current mode. MyUpdate rerolls the mode and GetAttackDist reports the matching reach.
 * Attack applies temporary stat bonuses, marked by skillIndex, and OnSkillAnimEnd removes them.
 * OnAttackSkill is an indexed hit test with a narrow cone and long reach.
 */
using UnityEngine;

public class DarknessWarlord : MonsterPawn
{
    /// <summary>
    /// The first reroll comes 2 seconds after spawn; after that the interval is 0.5 to 1 second.
    /// </summary>
    private float attackModeChangeTime = 2.0f;

    // 원거리 공격 사용 여부
    private bool isRangedAttack;

    public override float GetAttackDist()
    {
        // In ranged mode the reach is a fixed 9; otherwise it is the configured distance plus the
        // stat bonus.
        if (isRangedAttack) return 9.0f;
        else
        {
            return AttackDist + Statistics[StatisticsKey.AttackDist];
        }
    }

    public override void MyUpdate()
    {
        base.MyUpdate();

        attackModeChangeTime -= Time.deltaTime;
        // Uses <= so an exact zero triggers; any leftover negative time is dropped by the
        // reassignment.
        if (attackModeChangeTime <= 0)
        {
            attackModeChangeTime = Random.Range(0.5f, 1.0f);

            // 난수를 활용하여 원거리 공격 여부 결정
            if (Random.Range(0, 100) < 60)
            {
                // Values 0 to 59 of 100 give ranged, so about 60% of rerolls. The flag can flip
                // before OnSkillAnimEnd without harm, because the undo is keyed on CurrState
                // rather than on this flag.
                isRangedAttack = true;
            }
            else isRangedAttack = false;
        }
    }

    public override void Attack()
    {
        // 공격 대상이 없을 경우
        if (targetPawn == null)
        {
            // With no target the monster drops to idle without spending stamina.
            PlayIdle();
            return;
        }

        Vector3 targetDir = targetPawn.transform.position - transform.position;
        targetDir.y = 0;

        // 해당 몬스터 위치를 기준으로 플레이어가 정면에 위치하는지 확인
        if (Vector3.Dot(targetDir.normalized, transform.forward) < 0.6f)
        {
            // 타겟 상태로 전환
            CurrState = PawnStates.Targetting;
            // A cosine below 0.6 means more than about 53 degrees off forward, so the monster
            // turns toward the target instead of attacking.
            return;
        }

        Vector3 targetDirT = new Vector3(targetPawn.transform.position.x - transform.position.x, 0.0f, targetPawn.transform.position.z - transform.position.z);
        // Facing is snapped on the horizontal plane so the attack starts aimed at the target.
        transform.rotation = Quaternion.LookRotation(targetDirT);

        // 원거리 공격일 경우
        if (isRangedAttack)
        {
            // skillIndex 0 marks a pending bonus. OnSkillAnimEnd undoes it and resets the marker
            // to uint.MaxValue.
            skillIndex = 0;
            Statistics[StatisticsKey.AttackPower] += 5;
            Statistics[StatisticsKey.Hit_Defense] += 10;
            Statistics[StatisticsKey.KnockBack_Defense] += 10;
            // The F variants are chosen when the target runs or a player storms; they set
            // attackMoveSpeed to 1 and turn on isAttackMove.
            if (targetPawn.CurrState == PawnStates.Run || (targetPawn is PlayerPawn && (targetPawn as PlayerPawn).isStorm))
            {
                PlaySkill("SkillF");
                attackMoveSpeed = 1.0f;
                isAttackMove = true;
            }
            else
            {
                PlaySkill("Skill");
                attackMoveSpeed = 0.0f;
            }

            // The ranged skill and the critical each cost 2.5 stamina; the plain melee hit costs
            // 1.25.
            stamina -= 2.5f;
        }
        else
        {
            // 난수를 활용하여 치명타 공격 시행
            if (Random.Range(0, 100) < 30)
            {
                skillIndex = 0;
                Statistics[StatisticsKey.AttackPower] += 1;
                Statistics[StatisticsKey.Hit_Defense] += 10;
                Statistics[StatisticsKey.KnockBack_Defense] += 10;
                if (targetPawn.CurrState == PawnStates.Run || (targetPawn is PlayerPawn && (targetPawn as PlayerPawn).isStorm))
                {
                    PlayAttack(PawnStates.Attack, "1F");
                    attackMoveSpeed = 1.0f;
                    isAttackMove = true;
                }
                else
                {
                    PlayAttack(PawnStates.Attack, "1");
                    attackMoveSpeed = 0.0f;
                }

                stamina -= 2.5f;
            }
            else
            {
                // The plain hit leaves skillIndex untouched, so no bonus is pending for it.
                if (targetPawn.CurrState == PawnStates.Run || (targetPawn is PlayerPawn && (targetPawn as PlayerPawn).isStorm))
                {
                    PlayAttack(PawnStates.Attack, "2F");
                    attackMoveSpeed = 1.0f;
                    isAttackMove = true;
                }
                else
                {
                    PlayAttack(PawnStates.Attack, "2");
                    attackMoveSpeed = 0.0f;
                }

                stamina -= 1.25f;
            }
        }
    }

    // 스킬 애니메이션 종료 시점
    public override void OnSkillAnimEnd()
    {
        // The sentinel check stops a bonus from being removed twice, or removed when none was
        // added.
        if (skillIndex == uint.MaxValue) return;

        // The critical plays as an attack and the ranged skill as a skill, so the state tells which
        // bonus to undo.
        if (CurrState == PawnStates.Attack)
        {
            Statistics[StatisticsKey.AttackPower] -= 1;
        }
        else
            Statistics[StatisticsKey.AttackPower] -= 5;

        Statistics[StatisticsKey.Hit_Defense] -= 10;
        Statistics[StatisticsKey.KnockBack_Defense] -= 10;

        skillIndex = uint.MaxValue;
    }

    public void OnAttackSkill(int index)
    {
        if (targetPawn == null) return;

        // An out-of-range index skips only the effect; damage is still tested.
        if (index < AttachEffectInfos.Count && index > -1)
            Singleton<EffectManager>.Instance.ActiveEffect(this, AttachEffectInfos[index].EffectName, AttachEffectInfos[index].AttachPoint, Vector3.zero, EffectManager.FollowingType.StartTransform);

        Vector3 dir = transform.forward;
        float targetDot = Vector3.Dot((targetPawn.transform.position - transform.position).normalized, dir);
        float dist = Vector3.Distance(targetPawn.transform.position, transform.position) - targetPawn.Radius;

        // 공격 범위 확인
        if (targetDot > 0.91f && dist < 12.0f)
        {
            // Damage needs a cosine above 0.91, about 24 degrees off forward, and a distance under
            // 12 to the target's edge.
            CalculateDamage(new GameActor[] { targetPawn });
        }
    }
}
