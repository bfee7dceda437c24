/*
 * Drops Projectile from world height 40 to height 10 at 29.1 units per second once 3 seconds of
 * effect time have passed. On landing, the shooter strikes a 1.5-radius area on mask 256, an
 * impact effect spawns and Ball is hidden. Setting currentTime to LifeTime makes the early return
 * stop all later updates, so the landing runs once.
 */
using UnityEngine;

public class QueenSkill : GameEffect
{
    private float fallHeight = 30;

    public GameObject Projector;
    public GameObject Projectile;
    public GameObject Ball;

    public override void Init(string key, GameActor parent)
    {
        base.Init(key, parent);
        fallHeight = 30;
        Projectile.transform.position = new Vector3(tf.position.x, fallHeight + 10, tf.position.z);
    }

    public override void MyUpdate()
    {
        base.MyUpdate();
        if (currentTime >= LifeTime)
            return;
        if (currentTime >= 3)
        {
            if (fallHeight > 0)
            {
                fallHeight -= 9.7f * Time.deltaTime * 3;
                if (fallHeight < 0)
                    fallHeight = 0;

                Projectile.transform.position = new Vector3(transform.position.x, fallHeight + 10, transform.position.z);
            }
            else
            {
                currentTime = LifeTime;
                (parent as GamePawn).AttackTargetRange(-1, transform.position, 1.5f, 256);
                Singleton<EffectManager>.Instance.ActiveEffect(null, "GiantWorm_Collision", transform, Vector3.zero, EffectManager.FollowingType.StartPosition);
                Ball.SetActive(false);
            }
        }
    }
}
