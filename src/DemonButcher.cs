/*
 * A three-mode monster: mode 0 melee, mode 1 a mid-reach attack, mode 2 a skill. MyUpdate rerolls
 * the mode every 1 to 2 seconds and forces melee while stamina is spent. GetAttackDist reports the
 * reach for the current mode, and Attack plays the matching animation and pays stamina.
 * OnAttackWhip is an indexed hit test. OnMultipleArrosw spawns a fan of projectiles from an attach
 * point.
 */
using UnityEngine;

public class DemonButcher : MonsterPawn
{
    /// <summary>
    /// There is a 2 second wait before the first reroll; the starting mode is melee.
    /// </summary>
    private float attackModeChangeTime = 2.0f;
    private int attackMode = 0;

    public override float GetAttackDist()
    {
        // Mode 1 reaches 10.8 and mode 2 reaches 12.0; mode 0 uses the configured distance plus
        // the stat bonus.
        if (attackMode == 1) return 10.8f;
        if (attackMode == 2) return 12.0f;
        else
        {
            return AttackDist + Statistics[StatisticsKey.AttackDist];
        }
    }

    public override void MyUpdate()
    {
        base.MyUpdate();

        if (stamina <= 0)
        {
            // With no stamina left, the monster stays in melee and restarts the 2 second wait,
            // skipping the reroll.
            attackMode = 0;
            attackModeChangeTime = 2.0f;
            return;
        }

        attackModeChangeTime -= Time.deltaTime;
        if (attackModeChangeTime <= 0)
        {
            attackModeChangeTime = Random.Range(1.0f, 2.0f);

            // Values 0 to 29 give melee (30%), 30 to 69 give mode 1 (40%), and 70 to 99 give mode
            // 2 (30%).
            int random = Random.Range(0, 100);
            if (random < 30)
            {
                attackMode = 0;
            }
            else if (random < 70)
            {
                attackMode = 1;
            }
            else attackMode = 2;
        }
    }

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

        // 근접 공격일 경우
        if (attackMode == 0)
        {
            // 타겟이 달리고 있는 중이거나 폭풍우 상태이면 조건부 발동
            if (targetPawn.CurrState == PawnStates.Run || (targetPawn is PlayerPawn && (targetPawn as PlayerPawn).isStorm))
            {
                // The F variant, with attack movement, is used when the target runs or a player
                // storms.
                PlayAttack(PawnStates.Attack, "1F");
                attackMoveSpeed = 1.0f;
                isAttackMove = true;
            }
            else
            {
                PlayAttack(PawnStates.Attack, "1");
                attackMoveSpeed = 0.0f;
            }

            // Melee costs 1.0 stamina; the other two modes cost 1.5.
            stamina -= 1.0f;
            return;
        }

        // 원거리 공격일 경우
        if (attackMode == 1)
        {
            // 타겟이 달리고 있는 중이거나 폭풍우 상태이면 조건부 발동
            if (targetPawn.CurrState == PawnStates.Run || (targetPawn is PlayerPawn && (targetPawn as PlayerPawn).isStorm))
            {
                PlayAttack(PawnStates.Attack, "2F");
                attackMoveSpeed = 1.0f;
                isAttackMove = true;
            }
            else
            {
                PlayAttack(PawnStates.Attack, "2");
                attackMoveSpeed = 0.0f;
            }

            stamina -= 1.5f;
            return;
        }

        // 스킬 공격일 경우
        PlaySkill("Skill");
        // The skill mode adds no stat bonus and has no moving variant, so the empty OnSkillAnimEnd
        // has nothing to undo.
        stamina -= 1.5f;
    }

    // 스킬 애니메이션 종료 시점
    public override void OnSkillAnimEnd()
    {
    }

    public void OnAttackWhip(int index)
    {
        if (targetPawn == null) return;

        Vector3 dir = transform.forward;
        float targetDot = Vector3.Dot((targetPawn.transform.position - transform.position).normalized, dir);
        float dist = Vector3.Distance(targetPawn.transform.position, transform.position) - targetPawn.Radius;
        // Measured from the indexed attach point rather than from the body, which gives a second,
        // close-range way to land the hit.
        float attackDist = Vector3.Distance(targetPawn.transform.position, AttachEffectInfos[index].AttachPoint.position) - targetPawn.Radius;

        if (index < AttachEffectInfos.Count && index > -1)
            Singleton<EffectManager>.Instance.ActiveEffect(this, AttachEffectInfos[index].EffectName, AttachEffectInfos[index].AttachPoint, Vector3.zero, EffectManager.FollowingType.StartTransform);

        // 기본 + 근접 공격 범위 확인
        if ((targetDot > 0.9f && dist < 10.8f) || attackDist <= 3.5f)
        {
            // A hit needs either about 26 degrees or less off forward (cosine 0.9) and under 10.8
            // to the target's edge, or the target's edge within 3.5 of the attach point.
            CalculateDamage(new GameActor[] { targetPawn });
        }
    }

    public void OnMultipleArrosw(int index)
    {
        Vector3 dir = Vector3.zero;

        // Aims from the attach point at the target's mid-height; with no target, straight forward.
        if (targetPawn != null)
            dir = targetPawn.transform.position + new Vector3(0, targetPawn.HalfHeight, 0) - AttachEffectInfos[index].AttachPoint.position;
        else
            dir = transform.forward;

        // Produces 3 to 5 projectiles.
        int projectileCount = Random.Range(0, 3) + 3;
        float rotOffset = 6.0f;
        // Centers the fan: 3 projectiles start at -6 and give -6, 0 and 6 degrees; 5 give -12 to
        // 12.
        float startAngle = -((projectileCount - 1) * (rotOffset / 2.0f));

        for (uint i = 0; i < projectileCount; i++)
        {
            Quaternion rotation = Quaternion.AngleAxis(startAngle + i * rotOffset, transform.up);
            string effectName = AttachEffectInfos[index].EffectName;
            // Only the first projectile uses the plain effect name; the others append "M".
            if (i > 0) effectName += "M";

            // The yaw offset about the pawn's up axis is applied on top of the aim rotation.
            GameObject obj = Singleton<EffectManager>.Instance.ActiveEffect(this, effectName, AttachEffectInfos[index].AttachPoint.position, rotation * Quaternion.LookRotation(dir, Vector3.up));

            // 투사체일 경우 능력치 적용
            if (obj != null)
            {
                GameProjectile projectile = obj.GetComponent<GameProjectile>();
                // Each spawned projectile is marked non-skill and fired with a null target.
                projectile.IsSkill = false;
                projectile.Fire(null);
            }
        }
    }
}
