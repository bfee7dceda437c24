/*
 * Gargoyle monster that switches at random between a melee mode and a long-range skill mode, and
 * lands its skill hit from the per-frame update rather than from an animation event. MyUpdate
 * re-rolls the mode and checks the skill hit. Attack starts the skill with a temporary defense
 * bonus, and OnSkillAnimEnd takes that bonus back once. The isTargetSkillAttack flag links each
 * skill start to a single hit.
 */
using UnityEngine;

public class Gargoyle : MonsterPawn
{
    /// <summary>
    /// Ranged mode means Attack uses the skill; it starts true, so the first attack is the skill,
    /// started from range 10.
    /// </summary>
    private bool isRangedAttack = true;
    private float attackModeChangeTime = 2;
    private bool isTargetSkillAttack = false;

    #region [Unity Interface]

    /// <summary>
    /// In ranged mode the fixed 10 lets the skill start from further out than the stat-based melee
    /// reach.
    /// </summary>
    public override float GetAttackDist()
    {
        if (!isRangedAttack)
            return AttackDist + Statistics[StatisticsKey.AttackDist];
        else
            return 10;
    }

    public override void MyUpdate()
    {
        base.MyUpdate();

        // With no stamina, melee is forced and the timer is held at 3, so the next re-roll comes 3
        // seconds after stamina is positive again.
        if (stamina <= 0)
        {
            isRangedAttack = false;
            attackModeChangeTime = 3;
        }
        else
        {
            attackModeChangeTime -= Time.deltaTime;
            if (attackModeChangeTime <= 0)
            {
                attackModeChangeTime = Random.Range(1.5f, 3f);
                // Random.Range(0, 100) yields 0..99, so 15 of the 100 values give skill mode a 15%
                // chance per re-roll.
                if (Random.Range(0, 100) < 15)
                    isRangedAttack = true;
                else
                    isRangedAttack = false;
            }
        }

        // While the skill plays, each frame tests the target until it is hit once; the flag then
        // blocks more hits until Attack clears it.
        if (CurrState == PawnStates.Skill && !isTargetSkillAttack)
        {
            Vector3 forwardDir = transform.forward;
            float angle = Vector3.Dot((targetPawn.transform.position - transform.position).normalized, forwardDir);
            float dist = Vector3.Distance(targetPawn.transform.position, transform.position) - targetPawn.Radius;
            float am_attackDist = AttackDist + Statistics[StatisticsKey.AttackDist];

            // A dot of 0.3 is within about 72 degrees of forward, and dist runs to the target's
            // surface against the melee reach, so the skill only hits close targets even though it
            // starts from 10.
            if (angle >= 0.3f && dist <= am_attackDist)
            {
                if (AttachEffectInfos[1].AttachPoint == null)
                {
                    EffectManager.Instance.ActiveEffect(
                        this,
                        AttachEffectInfos[1].EffectName,
                        targetPawn.transform, new Vector3(0, targetPawn.HalfHeight, 0),
                        EffectManager.FollowingType.StartTransform);
                }
                else
                {
                    EffectManager.Instance.ActiveEffect(
                        this,
                        AttachEffectInfos[1].EffectName,
                        AttachEffectInfos[1].AttachPoint, Vector3.zero,
                        EffectManager.FollowingType.StartTransform);
                }

                CalculateDamage(new GameActor[] { targetPawn });

                isTargetSkillAttack = true;
            }
        }
    }

    public override void Attack()
    {
        if (targetPawn == null)
        {
            PlayIdle();
            return;
        }

        if (isRangedAttack)
        {
            Vector3 newDir = new Vector3(targetPawn.transform.position.x - transform.position.x, 0.0f, targetPawn.transform.position.z - transform.position.z);
            transform.rotation = Quaternion.LookRotation(newDir);

            CurrState = PawnStates.Skill;
            isTargetSkillAttack = false;

            skillIndex = 0;

            // These +10 bonuses are undone in OnSkillAnimEnd, and the two must stay paired.
            Statistics[StatisticsKey.Hit_Defense] += 10;
            Statistics[StatisticsKey.KnockBack_Defense] += 10;

            PlaySkill("Skill");
            keepingTime = 3.5f;

            isAttackMove = true;

            stamina -= 2.5f;
        }
        else
        {
            base.Attack();
        }
    }
    #endregion

    #region [Call by AnimationEvent]

    public override void OnSkillAnimEnd()
    {
        //스킬애니메이션 이벤트 중복 호출 방지.
        if (skillIndex == uint.MaxValue)
        {
            return;
        }
        // uint.MaxValue marks the bonus as already removed, so a repeated end event leaves the
        // stats alone; Attack sets skillIndex to 0 to re-arm it.
        skillIndex = uint.MaxValue;

        Statistics[StatisticsKey.Hit_Defense] -= 10;
        Statistics[StatisticsKey.KnockBack_Defense] -= 10;
    }
    #endregion


}
