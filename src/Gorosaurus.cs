/*
 * Gorosaurus attack choice: Attack picks a buffed skill or a plain attack, and switches either to
 * a forward-moving variant when the target runs or is a storming player. OnSkillAnimEnd removes
 * the skill's bonus once.
 */
using UnityEngine;

public class Gorosaurus : MonsterPawn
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
        // A dot below 0.6 is more than about 53 degrees off the flattened forward, which sends the
        // pawn back to Targetting.
        if (Vector3.Dot(dir.normalized, transform.forward) < 0.6f)
        {
            CurrState = PawnStates.Targetting;
            return;
        }

        Vector3 newDir = new Vector3(targetPawn.transform.position.x - transform.position.x, 0.0f, targetPawn.transform.position.z - transform.position.z);
        transform.rotation = Quaternion.LookRotation(newDir);

        // Values 0..29 out of 0..99 give the skill a 30% chance.
        bool mixAttack = Random.Range(0, 100) < 30;

        if (mixAttack)
        {
            skillIndex = 0;

            // The +1 attack power and +10 defenses hold until OnSkillAnimEnd subtracts the same
            // amounts.
            Statistics[StatisticsKey.AttackPower] += 1;
            Statistics[StatisticsKey.Hit_Defense] += 10;
            Statistics[StatisticsKey.KnockBack_Defense] += 10;

            // A running target, or a storming player, gets the forward-moving variants.
            if (targetPawn.CurrState == PawnStates.Run || (targetPawn is PlayerPawn && ((PlayerPawn)targetPawn).isStorm))
            {
                PlaySkill("Attack2F");
                keepingTime = 1;
                isAttackMove = true;
            }
            else
            {
                PlaySkill("Attack2");
                keepingTime = 0;
            }

            // The skill costs 1.875 stamina, one and a half times the plain attack's 1.25.
            stamina -= 1.875f;
        }
        else
        {
            if (targetPawn.CurrState == PawnStates.Run || (targetPawn is PlayerPawn && ((PlayerPawn)targetPawn).isStorm))
            {
                PlayAttack(PawnStates.Attack, "1F");
                keepingTime = 1;
                isAttackMove = true;
            }
            else
            {
                PlayAttack(PawnStates.Attack, "1");
                keepingTime = 0;
            }

            stamina -= 1.25f;
        }
    }

    public override void OnSkillAnimEnd()
    {
        //스킬애니메이션 이벤트 중복 호출 방지.
        if (skillIndex == uint.MaxValue)
        {
            return;
        }
        // uint.MaxValue marks the bonus as removed, so a repeated end event changes nothing until
        // Attack sets skillIndex to 0 again.
        skillIndex = uint.MaxValue;

        Statistics[StatisticsKey.AttackPower] -= 1;
        Statistics[StatisticsKey.Hit_Defense] -= 10;
        Statistics[StatisticsKey.KnockBack_Defense] -= 10;
    }
    #endregion
}
