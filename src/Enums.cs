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

/// <summary>
/// 0..20 are the field maps, three per region (region = key / 3, the defence map at key % 3 == 2),
/// in the order of Window_Teleportation's list, Localize_Name.SceneName and the "MAP"+n sprites.
/// </summary>
public enum SceneKey
{
	MeadowOfWind_Infested,
	MeadowOfWind_Antiquity,
	MeadowOfWind_Swarm,
	GorgonLake_SecuringAFoothold,
	GorgonLake_MagicTower,
	GorgonLake_Domination,
	GiantForest_WelcomeToTheJungle,
	GiantForest_Supreme,
	GiantForest_BellyOfTheBeast,
	TombOfTheDead_ReanimatedCorpse,
	TombOfTheDead_IntoTheDark,
	TombOfTheDead_TheHost,
	SwampOfDeath_DarkWhispers,
	SwampOfDeath_FootstepsOfDestruction,
	SwampOfDeath_DeadlyPoison,
	HugeWasteland_LonelyHunter,
	HugeWasteland_TheThreatOfUnderground,
	HugeWasteland_GatesOfHell,
	RuinedCastle_Recapture,
	RuinedCastle_DarkDungeon,
	RuinedCastle_AllIn,
	// Not field maps: must stay at 21 and above.
	Lobby,
	Tutorial,
	Castle,
}

public enum WindowKey
{
	None,
	Loading,
	Languages,
	Lobby,
	Menu,
	Ranking,
	Result,
	Ingame,
	DragIcon,
	Teleportation,
	Quest,
	Settings,
	MessageBox,
	SystemMessage,
}

/// <summary>
/// Values 0..55 (dictionaries are seeded with (StatisticsKey)0..55). GamePawn skips keys above
/// HealthVampire when it applies skill and buff stats, so every key a skill table sets must come
/// before it, and AbilityTime (a buff's duration) after it.
/// </summary>
public enum StatisticsKey
{
	Health,
	Mana,
	HealthRecovery,
	ManaRecovery,
	AttackDamage,
	AttackPower,
	Defense,
	Accuracy,
	Avoidability,
	AttackSpeed,
	AttackDist,
	ManaVampire,
	DamageReflection,
	DamageReduction,
	CriticalHitDamage,
	CriticalHitChance,
	StunChance,
	IgnoresDefense,
	Invincibility,
	MoveSpeed,
	Wisdom,
	Constitution,
	MagicAttackDamage,
	MagicDamageReduction,
	StunTolerance,
	MagicAttackPower,
	HealthPower,
	DefensePower,
	ArmorBreak,
	Corruption,
	CurrHealthDamage,
	TotalHealthDamage,
	HealthInstantRecovery,
	HealthReducedRecovery,
	Hit_Defense,
	KnockBack_Attack,
	KnockBack_Defense,
	InstantDeathChance,
	InstantDeathDefense,
	LockArmor,
	LockAttackDamage,
	ManaShield,
	PierceChance,
	StunPower,
	StunSkillPower,
	LightningStrikeChance,
	LightningStrikeDamage,
	ChainLightningChance,
	ChainLightningDamage,
	PowerMeteorChance,
	PowerMeteorDamage,
	DeathBombChance,
	DeathBombDamage,
	ManaConsumption,
	HealthVampire,
	AbilityTime,
}

/// <summary>
/// Below 24: the player side. Above 24: monsters (the monster stat formula). 25..66: six regions
/// of seven, in defence-level order (level = scene key / 3), the region boss at 31 + 7 * level,
/// as GameData.GetDefenseInfo spawns them. Every defence boss is below BossMaxCount. The
/// villagers that do not fit below 24 come last; they never reach GameInfo.Death.
/// </summary>
public enum PawnType
{
	None,
	Ghost,
	Knight,
	DianaMover,
	Warlock,
	Knight1,
	Knight2,
	Horse1,
	Horse2,
	Child1,
	Child2,
	Child3,
	Child4,
	Monk1,
	Monk2,
	Monk3,
	Female1,
	Female2,
	Female3,
	Female4,
	Female5,
	Female6,
	Female7,
	Female8,
	MonsterMaxCount = 24,
	// Meadow of Wind (25..31)
	Kobold,
	Goblin,
	HobGoblin,
	GiantWolf,
	LizardWarrior,
	Orc,
	LizardKnight,
	// Gorgon Lake (32..38)
	CrabWarrior,
	FishWarrior,
	SquidWizard,
	CrocodileWarrior,
	SharkWarrior,
	ToadWarrior,
	Gorgon,
	// Giant Forest (39..45)
	GoatWarrior,
	HogWarrior,
	RhinoWarrior,
	SnakeWarrior,
	LephantWarrior,
	SpiderWarrior,
	Minotaur,
	// Tomb of the Dead (46..52)
	SkeletonKnight,
	Mummy,
	Ghoul,
	Gargoyle,
	Ogre,
	Undertaker,
	DarknessWarlord,
	// Swamp of Death (53..59)
	Troll,
	Beholder,
	Centaur,
	Poreuginei,
	Gorosaurus,
	Cockatrice,
	Hydra,
	// Huge Wasteland (60..66)
	GolemRock,
	Volcrate,
	Harpy,
	Cyclops,
	GiantScorpion,
	Basilisk,
	EarthTitan,
	// Ruined Castle's defence boss (67)
	Demonlord,
	BossMaxCount,
	LizardKnight_Elite,
	Gorgon_Elite,
	Minotaur_Elite,
	DarknessWarlord_Elite,
	DarkArcher,
	DarkKnight,
	DarkWarrior,
	Chimera,
	Succubus,
	DemonBrute,
	Reaper,
	Male2,
	Male5,
	Male7,
	Male8,
	Male9,
	Male10,
}

/// <summary>
/// 0..5 index the skill-book tabs (tab = PriceType + 1) and the marks in Window_Ingame.UpdateMark.
/// </summary>
public enum PriceType
{
	Domination,
	Divinity,
	Soul,
	Intrepidity,
	Chaos,
	Destruction,
	None,
}

public enum SkillType
{
	Active,
	Passive,
	Orb,
	Trigger,
	TriggerOrb,
	MagicShield,
}

public enum TargetingType
{
	NonTargeting,
	RangeTargeting,
	ArrowTargeting,
}

public enum SkillEventType
{
	Effect,
	SelfBuff,
	Summon,
}

public enum SlotType
{
	EquipSkill,
}

public enum SaveDataKey
{
	IngameData,
}
