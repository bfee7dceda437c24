/*
 * Gives a monster a random stock of 0 to 5 poison shots, set in Init. While shots remain it
 * reports a reach of 12 and Attack plays the "2" attack, spending one shot and 1.25 stamina per
 * call. At zero, both GetAttackDist and Attack fall back to the base behaviour.
 */
using UnityEngine;

public class SnakeWarrior : MonsterPawn
{
  private int poisonCount = 3;

  public override float GetAttackDist()
  {
    return this.poisonCount == 0 ? this.AttackDist + this.Statistics[StatisticsKey.AttackDist] : 12f;
  }

  public override void Init(GameInfo info)
  {
    base.Init(info);
    this.poisonCount = UnityEngine.Random.Range(0, 6);
  }

  public override void Attack()
  {
    if (this.poisonCount == 0)
    {
      base.Attack();
    }
    else
    {
      if (this.targetPawn == null)
      {
        this.PlayIdle();
      }
      else
      {
        if (!this.IsObstacle(this.targetPawn.transform.position, this.GetAttackDist(), this.targetPawn.HalfHeight))
        {
          Vector3 dir = this.targetPawn.transform.position - this.transform.position;
          dir.y = 0.0f;
          // Here the facing check runs only after IsObstacle reports a clear path, so a target
          // that is in reach but not faced triggers Targetting.
          if (Vector3.Dot(dir.normalized, this.transform.forward) < 0.6f)
          {
            this.CurrState = PawnStates.Targetting;
            return;
          }
          Vector3 newDir = new Vector3(this.targetPawn.transform.position.x - this.transform.position.x, 0.0f, this.targetPawn.transform.position.z - this.transform.position.z);
          this.transform.rotation = Quaternion.LookRotation(newDir);
          this.PlayAttack(PawnStates.Attack, "2");
          this.attackMoveSpeed = 0.0f;
          --this.poisonCount;
          this.stamina -= 1.25f;
          return;
        }
        if (this.CurrState == PawnStates.Run)
          return;
        this.PlayRun(this.targetPawn.transform.position);
      }
    }
  }
}
