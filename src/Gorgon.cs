/*
 * Gorgon monster whose ranged mode fires plain attacks from its stat-based reach and whose melee
 * mode, at a fixed reach of 4, is a buffed skill. MyUpdate re-rolls the mode on a random timer and
 * forces melee when stamina runs out. Attack then plays the skill or a ranged attack, and
 * OnSkillAnimEnd takes back the skill's stat bonus once. OnAttackTail resolves the skill hit and
 * OnMultipleArrosw fires the arrow volley when their animation events fire.
 */
using UnityEngine;


public class Gorgon : MonsterPawn
{
    private bool isRangedAttack = true;
    private float attackModeChangeTime = 2;

    #region [Unity Interface]

    public override float GetAttackDist()
    {
        // Unlike the other ranged monsters here, ranged mode uses the stat-based reach and melee
        // mode the fixed 4.
        if (isRangedAttack)
            return AttackDist + Statistics[StatisticsKey.AttackDist];
        else
            return 4;
    }

    public override void MyUpdate()
    {
        base.MyUpdate();

        // With no stamina, melee is forced and the timer is held at 3; the early return skips the
        // re-roll for this frame.
        if (stamina <= 0)
        {
            isRangedAttack = false;
            attackModeChangeTime = 3;
            return;
        }

        attackModeChangeTime -= Time.deltaTime;
        if (attackModeChangeTime <= 0)
        {
            attackModeChangeTime = Random.Range(1f, 3f);
            
            // Values 0..59 out of 0..99 give ranged mode a 60% chance per re-roll, which comes
            // every 1 to 3 seconds.
            if (Random.Range(0, 100) < 60)
                isRangedAttack = true;
            else
                isRangedAttack = false;
        }
    }

    public override void Attack()
    {
        if (targetPawn == null)
        {
            PlayIdle();
            return;
        }

        Vector3 dir = targetPawn.transform.position - transform.position;
        dir.y = 0;
        // A dot below 0.6 is more than about 53 degrees off the flattened forward.
        if (Vector3.Dot(dir.normalized, transform.forward) < 0.6f)
        {
            CurrState = PawnStates.Targetting;
            return;
        }


        if (isRangedAttack == false)
        {
            Vector3 newDir = new Vector3(targetPawn.transform.position.x - transform.position.x, 0.0f, targetPawn.transform.position.z - transform.position.z);
            transform.rotation = Quaternion.LookRotation(newDir);

            skillIndex = 0;

            // The +4 attack power and +10 defenses last for the skill and are removed in
            // OnSkillAnimEnd; both places must change together.
            Statistics[StatisticsKey.AttackPower] += 4;
            Statistics[StatisticsKey.Hit_Defense] += 10;
            Statistics[StatisticsKey.KnockBack_Defense] += 10;

            PlaySkill("Skill");
            
            // A running target gives keepingTime 1.5 and attack movement so the skill follows it.
            if (targetPawn.CurrState == PawnStates.Run)
            {
                keepingTime = 1.5f;
                isAttackMove = true;
            }
            else
            {
                keepingTime = 0;
            }

            stamina -= 2.5f;
        }
        else
        {
            // If the line to the target is blocked, the gorgon runs toward it instead of shooting.
            if (IsObstacle(targetPawn.transform.position, GetAttackDist(), targetPawn.HalfHeight) == false)
            {
                Vector3 newDir = new Vector3(targetPawn.transform.position.x - transform.position.x, 0.0f, targetPawn.transform.position.z - transform.position.z);
                transform.rotation = Quaternion.LookRotation(newDir);

                // 20% of rolls play attack 2, which costs twice the 1.25 stamina of attack 1.
                if (Random.Range(0, 100) < 20)
                {
                    PlayAttack(PawnStates.Attack, "2");
                    stamina -= 2.5f;
                }
                else
                {
                    PlayAttack(PawnStates.Attack, "1");
                    stamina -= 1.25f;
                }

                keepingTime = 0;
            }
            else
            {
                if (CurrState != PawnStates.Run)
                {
                    PlayRun(targetPawn.transform.position);
                }
            }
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
        // uint.MaxValue marks the bonus as already removed; Attack sets skillIndex to 0 to re-arm
        // it.
        skillIndex = uint.MaxValue;

        Statistics[StatisticsKey.AttackPower] -= 4;
        Statistics[StatisticsKey.Hit_Defense] -= 10;
        Statistics[StatisticsKey.KnockBack_Defense] -= 10;
    }

    public void OnAttackTail(int index)
    {
        if (targetPawn == null)
        {
            return;
        }

        Vector3 forwardDir = transform.forward;

        float angle = Vector3.Dot((targetPawn.transform.position - transform.position).normalized, forwardDir);

        float dist = Vector3.Distance(targetPawn.transform.position, transform.position) - targetPawn.Radius;

        // dist2 runs from the attach point to the target's surface.
        float dist2 = Vector3.Distance(targetPawn.transform.position, AttachEffectInfos[index].AttachPoint.position) - targetPawn.Radius;

        // A hit needs the target within about 32 degrees (dot 0.85) and 5 units of the body's
        // front, or within 1 unit of the attach point; otherwise the miss effect plays at the
        // attach point.
        if ((angle > 0.85f && dist < 5.0f) || dist2 <= 1.0f)
        {
            if (index < AttachEffectInfos.Count && index > -1)
            {
                EffectManager.Instance.ActiveEffect(
                    this,
                    AttachEffectInfos[index].EffectName,
                    targetPawn.transform, new Vector3(0, targetPawn.HalfHeight, 0),
                    EffectManager.FollowingType.StartTransform);
            }

            CalculateDamage(new GameActor[] { targetPawn });
        }
        else
        {
            EffectManager.Instance.ActiveEffect(
                this,
                "GorgonSkillMiss_Impact",
                AttachEffectInfos[index].AttachPoint, Vector3.zero,
                EffectManager.FollowingType.StartTransform);
        }
    }

    public void OnMultipleArrosw(int index)
    {
        Vector3 dir = Vector3.zero;
        if (targetPawn != null)
        {
            // The volley aims from the attach point at the target's mid-height; without a target
            // it goes straight ahead.
            dir = targetPawn.transform.position + new Vector3(0, targetPawn.HalfHeight, 0) - AttachEffectInfos[index].AttachPoint.position;
        }
        else
        {
            dir = transform.forward;
        }

        float interval = 4;
        // With interval 4 this gives -8, so the five shots spread at -8, -4, 0, 4 and 8 degrees
        // around the pawn's up axis.
        float startAngle = -(interval * (interval / 2));
        for (uint i = 0; i < 5; i++)
        {
            Quaternion spreadQuat = Quaternion.AngleAxis(startAngle + i * interval, transform.up);

            string effectName = AttachEffectInfos[index].EffectName;
            // Only the first shot uses the plain effect name; the other four use the name with M
            // appended.
            if (i > 0)
            {
                effectName += "M";
            }

            GameObject obj = EffectManager.Instance.ActiveEffect(
                this,
                effectName,
                AttachEffectInfos[index].AttachPoint.position, 
                spreadQuat * Quaternion.LookRotation(dir, Vector3.up));

            GameProjectile proj = obj.GetComponent<GameProjectile>();
            // Each volley arrow fires as a non-skill projectile.
            proj.IsSkill = false;
            proj.Fire(null);
        }
    }
    #endregion


}
