/*
 * Drops an object onto the effect's spot. Init parks the hidden Projectile at world height 40.
 * After 3 seconds of effect time it appears and falls to height 10. The shooter then strikes a
 * 1.5-radius area on mask 256, and two impact effects spawn.
 */
using UnityEngine;

public class GameThrower : GameEffect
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
        Projectile.SetActive(false);
    }

    public override void MyUpdate()
    {
        base.MyUpdate();
        if (currentTime >= LifeTime)
            return;
        if (currentTime >= 3)
        {
            if (!Projectile.activeSelf)
                Projectile.SetActive(true);

            if (fallHeight > 0)
            {
                // Falls at 58.2 units per second, so the 30-unit drop takes about half a second.
                fallHeight -= 9.7f * Time.deltaTime * 6;
                if (fallHeight < 0)
                    fallHeight = 0;

                Projectile.transform.position = new Vector3(transform.position.x, fallHeight + 10, transform.position.z);
            }
            else
            {
                // Jumping currentTime to LifeTime makes the early return above skip every later
                // frame, so the landing runs once.
                currentTime = LifeTime;
                (parent as GamePawn).AttackTargetRange(-1, transform.position, 1.5f, 256);
                Singleton<EffectManager>.Instance.ActiveEffect(null, "GiantWorm_Collision", transform, Vector3.zero, EffectManager.FollowingType.StartPosition);
                Singleton<EffectManager>.Instance.ActiveEffect(parent, "Swamp of Death", transform, Vector3.zero, EffectManager.FollowingType.StartPosition);
            }
        }
    }
}
