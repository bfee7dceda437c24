/*
 * Lizard knight attack choice: Attack picks a plain attack or a buffed skill, and OnSkillAnimEnd
 * removes that skill's bonus once.
 */
using UnityEngine;

public class LizardKnight : MonsterPawn
{
    #region [Unity Funcion]

    public override void Attack()
    {
        if (targetPawn == null)
        {
            PlayIdle();
            return;
        }

        // Unlike most monsters here, there is no facing check before attacking.
        animator.speed = 1;

        // Values 70..99 out of 0..99 give the skill a 30% chance.
        bool mixAttack = Random.Range(0, 100) >= 70;
        if (mixAttack == false)
        {
            if (targetPawn.CurrState == PawnStates.Run || (targetPawn is PlayerPawn && ((PlayerPawn)targetPawn).isStorm))
            {
                PlayAttack(PawnStates.Attack, "F");
                keepingTime = 1;
                isAttackMove = true;
            }
            else
            {
                PlayAttack(PawnStates.Attack, "");
                keepingTime = 0;
            }
            stamina -= 1.25f;
        }
        else
        {
            skillIndex = 0;

            // The +5 attack power and +10 defenses last until OnSkillAnimEnd subtracts them.
            Statistics[StatisticsKey.AttackPower] += 5;
            Statistics[StatisticsKey.Hit_Defense] += 10;
            Statistics[StatisticsKey.KnockBack_Defense] += 10;

            PlaySkill("Skill");

            // The skill plays the same clip either way; a running or storming target only adds
            // keepingTime 1 and attack movement.
            if (targetPawn.CurrState == PawnStates.Run || (targetPawn is PlayerPawn && ((PlayerPawn)targetPawn).isStorm))
            {
                keepingTime = 1;
                isAttackMove = true;
            }
            else
            {
                keepingTime = 0;
            }
            stamina -= 2.5f;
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
        // uint.MaxValue marks the bonus as removed, so repeated end events do nothing until Attack
        // sets skillIndex to 0 again.
        skillIndex = uint.MaxValue;

        Statistics[StatisticsKey.AttackPower] -= 5;
        Statistics[StatisticsKey.Hit_Defense] -= 10;
        Statistics[StatisticsKey.KnockBack_Defense] -= 10;
    }
    #endregion
}
