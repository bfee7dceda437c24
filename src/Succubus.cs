/*
 * Runs the same mode switch and attack choice as Reaper: a flag rerolled every 1 to 3 seconds,
 * ranged 70% of the time, forced to melee while stamina is at or below zero. When ranged, reach is
 * 12 and Attack casts "Skill" if IsObstacle reports a clear path and otherwise chases; when melee,
 * it swings with the base reach.
 */
using UnityEngine;

public class Succubus : MonsterPawn
{
  private bool isRangedAttack = true;
  private float attackModeChangeTime = 2f;

  public override float GetAttackDist()
  {
    return this.isRangedAttack ? 12f : this.AttackDist + this.Statistics[StatisticsKey.AttackDist];
  }

  public override void MyUpdate()
  {
    base.MyUpdate();
    // The timer is held at 3 while exhausted, so after stamina recovers the next reroll comes 3
    // seconds later.
    if (this.stamina <= 0.0f)
    {
      this.isRangedAttack = false;
      this.attackModeChangeTime = 3f;
      return;
    }
    this.attackModeChangeTime -= Time.deltaTime;
    if (this.attackModeChangeTime > 0.0f)
      return;
    this.attackModeChangeTime = UnityEngine.Random.Range(1f, 3f);
    if (UnityEngine.Random.Range(0, 100) < 70)
      this.isRangedAttack = true;
    else
      this.isRangedAttack = false;
  }

  public override void Attack()
  {
    if (this.targetPawn == null)
    {
      this.PlayIdle();
    }
    else
    {
      Vector3 dir = this.targetPawn.transform.position - this.transform.position;
      dir.y = 0.0f;
      // Cos 0.6 is about 53 degrees: a target further off the facing goes back to Targetting
      // before any attack or stamina cost.
      if (Vector3.Dot(dir.normalized, this.transform.forward) < 0.6f)
      {
        this.CurrState = PawnStates.Targetting;
      }
      else
      {
        if (!this.isRangedAttack)
        {
          Vector3 newDir = new Vector3(this.targetPawn.transform.position.x - this.transform.position.x, 0.0f, this.targetPawn.transform.position.z - this.transform.position.z);
          this.transform.rotation = Quaternion.LookRotation(newDir);
          // A running target, or a storming player, gets the forward-moving "F" attack.
          if (this.targetPawn.CurrState == PawnStates.Run || (this.targetPawn is PlayerPawn && (this.targetPawn as PlayerPawn).isStorm))
          {
            this.PlayAttack(PawnStates.Attack, "F");
            this.attackMoveSpeed = 1f;
            this.isAttackMove = true;
          }
          else
          {
            this.PlayAttack(PawnStates.Attack, "");
            this.attackMoveSpeed = 0.0f;
          }
          // A swing costs 1.25 stamina, double the ranged 0.625, so repeated melee reaches the
          // forced-melee lock in MyUpdate sooner.
          this.stamina -= 1.25f;
        }
        else if (!this.IsObstacle(this.targetPawn.transform.position, this.GetAttackDist(), this.targetPawn.HalfHeight))
        {
          Vector3 newDir = new Vector3(this.targetPawn.transform.position.x - this.transform.position.x, 0.0f, this.targetPawn.transform.position.z - this.transform.position.z);
          this.transform.rotation = Quaternion.LookRotation(newDir);
          this.PlaySkill("Skill");
          this.stamina -= 0.625f;
          this.attackMoveSpeed = 0.0f;
        }
        else
        {
          if (this.CurrState == PawnStates.Run)
            return;
          this.PlayRun(this.targetPawn.transform.position);
        }
      }
    }
  }
}
