/*
 * Chooses the lizard warrior's attack by the gap to the target's edge. Within 2.5 it plays attack
 * variant "2" at once, with no facing check. Farther out, when IsObstacle is false it turns in
 * place if the target is off its facing, or else faces the target and plays variant "1"; when
 * IsObstacle is true it runs toward the target.
 */
using UnityEngine;

/// <summary>
/// 몬스터 : 리저드 워리어
/// </summary>
public class LizardWarrior : MonsterPawn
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

        // Radius is subtracted, so a target of radius 0.5 whose center is 3.0 away counts as 2.5
        // and gets the close attack.
        float dist = Vector3.Distance(targetPawn.transform.position, transform.position) - targetPawn.Radius;
        if (dist <= 2.5f)
        {
            PlayAttack(PawnStates.Attack, "2");
        }
        else
        {
            if (!IsObstacle(targetPawn.transform.position, GetAttackDist(), targetPawn.HalfHeight))
            {
                if (Vector3.Dot(dir.normalized, transform.forward) < 0.6f)
                {
                    CurrState = PawnStates.Targetting;
                    return;
                }

                Vector3 target_dir = new Vector3(targetPawn.transform.position.x - transform.position.x, 0.0f, targetPawn.transform.position.z - transform.position.z);
                transform.rotation = Quaternion.LookRotation(target_dir);

                PlayAttack(PawnStates.Attack, "1");
                attackMoveSpeed = 0.0f;
                stamina -= 1.25f;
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
}
