using UnityEngine;

public class Chimera : MonsterPawn
{
    public override void Attack()
    {
        // 공격 대상이 없을 경우
        if (targetPawn == null)
        {
            PlayIdle();
            return;
        }

        Vector3 targetDir = targetPawn.transform.position - transform.position;
        targetDir.y = 0;

        // 해당 몬스터 위치를 기준으로 플레이어가 정면에 위치하는지 확인
        if (Vector3.Dot(targetDir.normalized, transform.forward) < 0.6f)
        {
            // 타겟 상태로 전환
            CurrState = PawnStates.Targetting;
            return;
        }

        Vector3 targetDirT = new Vector3(targetPawn.transform.position.x - transform.position.x, 0.0f, targetPawn.transform.position.z - transform.position.z);
        transform.rotation = Quaternion.LookRotation(targetDirT);

        // A roll under 30 (30%) picks the critical, which raises stats until OnSkillAnimEnd undoes
        // them.
        int random = Random.Range(0, 100);

        // 난수를 활용하여 치명타 공격 시행
        if (random < 30)
        {
            skillIndex = 0;
            // These increases must match the decreases in OnSkillAnimEnd exactly, or the stats
            // drift with each critical.
            Statistics[StatisticsKey.AttackPower] += 1;
            Statistics[StatisticsKey.Hit_Defense] += 10;
            Statistics[StatisticsKey.KnockBack_Defense] += 10;
            // Only a player can be storming; any other target counts only when it runs.
            if (targetPawn.CurrState == PawnStates.Run || (targetPawn is PlayerPawn && (targetPawn as PlayerPawn).isStorm))
            {
                PlaySkill("CriticalF");
                attackMoveSpeed = 1.0f;
                isAttackMove = true;
            }
            else
            {
                PlaySkill("Critical");
                attackMoveSpeed = 0.0f;
            }

            // A critical costs twice the stamina of a normal swing (2.5 against 1.25).
            stamina -= 2.5f;
        }
        else
        {
            string postAttack = "";
            
            // 난수를 활용하여 다음 공격 방식 결정
            if (Random.Range(0, 100) < 50) postAttack = "L";
            else postAttack = "R";

            // 타겟이 달리고 있는 중이거나 폭풍우 상태이면 조건부 발동
            if (targetPawn.CurrState == PawnStates.Run || (targetPawn is PlayerPawn && (targetPawn as PlayerPawn).isStorm))
            {
                PlayAttack(PawnStates.Attack, postAttack + "F");
                attackMoveSpeed = 1.0f;
                isAttackMove = true;
            }
            else
            {
                PlayAttack(PawnStates.Attack, postAttack);
                attackMoveSpeed = 0.0f;
            }

            stamina -= 1.25f;
        }
    }

    // 스킬 애니메이션 종료 시점
    public override void OnSkillAnimEnd()
    {
        if (skillIndex == 0)
        {
            Statistics[StatisticsKey.AttackPower] -= 1;
            Statistics[StatisticsKey.Hit_Defense] -= 10;
            Statistics[StatisticsKey.KnockBack_Defense] -= 10;
            // uint.MaxValue marks that no boost is pending, so the undo runs only once for each
            // critical.
            skillIndex = uint.MaxValue;
        }
    }
}
