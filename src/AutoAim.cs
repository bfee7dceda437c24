using UnityEngine;

/// <summary>
/// Turns a homing projectile toward its target; the projectile then moves along its forward.
/// </summary>
public class AutoAim : MonoBehaviour
{
    public GameActor target;
    /// <summary> How fast the heading follows the target. </summary>
    public float TurnSpeed = 10.0f;

    public void UpdateSmoothly(float deltaTime)
    {
        if (target == null)
            return;

        // Aims at the same point the projectile measures its hit against.
        Vector3 dir = target.transform.position + new Vector3(0, target.Height(), 0) - transform.position;
        if (dir.sqrMagnitude == 0.0f)
            return;

        transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(dir), TurnSpeed * deltaTime);
    }
}
