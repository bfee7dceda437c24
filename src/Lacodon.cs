/*
 * Lacodon monster with a single plain attack, started by Attack and resolved by TongueAttack when
 * the animation event fires.
 */
using UnityEngine;

public class Lacodon : MonsterPawn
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
        // A dot below 0.6 is more than about 53 degrees off the flattened forward, so it goes back
        // to Targetting instead.
        if (Vector3.Dot(dir.normalized, transform.forward) < 0.6f)
        {
            CurrState = PawnStates.Targetting;
            return;
        }

        Vector3 newDir = new Vector3(targetPawn.transform.position.x - transform.position.x, 0.0f, targetPawn.transform.position.z - transform.position.z);
        transform.rotation = Quaternion.LookRotation(newDir);

        PlayAttack(PawnStates.Attack, "");
        keepingTime = 0;

        // Each attack costs 1.25 stamina.
        stamina -= 1.25f;
    }

    public void TongueAttack(int index)
    {
        if (targetPawn == null)
        {
            return;
        }

        Vector3 forwardDir = transform.forward;

        float angle = Vector3.Dot((targetPawn.transform.position - transform.position).normalized, forwardDir);

        float dist = Vector3.Distance(targetPawn.transform.position, transform.position) - targetPawn.Radius;

        // The tongue lands only within about 28 degrees (dot 0.88) of forward, with the target's
        // surface under 3.9 units away; otherwise only the swing sound plays.
        if (angle > 0.88f && dist < 3.9f)
        {
            // An invalid index skips the effect, but damage is still applied.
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
            if (SwingSound != null)
            {
                SoundManager.Instance.PlayFX(SwingSound);
            }
        }
    }
    #endregion
}
