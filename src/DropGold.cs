/*
 * A gold pickup that ten times a second checks a living player's distance and, within one unit,
 * sets currentTime to LifeTime so a nonzero LifeTime ends it on the next base update.
 */
using UnityEngine;

public class DropGold : GameEffect
{
	public uint Gold;

	private float timer;

	public override void MyUpdate()
	{
		base.MyUpdate();
		if (Singleton<PlayerInfo>.Instance.Player == null || Singleton<PlayerInfo>.Instance.Player.CurrState == GameActor.PawnStates.Death)
		{
			return;
		}
		timer += Time.deltaTime;
		if (timer >= 0.1f)
		{
			timer -= 0.1f;
			if (!(Vector3.Distance(Singleton<PlayerInfo>.Instance.Player.transform.position, transform.position) > 1f))
			{
				currentTime = LifeTime;
			}
		}
	}
}
