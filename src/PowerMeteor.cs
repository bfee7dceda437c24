/*
 * Deals a delayed area hit 0.2 seconds after Init. It damages each actor found within 5 units on
 * mask 512, once, with the Damage its spawner set, raised by each victim's ArmorBreak. Init resets
 * the timer and count so that a reused effect strikes again.
 */
using System.Collections.Generic;
using UnityEngine;

public class PowerMeteor : GameEffect
{
    private float attackTimer = 0;
    private int attackCount = 1;

    [HideInInspector]
    public int Damage;

    public override void Init(string key, GameActor parent)
    {
        base.Init(key, parent);

        attackTimer = 0;
        attackCount = 1;
    }

    public override void MyUpdate()
    {
        base.MyUpdate();

        if (attackCount == 0)
            return;

        attackTimer += Time.deltaTime;
        if (attackTimer >= 0.2f)
        {
            --attackCount;

            List<GameActor> actors = GameInfo.OverlapActor(transform.position, 5, 512);

            for (int i = 0; i < actors.Count; ++i)
            {
                float mDamage = Damage;

                if (actors[i].Statistics[StatisticsKey.ArmorBreak] > 0)
                    mDamage += mDamage * actors[i].Statistics[StatisticsKey.ArmorBreak];

                actors[i].Hit(parent, (int)mDamage, 0f);
            }
        }
    }
}
