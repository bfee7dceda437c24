/*
 * A melee monster choosing between a buffed critical skill, in 70% of attacks, and a plain strike.
 * Each has a moving variant used when the target runs or a player storms. OnSkillAnimEnd removes
 * the critical's bonus, with skillIndex marking whether one is pending.
 */
using UnityEngine;

public class DemonBrute : MonsterPawn
{
    public override void Attack()
    {
        // 공격 대상이 없을 경우
        if (targetPawn == null)
        {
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
            return;
        }

        Vector3 targetDirT = new Vector3(targetPawn.transform.position.x - transform.position.x, 0.0f, targetPawn.transform.position.z - transform.position.z);
        transform.rotation = Quaternion.LookRotation(targetDirT);

        // 난수를 활용하여 치명타 공격 시행
        if (Random.Range(0, 100) < 70)
        {
            // +1 attack power and +10 to both defenses last until OnSkillAnimEnd; marker 0 signals
            // that they are pending.
            skillIndex = 0;
            Statistics[StatisticsKey.AttackPower] += 1;
            Statistics[StatisticsKey.Hit_Defense] += 10;
            Statistics[StatisticsKey.KnockBack_Defense] += 10;
            if (targetPawn.CurrState == PawnStates.Run || (targetPawn is PlayerPawn && (targetPawn as PlayerPawn).isStorm))
            {
                PlaySkill("CriticalF");
                attackMoveSpeed = 1.0f;
                isAttackMove = true;
            }
            else
            {
                PlaySkill("Critical");
                attackMoveSpeed = 0.0f;
            }
            
            // The critical costs 2.5 stamina, twice the plain strike.
            stamina -= 2.5f;
        }
        else
        {
            // 타겟이 달리고 있는 중이거나 폭풍우 상태이면 조건부 발동
            if (targetPawn.CurrState == PawnStates.Run || (targetPawn is PlayerPawn && (targetPawn as PlayerPawn).isStorm))
            {
                PlayAttack(PawnStates.Attack, "F");
                attackMoveSpeed = 1.0f;
                isAttackMove = true;
            }
            else
            {
                // An empty suffix selects the base attack animation.
                PlayAttack(PawnStates.Attack, "");
                attackMoveSpeed = 0.0f;
            }

            stamina -= 1.25f;
        }
    }

    // 스킬 애니메이션 종료 시점
    public override void OnSkillAnimEnd()
    {
        // Returns when no bonus is pending, so a repeated end event cannot subtract the bonus
        // twice.
        if (skillIndex == uint.MaxValue) return;

        skillIndex = uint.MaxValue;
        Statistics[StatisticsKey.AttackPower] -= 1;
        Statistics[StatisticsKey.Hit_Defense] -= 10;
        Statistics[StatisticsKey.KnockBack_Defense] -= 10;
    }
}
