/*
 * Drives a monster that switches between a ranged volley skill and a melee attack. MyUpdate
 * rerolls the mode on a random timer while stamina lasts, GetAttackDist reports the reach for that
 * mode, and Attack reads the same flag to swing, cast or chase. OnMultipleArrosw takes an index
 * into AttachEffectInfos and fires a fan of eight projectiles from that attach point.
 */
using UnityEngine;

public class Reaper : MonsterPawn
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
    // Once out of stamina, melee is locked and the timer is held at 3 every frame, so rerolling
    // resumes only after stamina rises above zero.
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
      // A dot of 0.6 against the flat, normalised direction is about 53 degrees; a target further
      // off-axis hands control back to Targetting to turn first.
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
          // Only a player can be storming; any other target counts only when it runs.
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
          // Blocked or out of range: run toward the target, but PlayRun is not called again while
          // already running.
          this.PlayRun(this.targetPawn.transform.position);
        }
      }
    }
  }

  public void OnMultipleArrosw(int index)
  {
    float spreadValue = this.AttachEffectInfos[index].SpreadValue;
    // One random pitch and yaw of up to ±SpreadValue degrees is drawn per volley and shared by all
    // eight projectiles.
    Quaternion spreadQuat = Quaternion.AngleAxis(UnityEngine.Random.Range(-spreadValue, spreadValue), this.transform.right) * Quaternion.AngleAxis(UnityEngine.Random.Range(-spreadValue, spreadValue), this.transform.up);
    Vector3 forward = this.transform.forward;
    // Keeps the horizontal facing but takes the vertical part from the line to the target's
    // mid-height, so the volley tilts toward the target.
    forward.y = (this.targetPawn.transform.position + new Vector3(0.0f, this.targetPawn.HalfHeight, 0.0f) - this.AttachEffectInfos[index].AttachPoint.position).normalized.y;
    forward.Normalize();
    float interval = 4f;
    // With interval 4 the start is -10, so the eight yaw offsets are -10, -6, -2, 2, 6, 10, 14 and
    // 18 degrees.
    float startAngle = -(5 * (interval / 2));
    for (int i = 0; i < 8; ++i)
    {
      Quaternion fanQuat = Quaternion.AngleAxis(startAngle + i * interval, this.transform.up);
      string effect = this.AttachEffectInfos[index].EffectName;
      // The first projectile uses the plain effect name; the other seven get "M" appended.
      if (i > 0)
        effect += "M";
      GameObject obj = Singleton<EffectManager>.Instance.ActiveEffect(this, effect, this.AttachEffectInfos[index].AttachPoint.position, spreadQuat * fanQuat * Quaternion.LookRotation(forward, Vector3.up));
      if (obj != null)
      {
        GameProjectile projectile = obj.GetComponent<GameProjectile>();
        projectile.IsSkill = false;
        projectile.Fire(null);
      }
    }
  }
}
