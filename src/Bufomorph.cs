/*
 * Gives a chasing monster a random tongue attack and a blast on death. While running, MyUpdate
 * rolls once per accumulated second and can switch straight into the TongueAttack animation.
 * OnTongueAttack then judges the hit from the target's position and plays a hit or miss sound.
 */
using UnityEngine;

public class Bufomorph : MonsterPawn
{
    public AudioSource TongueHitSound;
    public AudioSource TongueSwingSound;

    private float tongueTimer;

    public override void MyUpdate()
    {
        base.MyUpdate();

        if (CurrState == PawnStates.Run)
        {
            tongueTimer += Time.deltaTime;
            if (tongueTimer >= 1.0f)
            {
                // Subtracting one second instead of zeroing keeps the overshoot, so rolls stay at
                // one per second: 1.03 leaves 0.03. The timer is not reset when the state changes.
                tongueTimer--;

                // 4.75m 이내에서 하나의 타겟을 두고 쫓아다닐 때 난수를 활용하여 혀 공격 발생
                if (Vector3.Distance(targetPawn.transform.position, transform.position) - targetPawn.Radius < 4.75f
                    && Random.Range(0, 8) == 0)
                {
                    // Random.Range on ints gives 0 to 7, so the chance is one in eight per second,
                    // and only within 4.75 of the target's edge.
                    stateTimer = 0;

                    if (agent != null)
                    {
                        // The agent is halted and its velocity zeroed so the chase stops before
                        // the attack animation plays from frame zero.
                        agent.isStopped = true;
                        agent.velocity = Vector3.zero;
                    }

                    CurrState = PawnStates.Attack;
                    animator.speed = 1.0f;
                    animator.Play("TongueAttack", -1, 0.0f);
                }
            }
        }
    }

    // 혀 공격 발생 구함
    public virtual void OnTongueAttack()
    {
        if (targetPawn == null) return;

        Vector3 dir = transform.forward;
        // The offset is not normalized, so 0.8 is a distance along forward in world units rather
        // than a cosine. The target must be at least 0.8 ahead and within 5 of its edge.
        float targetDot = Vector3.Dot(targetPawn.transform.position - transform.position, dir);
        float dist = Vector3.Distance(targetPawn.transform.position, transform.position) - targetPawn.Radius;

        // 공격 범위 확인
        if (targetDot < 0.8f || dist > 5.0f)
        {
            // Only the miss sound is null-checked.
            if (TongueSwingSound != null)
            {
                // 혀 공격 실패 효과음 재생
                Singleton<SoundManager>.Instance.PlayFX(TongueSwingSound);
            }
        }
        else
        {
            // 혀 공격 성공 효과음 재생
            Singleton<SoundManager>.Instance.PlayFX(TongueHitSound);
            CalculateDamage(new GameActor[] { targetPawn });
        }
    }

    // 사망
    public override void PlayDeath(bool isRemove = false)
    {
        // 사망 효과 발생
        Singleton<EffectManager>.Instance.ActiveEffect(this, "DeathBoom", transform, Vector3.zero, EffectManager.FollowingType.StartPosition);
        // 플레이어 피격
        Singleton<PlayerInfo>.Instance.Player.Hit(this, 1000, 1f);
        // The player takes 1000 damage at hit power 1 with no distance check, before the base
        // death handling runs.
        base.PlayDeath(isRemove);
    }
}
