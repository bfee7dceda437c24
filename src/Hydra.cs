/*
 * Hydra monster that rolls between a melee attack and a projectile skill, and overrides projectile
 * spawning so shots leave from an attach point with random spread. MyUpdate picks the mode and
 * Attack plays Skill2 or a plain attack. When the animation fires a shot, OnProjectile works out
 * the direction and passes it to OnDirectionProjectile.
 */
using UnityEngine;

public class Hydra : MonsterPawn
{
    float attackModeChangeTime = 2;
    /// <summary>
    /// The default is false, so attacks are melee until the first re-roll.
    /// </summary>
    bool isRangedAttack;
    string skillPrefix = "";

    #region [Unity Funcion]

    public override float GetAttackDist()
    {
        if (!isRangedAttack)
            return AttackDist + Statistics[StatisticsKey.AttackDist];
        else
            return 12;
    }

    public override void MyUpdate()
    {
        base.MyUpdate();

        // Unlike the other monsters, the hydra has no stamina check that forces melee.
        attackModeChangeTime -= Time.deltaTime;
        if (attackModeChangeTime <= 0)
        {
            attackModeChangeTime = Random.Range(1.5f, 3f);
            // Values 0..39 out of 0..99 give ranged mode a 40% chance per re-roll, which comes
            // every 1.5 to 3 seconds.
            if (Random.Range(0, 100) < 40)
                isRangedAttack = true;
            else
                isRangedAttack = false;
        }
    }

    public override void Attack()
    {
        if (targetPawn == null)
        {
            PlayIdle();
            return;
        }

        Vector3 dir = targetPawn.transform.position - transform.position;
        dir.y = 0;
        if (Vector3.Dot(dir.normalized, transform.forward) < 0.6f)
        {
            CurrState = PawnStates.Targetting;
            return;
        }

        Vector3 newDir = new Vector3(targetPawn.transform.position.x - transform.position.x, 0.0f, targetPawn.transform.position.z - transform.position.z);
        transform.rotation = Quaternion.LookRotation(newDir);


        if (isRangedAttack == true)
        {
            skillIndex = 100;
            skillLevel = 0;

            UnityEngine.Random.Range(0, 100);
            // OnDirectionProjectile appends skillPrefix to effect names; while it is empty, the
            // plain names are used.
            skillPrefix = "";

            PlaySkill("Skill2");

            // The skill costs 3 stamina, against 1.25 for the melee attack.
            stamina -= 3f;
        }
        else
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
    }

    #endregion


    #region Skill 이벤트 함수성

    public override void OnProjectile(int index)
    {
        Vector3 dir;
        // The shot goes horizontally from the body center out through the attach point, not toward
        // the target.
        dir = AttachEffectInfos[index].AttachPoint.position - transform.position;
        dir.y = 0;
        dir.Normalize();
        OnDirectionProjectile(dir, index);
    }

    public override void OnDirectionProjectile(Vector3 dir, int index)
    {
        float spreadValue = AttachEffectInfos[index].SpreadValue;
        // Each shot gets a random pitch about the right axis and a random yaw about the up axis,
        // each within plus or minus SpreadValue degrees; a SpreadValue of 0 gives a straight shot.
        Quaternion spreadQuat = Quaternion.AngleAxis(UnityEngine.Random.Range(-spreadValue, spreadValue), transform.right);
        spreadQuat = spreadQuat * Quaternion.AngleAxis(UnityEngine.Random.Range(-spreadValue, spreadValue), transform.up);

        GameObject obj = EffectManager.Instance.ActiveEffect(
            this,
            AttachEffectInfos[index].EffectName + skillPrefix,
            AttachEffectInfos[index].AttachPoint.position, 
            spreadQuat * Quaternion.LookRotation(dir, Vector3.up));

        GameProjectile proj = obj.GetComponent<GameProjectile>();
        // Shots fired during the skill carry its index and level; other shots fire as plain
        // projectiles.
        if (CurrState == PawnStates.Skill)
        {
            proj.IsSkill = true;
            proj.SkillIndex = skillIndex;
            proj.SkillLevel = skillLevel;
            proj.Fire(null);
        }
        else
        {
            proj.IsSkill = false;
            proj.Fire(null);
        }

        AutoAim autoAim = obj.GetComponent<AutoAim>();
        // A projectile that has an AutoAim component is given the current target.
        if (autoAim)
        {
            autoAim.target = targetPawn;
        }
    }
    #endregion
}
