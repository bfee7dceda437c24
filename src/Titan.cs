/*
 * Drives a monster whose flag selects between a buffed skill and a plain attack. MyUpdate rerolls
 * the flag every 1 to 3 seconds, true 80% of the time, and forces it false when stamina is spent.
 * With the flag true, Attack raises three statistics and plays a skill, and OnSkillAnimEnd removes
 * the same amounts. OnAttackRange1 and OnAttackRange2 spawn an effect at an attach point and
 * damage the target if it lies within 4 or 8 units of it.
 */
using UnityEngine;

public class Titan : MonsterPawn
{
  private bool isRangedAttack = true;
  private float attackModeChangeTime = 2f;

  public override float GetAttackDist()
  {
    // When the flag is true the reach is the base AttackDist plus its statistic; when false it is
    // a fixed 8.5.
    return this.isRangedAttack ? this.AttackDist + this.Statistics[StatisticsKey.AttackDist] : 8.5f;
  }

  public override void MyUpdate()
  {
    base.MyUpdate();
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
    // Values 0 to 19 clear the flag, so it is false 20% of the time.
    if (UnityEngine.Random.Range(0, 100) < 20)
      this.isRangedAttack = false;
    else
      this.isRangedAttack = true;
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
      if (Vector3.Dot(dir.normalized, this.transform.forward) < 0.6f)
      {
        this.CurrState = PawnStates.Targetting;
      }
      else
      {
        Vector3 newDir = new Vector3(this.targetPawn.transform.position.x - this.transform.position.x, 0.0f, this.targetPawn.transform.position.z - this.transform.position.z);
        this.transform.rotation = Quaternion.LookRotation(newDir);
        if (this.isRangedAttack)
        {
          this.skillIndex = 0;
          // OnSkillAnimEnd undoes these increments; setting skillIndex to 0 marks that a revert is
          // pending.
          this.Statistics[StatisticsKey.AttackPower] += 6f;
          this.Statistics[StatisticsKey.Hit_Defense] += 10f;
          this.Statistics[StatisticsKey.KnockBack_Defense] += 10f;
          // Skill2 plays 40% of the time, Skill1 60%.
          if (UnityEngine.Random.Range(0, 100) < 40)
            this.PlaySkill("Skill2");
          else
            this.PlaySkill("Skill1");
          this.stamina -= 2f;
        }
        else if (this.targetPawn.CurrState == PawnStates.Run || (this.targetPawn is PlayerPawn && (this.targetPawn as PlayerPawn).isStorm))
        {
          this.PlayAttack(PawnStates.Attack, "F");
          this.attackMoveSpeed = 1f;
          this.isAttackMove = true;
          --this.stamina;
        }
        else
        {
          this.PlayAttack(PawnStates.Attack, "");
          this.attackMoveSpeed = 0.0f;
          --this.stamina;
        }
      }
    }
  }

  public override void OnSkillAnimEnd()
  {
    // uint.MaxValue means no buff is pending, so a second call does not subtract the amounts
    // twice.
    if (this.skillIndex == uint.MaxValue)
      return;
    this.skillIndex = uint.MaxValue;
    this.Statistics[StatisticsKey.AttackPower] -= 6f;
    this.Statistics[StatisticsKey.Hit_Defense] -= 10f;
    this.Statistics[StatisticsKey.KnockBack_Defense] -= 10f;
  }

  public void OnAttackRange1(int index)
  {
    if (this.targetPawn == null)
      return;
    if (index < this.AttachEffectInfos.Count && index > -1)
      Singleton<EffectManager>.Instance.ActiveEffect(this, this.AttachEffectInfos[index].EffectName, this.AttachEffectInfos[index].AttachPoint, Vector3.zero, EffectManager.FollowingType.StartTransform);
    // The hit lands when the distance to the attach point minus the target's radius is at most 4:
    // with radius 1, a distance of 4.5 gives 3.5 and deals damage.
    if ((double) Vector3.Distance(this.targetPawn.transform.position, this.AttachEffectInfos[index].AttachPoint.position) - (double) this.targetPawn.Radius > 4.0)
      return;
    this.CalculateDamage(new GameActor[]
    {
      this.targetPawn
    });
  }

  public void OnAttackRange2(int index)
  {
    if (this.targetPawn == null)
      return;
    if (index < this.AttachEffectInfos.Count && index > -1)
      Singleton<EffectManager>.Instance.ActiveEffect(this, this.AttachEffectInfos[index].EffectName, this.AttachEffectInfos[index].AttachPoint, Vector3.zero, EffectManager.FollowingType.StartTransform);
    if ((double) Vector3.Distance(this.targetPawn.transform.position, this.AttachEffectInfos[index].AttachPoint.position) - (double) this.targetPawn.Radius > 8.0)
      return;
    this.CalculateDamage(new GameActor[]
    {
      this.targetPawn
    });
  }
}
