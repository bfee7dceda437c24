/*
 * Harpy monster that alternates between a melee attack and a ranged attack from a fixed reach of
 * 12. MyUpdate chooses the mode on a random timer and Attack acts on it, and running out of
 * stamina keeps the harpy in melee.
 */
using UnityEngine;

public class Harpy : MonsterPawn
{
    private float attackModeChangeTime = 2;
    private bool isRangedAttack = true;

    #region [Unity Funcion]

    public override float GetAttackDist()
    {
        // Ranged mode reports a fixed 12 so Attack is reached from further out; melee uses the
        // stat-based reach.
        if (!isRangedAttack)
            return AttackDist + Statistics[StatisticsKey.AttackDist];
        else
            return 12;
    }

    public override void MyUpdate()
    {
        base.MyUpdate();

        // With no stamina, the timer is held at 3, so re-rolls resume 3 seconds after stamina
        // turns positive.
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
                attackModeChangeTime = Random.Range(1f, 3f);
                // Values 0..69 out of 0..99 give ranged mode a 70% chance per re-roll.
                if (Random.Range(0, 100) < 70)
                    isRangedAttack = true;
                else
                    isRangedAttack = false;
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

        Vector3 dir = targetPawn.transform.position - transform.position;
        dir.y = 0;
        // A dot below 0.6 is more than about 53 degrees off the flattened forward, so the harpy
        // retargets first.
        if (Vector3.Dot(dir.normalized, transform.forward) < 0.6f)
        {
            CurrState = PawnStates.Targetting;
            return;
        }

        bool rangedAttack = isRangedAttack;
        if (rangedAttack == false)
        {
            Vector3 newDir = new Vector3(targetPawn.transform.position.x - transform.position.x, 0.0f, targetPawn.transform.position.z - transform.position.z);
            transform.rotation = Quaternion.LookRotation(newDir);

            // Both cases play attack 2; a running or storming target only adds keepingTime 1 and
            // attack movement.
            if (targetPawn.CurrState == PawnStates.Run || (targetPawn is PlayerPawn && ((PlayerPawn)targetPawn).isStorm))
            {
                PlayAttack(PawnStates.Attack, "2");
                keepingTime = 1;
                isAttackMove = true;
            }
            else
            {
                PlayAttack(PawnStates.Attack, "2");
                keepingTime = 0;
            }
            stamina -= 1.25f;
        }
        else
        {
            // The shot needs a clear line to the target; when the line is blocked, the harpy runs
            // toward it.
            if (IsObstacle(targetPawn.transform.position, GetAttackDist(), targetPawn.HalfHeight) == false)
            {
                Vector3 newDir = new Vector3(targetPawn.transform.position.x - transform.position.x, 0.0f, targetPawn.transform.position.z - transform.position.z);
                transform.rotation = Quaternion.LookRotation(newDir);

                PlayAttack(PawnStates.Attack, "1");
                // The ranged attack costs 0.625 stamina, half the melee cost.
                stamina -= 0.625f;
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
}
