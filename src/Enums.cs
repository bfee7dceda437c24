public enum ActorType
{
	Player,
	Enemy,
	Hero,
	Neutrality,
}

public enum DialoguesType
{
	Leader,
	Hunter,
	Reward,
}

public enum AttackType
{
	Damage,
	CriticalDamage,
	AddDamage,
}

/// <summary>
/// Values are implicit and follow declaration order, so inserting a key anywhere but the end
/// renumbers every later key.
/// </summary>
public enum LocalizeKey
{
	Teleportation,
	Skills,
	Domination,
	Intrepidity,
	Soul,
	Divinity,
	Chaos,
	Destruction,
	Cooldown,
	MaxLevel,
	Start,
	Menu,
	LevelUp,
	Level,
	All,
	Ok,
	Cancle,
	Next,
	Setting,
	Quest,
	Reward,
	ShortcutKeys,
	Logout,
	ReturnToGame,
	ExitGame,
	BackgroundSound,
	SoundEffect,
	SoundVolume,
	MouseSensitivity,
	GraphicLevel,
	Second,
	SkillDistance,
	ManaConsumption,
	Upgrade,
	Quit,
	Ranking,
	Name,
	Score,
	None,
}

public enum AbilityType
{
	Skill,
	Building,
	Upgrade,
	Produce,
}

public enum FontEffectType
{
	Miss,
	Critical,
	Damage,
}

public enum CombatType
{
	Manual,
	AutoCombat,
	ContinuAutoCombat,
}

/// <summary>
/// Values count from 0 in listed order; English is 0 and None is 10.
/// </summary>
public enum LanguageKey
{
	English,
	ChinaSimplified,
	ChinaTraditional,
	Deutsch,
	Japanese,
	Espanol,
	Francais,
	Italiano,
	Russian,
	Korean,
	None,
}
