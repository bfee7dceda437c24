/*
 * Runs a monster that switches between a ranged skill and melee attacks. MyUpdate sets
 * isRangedAttack again every 1–2 seconds, ranged with a 30% chance, and forces melee whenever
 * stamina is empty. GetAttackDist reports a range that depends on that mode. Attack either raises
 * five statistics and plays the skill, or plays a melee attack. OnSkillAnimEnd undoes the stat
 * bonus, with skillIndex guarding against a second removal. OnAttack and OnAttackRange are hit
 * callbacks that check angle and distance before CalculateDamage.
 */
using UnityEngine;

/// <summary>
/// 몬스터 : 마스토사우르스류 
/// </summary>
public class Mastosaurus : MonsterPawn
{
    /// <summary>
    /// Ranged mode starts on, so until the first timer expiry the skill is chosen.
    /// </summary>
    private bool isRangedAttack = true;
    private float attackModeChangeTime = 2.0f;

    public override float GetAttackDist()
    {
        if (isRangedAttack == false)
        {
            return AttackDist + Statistics[StatisticsKey.AttackDist];
        }

        // Ranged mode reports a fixed 6.0 regardless of stats, and MonsterPawn.TargetPawn compares
        // against this value to decide whether to attack at once.
        return 6.0f;
    }

    public override void MyUpdate()
    {
        base.MyUpdate();

        if (stamina <= 0.0f)
        {
            // Empty stamina forces melee and resets the timer to 2, so the next random choice
            // comes 2 seconds after stamina is above zero again.
            isRangedAttack = false;
            attackModeChangeTime = 2.0f;
            return;
        }

        attackModeChangeTime -= Time.deltaTime;
        if (attackModeChangeTime <= 0.0f)
        {
            attackModeChangeTime = Random.Range(1.0f, 2.0f);

            // Random.Range(0, 100) yields an integer 0–99, so 30 of the 100 values pick ranged, a
            // 30% chance at each choice.
            if (Random.Range(0, 100) < 30)
            {
                isRangedAttack = true;
            }
            else
            {
                isRangedAttack = false;
            }
        }
    }

    // 공격 처리 함수
    public override void Attack()
    {
        if(targetPawn == null)
        {
            PlayIdle();
            return;
        }

        Vector3 target_dir = new Vector3(targetPawn.transform.position.x - transform.position.x, 0.0f, targetPawn.transform.position.z - transform.position.z);
        // Facing is snapped flat to the target before either branch, so the skill always fires
        // straight ahead; melee checks the facing from before the snap.
        Quaternion facing = transform.rotation;
        transform.rotation = Quaternion.LookRotation(target_dir);

        if (isRangedAttack)
        {
            skillIndex = 0;
            // These bonuses last until OnSkillAnimEnd subtracts the same amounts; the two lists
            // must stay matched or the statistics drift.
            Statistics[StatisticsKey.AttackPower] += 1.0f;
            Statistics[StatisticsKey.StunChance] += 1.0f;
            Statistics[StatisticsKey.StunSkillPower] += 3.0f;
            Statistics[StatisticsKey.Hit_Defense] += 10.0f;
            Statistics[StatisticsKey.KnockBack_Defense] += 10.0f;

            PlaySkill("Skill");
            
            // Against a running target the skill lunges at 1.5, which MonsterPawn.MyUpdate turns
            // into forward movement while in an attack or skill state.
            if (targetPawn.CurrState == PawnStates.Run)
            {
                attackMoveSpeed = 1.5f;
                isAttackMove = true;
            }
            else
            {
                attackMoveSpeed = 0.0f;
            }

            // The skill costs 2.5 stamina, twice the 1.25 of a melee swing.
            stamina -= 2.5f;
        }
        else
        {
            Vector3 dir = targetPawn.transform.position - transform.position;
            dir.y = 0.0f;

            // The turn check is applied only to melee; a turn starts from the old facing.
            if (Vector3.Dot(dir.normalized, facing * Vector3.forward) < 0.6f)
            {
                transform.rotation = facing;
                CurrState = PawnStates.Targetting;
                return;
            }

            if (targetPawn.CurrState == PawnStates.Run)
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
        // uint.MaxValue marks no active skill bonus, so a repeated call after the bonus is removed
        // changes nothing.
        if (skillIndex == uint.MaxValue)
        {
            return;
        }

        skillIndex = uint.MaxValue;
        Statistics[StatisticsKey.AttackPower] -= 1.0f;
        Statistics[StatisticsKey.StunChance] -= 1.0f;
        Statistics[StatisticsKey.StunSkillPower] -= 3.0f;
        Statistics[StatisticsKey.Hit_Defense] -= 10.0f;
        Statistics[StatisticsKey.KnockBack_Defense] -= 10.0f;
    }

    public override void OnAttack(int index)
    {
        if (targetPawn == null)
        {
            return;
        }

        Vector3 forward = transform.forward;
        float dot = Vector3.Dot((targetPawn.transform.position - transform.position).normalized, forward);

        float dist = Vector3.Distance(targetPawn.transform.position, transform.position) - targetPawn.Radius;

        // A dot below 0.2 means the target is more than about 78 degrees off the facing; reach
        // uses GetAttackDist for the mode set at hit time, plus 0.25.
        if (dot < 0.2f || dist > GetAttackDist() + 0.25f)
        {
            Singleton<EffectManager>.Instance.ActiveEffect(this, "MinotaurSkillMiss_Impact", AttachEffectInfos[index].AttachPoint, Vector3.zero, EffectManager.FollowingType.StartTransform);
            return;
        }
        //타격 처리
        Singleton<EffectManager>.Instance.ActiveEffect(this, AttachEffectInfos[index].EffectName, AttachEffectInfos[index].AttachPoint, Vector3.zero, EffectManager.FollowingType.StartTransform);
        CalculateDamage(new GameActor[] { targetPawn });
    }

    public override void OnAttackRange(int index)
    {
        if (targetPawn == null)
        {
            return;
        }

        Vector3 forward = transform.forward;
        float dot = Vector3.Dot((targetPawn.transform.position - transform.position).normalized, forward);

        float dist = Vector3.Distance(targetPawn.transform.position, transform.position) - targetPawn.Radius;
        float effect_dist = Vector3.Distance(targetPawn.transform.position, AttachEffectInfos[index].AttachPoint.position) - targetPawn.Radius;

        Singleton<EffectManager>.Instance.ActiveEffect(this, AttachEffectInfos[index].EffectName, AttachEffectInfos[index].AttachPoint, Vector3.zero, EffectManager.FollowingType.StartTransform);

        // The effect plays either way; damage lands if the target is in front within 3.25, or
        // within 2.0 of the attach point. For example, a target 5 away but 1.5 from the attach
        // point is still hit.
        if ((dot > 0.2f && dist < 3.25f) || effect_dist <= 2.0f)
        {
            CalculateDamage(new GameActor[] { targetPawn });
        }
    }
}
