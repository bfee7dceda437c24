/*
 * Runs a melee monster that attacks only when the target lies within about 53 degrees of its
 * facing. Otherwise it switches to Targetting to turn. Each attack is the skill 30% of the time,
 * with a stat bonus that OnSkillAnimEnd removes, or a normal swing. Both kinds use the lunging "F"
 * variant against a running or storming target. OnAttackSkill is the skill's hit callback, which
 * applies damage or plays a miss effect.
 */
using UnityEngine;

/// <summary>
/// 몬스터 : 미노타우로스
/// </summary>
public class Minotaur : MonsterPawn
{
    // 공격 처리 함수
    public override void Attack()
    {
        if(targetPawn == null)
        {
            PlayIdle();
            return;
        }

        Vector3 dir = targetPawn.transform.position - transform.position;
        dir.y = 0.0f;

        // The facing gate comes first, so nothing is played and no stamina is spent while the
        // target is off to the side.
        if (Vector3.Dot(dir.normalized, transform.forward) < 0.6f)
        {
            CurrState = PawnStates.Targetting;
            return;
        }

        Vector3 target_dir = new Vector3(targetPawn.transform.position.x - transform.position.x, 0.0f, targetPawn.transform.position.z - transform.position.z);
        transform.rotation = Quaternion.LookRotation(target_dir);

        // Random.Range(0, 100) below 30 picks the skill for 30 of the 100 possible values.
        if (Random.Range(0, 100) < 30)
        {
            skillIndex = 0;
            // The same three amounts are subtracted in OnSkillAnimEnd; skillIndex 0 marks the
            // bonus as active.
            Statistics[StatisticsKey.AttackPower] += 5.0f;
            Statistics[StatisticsKey.Hit_Defense] += 10.0f;
            Statistics[StatisticsKey.KnockBack_Defense] += 10.0f;

            // Only a player can be storming; any other target counts only when it runs.
            if (targetPawn.CurrState == PawnStates.Run || (targetPawn is PlayerPawn && ((PlayerPawn)targetPawn).isStorm))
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

            // The skill costs 2.5 stamina, double the 1.25 of a normal swing.
            stamina -= 2.5f;
        }
        else
        {
            if (targetPawn.CurrState == PawnStates.Run || (targetPawn is PlayerPawn && ((PlayerPawn)targetPawn).isStorm))
            {
                PlayAttack(PawnStates.Attack, "F");
                attackMoveSpeed = 1.0f;
                isAttackMove = true;
            }
            else
            {
                PlayAttack(PawnStates.Attack, "");
                attackMoveSpeed = 0.0f;
            }

            stamina -= 1.25f;
        }
    }

    public override void OnSkillAnimEnd()
    {
        if (skillIndex == uint.MaxValue)
        {
            return;
        }

        // Resetting to uint.MaxValue first means a second call returns early instead of
        // subtracting the bonus twice.
        skillIndex = uint.MaxValue;
        Statistics[StatisticsKey.AttackPower] -= 5.0f;
        Statistics[StatisticsKey.Hit_Defense] -= 10.0f;
        Statistics[StatisticsKey.KnockBack_Defense] -= 10.0f;
    }

    public void OnAttackSkill(int index)
    {
        if (targetPawn == null)
        {
            return;
        }

        Vector3 forward = transform.forward;
        float dot = Vector3.Dot((targetPawn.transform.position - transform.position).normalized, forward);

        float dist = Vector3.Distance(targetPawn.transform.position, transform.position) - targetPawn.Radius;
        float effect_dist = Vector3.Distance(targetPawn.transform.position, AttachEffectInfos[index].AttachPoint.position) - targetPawn.Radius;

        // A dot above 0.85 keeps the hit within about 32 degrees of forward and 4.0 reach; being
        // within 1.5 of the attach point also counts as a hit.
        if ((dot > 0.85f && dist < 4.0f) || effect_dist <= 1.5f)
        {
            if(index < AttachEffectInfos.Count && index > -1)
            {
                // The hit effect is placed on the target at its half height, not at the attach
                // point.
                Singleton<EffectManager>.Instance.ActiveEffect(this, AttachEffectInfos[index].EffectName, targetPawn.transform, new Vector3(0.0f, targetPawn.HalfHeight, 0.0f), EffectManager.FollowingType.StartTransform);
            }
            CalculateDamage(new GameActor[] { targetPawn });
        }
        else
        {
            Singleton<EffectManager>.Instance.ActiveEffect(this, "MinotaurSkillMiss_Impact", AttachEffectInfos[index].AttachPoint, Vector3.zero, EffectManager.FollowingType.StartTransform);
        }
    }
}
