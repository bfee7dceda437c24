/*
 * Giant scorpion attack logic: Attack chooses between a tail skill and a plain attack, and
 * OnAttackTail decides whether a strike lands when its animation event fires. Attack only acts
 * when the target lies roughly ahead, and OnAttackTail checks range and angle again at the moment
 * of impact.
 */
using UnityEngine;

public class GiantScorpion : MonsterPawn
{
    #region [Unity Funcion]

    public override void Attack()
    {
        if (targetPawn == null)
        {
            PlayIdle();
            return;
        }

        Vector3 dir = targetPawn.transform.position - transform.position;
        dir.y = 0;
        // A dot below 0.6 is more than about 53 degrees off the flattened forward, so the state
        // goes back to Targetting instead of attacking.
        if (Vector3.Dot(dir.normalized, transform.forward) < 0.6f)
        {
            CurrState = PawnStates.Targetting;
            return;
        }

        // Values 0..69 out of 0..99 give the skill, skillIndex 101, a 70% chance.
        bool mixAttack = Random.Range(0, 100) < 70;

        if (mixAttack)
        {
            Vector3 newDir = new Vector3(targetPawn.transform.position.x - transform.position.x, 0.0f, targetPawn.transform.position.z - transform.position.z);
            transform.rotation = Quaternion.LookRotation(newDir);

            skillIndex = 101;
            skillLevel = 0;

            PlaySkill("Skill");
            keepingTime = 0;
            stamina -= 2.5f;
        }
        else
        {
            // A running target, or a storming player, gets the forward-moving "F" attack.
            if (targetPawn.CurrState == PawnStates.Run || (targetPawn is PlayerPawn && ((PlayerPawn)targetPawn).isStorm))
            {
                // The forward variant sets keepingTime 1 and attack movement so the attack follows
                // a moving target.
                PlayAttack(PawnStates.Attack, "F");
                keepingTime = 1;
                isAttackMove = true;
            }
            else
            {
                PlayAttack(PawnStates.Attack, "");
                keepingTime = 0;
            }

            // Plain attacks cost half the skill's 2.5 stamina.
            stamina -= 1.25f;
        }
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
        // A hit needs the target within 60 degrees (dot 0.5) of forward with its surface within 4
        // units; otherwise only the swing sound plays.
        if (angle < 0.5f || dist > 4.0f)
        {
            if (SwingSound != null)
            {
                SoundManager.Instance.PlayFX(SwingSound);
            }
            return;
        }

        // An out-of-range index skips only the effect; damage is still applied below.
        if (index < AttachEffectInfos.Count && index > -1)
        {
            if (AttachEffectInfos[index].AttachPoint == null)
            {
                EffectManager.Instance.ActiveEffect(
                    this,
                    AttachEffectInfos[index].EffectName,
                    targetPawn.transform, new Vector3(0, targetPawn.HalfHeight, 0),
                    EffectManager.FollowingType.StartTransform);
            }
            else
            {
                EffectManager.Instance.ActiveEffect(
                    this,
                    AttachEffectInfos[index].EffectName,
                    AttachEffectInfos[index].AttachPoint, Vector3.zero,
                    EffectManager.FollowingType.StartTransform);
            }
        }

        CalculateDamage(new GameActor[] { targetPawn });
    }
    #endregion
}
