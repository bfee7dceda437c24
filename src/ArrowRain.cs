/*
 * A timed area attack. Init fixes the damage per hit once, then MyUpdate adds frame time and,
 * every half second, hits each actor overlapping a 5-unit sphere, for at most ten volleys.
 */
using System.Collections.Generic;
using UnityEngine;

public class ArrowRain : GameEffect
{
	private int attackCount = 10;

	private float attackTimer;

	private float magicDamage;

	public override void Init(string key, GameActor parent)
	{
		base.Init(key, parent);
		attackCount = 10;
		attackTimer = 0f;
		magicDamage = GameData.StatisticValue(16u, Singleton<PlayerInfo>.Instance.ingameData.SkillLevels[16], StatisticsKey.MagicAttackDamage, true) * (parent.Statistics[StatisticsKey.MagicAttackPower] + 1f);
	}

	public override void MyUpdate()
	{
		base.MyUpdate();
		attackTimer += Time.deltaTime;
		if (attackTimer >= 0.5f && attackCount > 0)
		{
			attackTimer -= 0.5f;
			attackCount--;
			List<GameActor> list = GameInfo.OverlapActor(transform.position, 5f, 512, 0);
			for (int i = 0; i < list.Count; i++)
			{
				float damage = magicDamage;
				if (list[i].Statistics[StatisticsKey.ArmorBreak] > 0f)
				{
					// ArmorBreak raises the hit proportionally, e.g. 100 damage against 0.25
					// ArmorBreak deals 125 before truncation to int.
					damage += damage * list[i].Statistics[StatisticsKey.ArmorBreak];
				}
				list[i].Hit(parent, (int)damage, 0f);
			}
		}
	}
}
