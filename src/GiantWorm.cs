/*
 * Burrowing worm monster that keeps its own surface state alongside the pawn state: it starts
 * buried and hidden, surfaces to attack, and burrows again whenever it would move. Attack surfaces
 * it when it is buried, and the Play overrides redirect movement, idle and stun to fit the surface
 * state. OnAriseEnd and OnDisappearEnd close the surfacing and burrowing animations. Each
 * transition adds +10 hit and knockback defense that its end handler removes, and the Collision
 * object and IsHide follow whether the worm is above ground.
 */
using UnityEngine;

public class GiantWorm : MonsterPawn
{
    /// <summary>
    /// Arise is surfaced and Disappear is buried; the -ing values are the animations between them.
    /// </summary>
    private enum GiantWormState
    {
        Arise = 0,
        Disappear,
        Arising,
        Disappearing
    };

    private GiantWormState giantWormState = GiantWormState.Disappear;

    public GameObject Collision;

    #region [Unity Function]

    public override void Init(GameInfo info)
    {
        base.Init(info);

        Collision.SetActive(false);

        giantWormState = GiantWormState.Disappear;

        IsHide = true;
    }

    public override float GetAttackDist()
    {
        // While buried or burrowing, the reach is a fixed 9, so the worm surfaces once the target
        // is that close; surfaced reach is 1.5 times the stat-based distance, for example 4
        // becomes 6.
        if (giantWormState == GiantWormState.Disappear || giantWormState == GiantWormState.Disappearing)
        {
            return 9;
        }
        else
        {
            return (AttackDist + Statistics[StatisticsKey.AttackDist]) * 1.5f;
        }
    }

    public override void Attack()
    {
        // Attack during Arising or Disappearing matches no branch and does nothing.
        if (giantWormState == GiantWormState.Disappear)
        {
            OnArise();
            return;
        }
        else if (giantWormState == GiantWormState.Arise)
        {
            if (targetPawn == null)
            {
                PlayIdle();
                return;
            }

            // A blocked line leads to PlayRun, which starts burrowing instead of running while the
            // worm is surfaced.
            if (IsObstacle(targetPawn.transform.position, GetAttackDist(), targetPawn.HalfHeight) == false)
            {
                Vector3 newDir = new Vector3(targetPawn.transform.position.x - transform.position.x, 0.0f, targetPawn.transform.position.z - transform.position.z);
                transform.rotation = Quaternion.LookRotation(newDir);

                skillIndex = 102;
                skillLevel = 0;

                // Values 0..29 out of 0..99 give Attack2 a 30% chance; both attacks use skill 102.
                if (UnityEngine.Random.Range(0, 100) < 30)
                {
                    PlaySkill("Attack2");
                }
                else
                {
                    PlaySkill("Attack1");
                }
                keepingTime = 0;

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

    public override void PlayRun(Vector3 point)
    {
        // A surfaced worm never walks or runs; it burrows first, and after OnDisappearEnd movement
        // goes to the base class.
        if (giantWormState == GiantWormState.Arise)
        {
            OnDisappear();
            return;
        }

        base.PlayRun(point);
    }

    public override void PlayWalk(Vector3 point)
    {
        if (giantWormState == GiantWormState.Arise)
        {
            OnDisappear();
            return;
        }

        base.PlayWalk(point);
    }

    public override void PlayIdle()
    {
        // Above ground, idle is handled here without base.PlayIdle: the target is cleared, the
        // agent stopped, and IdleA replayed from its start.
        if (giantWormState == GiantWormState.Arise || giantWormState == GiantWormState.Arising)
        {
            targetPawn = null;

            stateTimer = 0.0f;

            if (agent != null)
            {
                agent.isStopped = true;
                agent.velocity = Vector3.zero;
            }

            animator.speed = 1;
            animator.Play("IdleA", -1, 0f);

            CurrState = PawnStates.Idle;
        }
        else
        {
            base.PlayIdle();
        }

    }

    public override void PlayStun()
    {
        if (giantWormState == GiantWormState.Arise || giantWormState == GiantWormState.Arising)
        {
            // The target is saved as the next action first, because OnAriseEnd and the lines below
            // clear targetPawn.
            if (targetPawn != null)
            {
                nextAction = GamePawn.NextActionState.TargetPawn;
                nextTargetPawn = targetPawn;
            }

            // The stun cuts the surfacing short, so it ends here as its animation event would.
            if (giantWormState == GiantWormState.Arising)
            {
                OnAriseEnd();
            }

            targetPawn = null;

            if (agent != null)
            {
                agent.isStopped = true;
                agent.velocity = Vector3.zero;
            }

            stateTimer = 0.0f;

            animator.speed = 1;
            animator.Play("IdleA", -1, 0f);

            if (CurrState == PawnStates.Skill)
            {
                //스킬 다시 시작해도 다시 스킬 재생되게..
                OnSkillAnimEnd();
            }

            CurrState = PawnStates.Stun;
        }
        else
        {
            // The stun cuts the burrowing short, so it ends here as its animation event would.
            if (giantWormState == GiantWormState.Disappearing)
            {
                // Closing the burrow first returns the state to Disappear and removes its +10
                // defenses before the base stun runs.
                OnDisappearEnd();
            }

            base.PlayStun();
        }
    }

    /// <summary>
    /// Starts burrowing; the +10 defenses stay until OnDisappearEnd, and CurrState Custom1 marks
    /// the transition.
    /// </summary>
    private void OnDisappear()
    {
        stateTimer = 0;
        
        if (agent != null)
        {
            agent.isStopped = true;
            agent.velocity = Vector3.zero;
        }

        animator.speed = 1;
        animator.Play("Disappear", -1, 0f);

        giantWormState = GiantWormState.Disappearing;

        CurrState = PawnStates.Custom1;

        Statistics[StatisticsKey.Hit_Defense] += 10;
        Statistics[StatisticsKey.KnockBack_Defense] += 10;
    }

    /// <summary>
    /// Starts surfacing; collision and visibility come on at the start of the rise, while
    /// OnDisappearEnd turns them off only after burrowing ends.
    /// </summary>
    private void OnArise()
    {
        stateTimer = 0;

        if (agent != null)
        {
            agent.isStopped = true;
            agent.velocity = Vector3.zero;
        }

        animator.speed = 1;
        animator.Play("Arise", -1, 0f);

        giantWormState = GiantWormState.Arising;

        CurrState = PawnStates.Custom1;

        Statistics[StatisticsKey.Hit_Defense] += 10;
        Statistics[StatisticsKey.KnockBack_Defense] += 10;

        Collision.SetActive(true);

        IsHide = false;
    }

    /// <summary>
    /// Runs when the burrow finishes, and also from PlayStun; it removes OnDisappear's bonus, and
    /// because the state is already Disappear, PlayIdle takes the base path.
    /// </summary>
    public void OnDisappearEnd()
    {
        giantWormState = GiantWormState.Disappear;

        Statistics[StatisticsKey.Hit_Defense] -= 10;
        Statistics[StatisticsKey.KnockBack_Defense] -= 10;

        PlayIdle();
        findTimer = 0.5f;

        Collision.SetActive(false);

        IsHide = true;
    }

    /// <summary>
    /// Runs when surfacing finishes, and also from PlayStun; because the state is already Arise,
    /// PlayIdle takes the worm's own idle branch.
    /// </summary>
    public void OnAriseEnd()
    {
        giantWormState = GiantWormState.Arise;

        Statistics[StatisticsKey.Hit_Defense] -= 10;
        Statistics[StatisticsKey.KnockBack_Defense] -= 10;

        PlayIdle();
        findTimer = 0.5f;
    }
    #region Skill 이벤트 함수성

    public override void OnProjectile(int index)
    {
        if (targetPawn != null)
        {
            // The shot keeps the horizontal facing and takes only the vertical part of the aim
            // from the attach point to the target's mid-height. For example, forward (0,0,1) with
            // an aim y of -0.5 becomes (0,-0.5,1), normalized to about (0,-0.45,0.89).
            var dir = transform.forward;
            dir.y = (targetPawn.transform.position + new Vector3(0, targetPawn.HalfHeight, 0) - AttachEffectInfos[index].AttachPoint.position).normalized.y;
            OnDirectionProjectile(dir.normalized, index);
        }
        else
        {
            OnDirectionProjectile(transform.forward, index);
        }
    }
    #endregion
    #endregion
}
