/*
 * Stretches a lightning beam along its local z axis from its position to a point at the target's
 * height, and spawns the Explosion effect at that point facing back along the beam.
 */
using UnityEngine;

public class GameLightning : GameEffect
{
	public float MaxDistance;

	public float ThresholdByNormal = 0.05f;

	public Light Light;

	public string Explosion;

	public void Fire(GameActor target)
	{
		Vector3 targetPoint = target.transform.position + new Vector3(0f, target.Height(), 0f);
		Singleton<EffectManager>.Instance.ActiveEffect(parent, Explosion, targetPoint, Quaternion.LookRotation(-transform.forward));
		float distance = Vector3.Distance(transform.position, targetPoint);
		Vector3 localScale = transform.localScale;
		localScale.z = distance;
		transform.localScale = localScale;
	}
}
