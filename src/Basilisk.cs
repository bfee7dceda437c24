/*
 * Replaces the attack hit event with a frontal cone and reach test against the current target,
 * then shows either a fixed miss effect or the indexed hit effect and applies damage.
 */
using UnityEngine;

public class Basilisk : MonsterPawn
{
    public override void OnAttack(int index)
    {
        if (targetPawn == null) return;

        Vector3 dir = transform.forward;
        // Both vectors are unit length, so this is a cosine: 0.2 accepts targets within about 78
        // degrees of forward.
        float targetDot = Vector3.Dot((targetPawn.transform.position - transform.position).normalized, dir);

        // Distance is measured to the target's edge by subtracting its radius, and the reach gets
        // 0.25 of slack over GetAttackDist.
        float dist = Vector3.Distance(targetPawn.transform.position, transform.position) - targetPawn.Radius;

        // 공격 범위 확인
        float attackScope = GetAttackDist() + 0.25f;
        if (targetDot < 0.2f || dist > attackScope)
        {
            Singleton<EffectManager>.Instance.ActiveEffect(this, "MinotaurSkillMiss_Impact", AttachEffectInfos[index].AttachPoint, Vector3.zero, EffectManager.FollowingType.StartTransform);
        }
        else
        {
            Singleton<EffectManager>.Instance.ActiveEffect(this, AttachEffectInfos[index].EffectName, AttachEffectInfos[index].AttachPoint, Vector3.zero, EffectManager.FollowingType.StartTransform);
            CalculateDamage(new GameActor[] { targetPawn });
        }
    }
}
