/*
 * Builds and serves static game data tables: monster and player stat templates, coin drop ranges,
 * defense wave layouts, quests with dialogue indexes, scene names, collection bonuses and skill
 * definitions. Init methods write into public static dictionaries and lists. The query methods
 * PawnStatistics, LevelUp, StatisticValue, GetSkillStat and TriggerValue read those tables back to
 * give live pawns their numbers, so a template must be registered before anything looks it up by
 * key. Stat templates are built by zeroing a fixed key range and then accumulating through AddSTR,
 * AddAGI and AddINT, whose formulas branch on the enum position of the pawn type. The remaining
 * helpers load sprites from an asset bundle atlas and convert between letter keys and strings.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.U2D;
using AssetBundles;

/// <summary>
/// Apart from what it inherits from MonoBehaviour, every member is static, so all callers share one
/// set of tables rather than one per component instance.
/// </summary>
public class GameData : MonoBehaviour
{
    #region Init
    /// <summary>
    /// Appends a fixed sequence of stat bonuses to CollectionInfos. There are eight stepped values
    /// each for attack damage, magic attack damage, defense, health and mana, four for each
    /// recovery stat, one fractional value for each of seven rate stats and one damage reflection
    /// entry, 56 in all. The list is only appended to, so a second call adds every entry again, and
    /// list positions follow this exact order.
    /// </summary>
    public static void InitCollection()
    {
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.AttackDamage, 3f));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.AttackDamage, 5f));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.AttackDamage, 6f));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.AttackDamage, 7f));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.AttackDamage, 8f));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.AttackDamage, 9f));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.AttackDamage, 10f));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.AttackDamage, 12f));

        CollectionInfos.Add(new CollectionInfo(StatisticsKey.MagicAttackDamage, 3f));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.MagicAttackDamage, 5f));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.MagicAttackDamage, 6f));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.MagicAttackDamage, 7f));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.MagicAttackDamage, 8f));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.MagicAttackDamage, 9f));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.MagicAttackDamage, 10f));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.MagicAttackDamage, 12f));

        CollectionInfos.Add(new CollectionInfo(StatisticsKey.Defense, 6f));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.Defense, 10f));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.Defense, 12f));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.Defense, 14f));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.Defense, 16f));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.Defense, 18f));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.Defense, 20f));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.Defense, 24f));

        // Health and mana steps multiply HealthValue and ManaValue as they are when this runs.
        // With the default 90 the health steps run from 3 * 90 = 270 to 12 * 90 = 1080, and
        // changing those fields afterward does not alter entries already added.
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.Health, 3 * HealthValue));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.Health, 5 * HealthValue));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.Health, 6 * HealthValue));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.Health, 7 * HealthValue));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.Health, 8 * HealthValue));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.Health, 9 * HealthValue));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.Health, 10 * HealthValue));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.Health, 12 * HealthValue));

        CollectionInfos.Add(new CollectionInfo(StatisticsKey.Mana, 3 * ManaValue));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.Mana, 5 * ManaValue));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.Mana, 6 * ManaValue));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.Mana, 7 * ManaValue));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.Mana, 8 * ManaValue));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.Mana, 9 * ManaValue));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.Mana, 10 * ManaValue));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.Mana, 12 * ManaValue));

        // The two recovery stats get four steps each instead of the eight used for the stats
        // above.
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.HealthRecovery, 4f));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.HealthRecovery, 6f));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.HealthRecovery, 8f));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.HealthRecovery, 12f));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.ManaRecovery, 4f));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.ManaRecovery, 6f));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.ManaRecovery, 8f));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.ManaRecovery, 12f));

        CollectionInfos.Add(new CollectionInfo(StatisticsKey.AttackSpeed, 0.05f));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.AttackPower, 0.05f));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.MagicAttackPower, 0.05f));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.CriticalHitChance, 0.05f));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.PierceChance, 0.05f));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.HealthPower, 0.05f));
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.Avoidability, 0.03f));

        // When the list starts empty, this entry lands at index 55, the last of the 56.
        CollectionInfos.Add(new CollectionInfo(StatisticsKey.DamageReflection, 0.5f));
    }
    /// <summary>
    /// Builds a fresh wave layout for one level and stage on each call; nothing is cached or added
    /// to DefenseInfos. Each AddStage call queues one spawn group. Every call here leaves
    /// burstCount and the timers at their defaults, so each group's spacing is Timer divided by its
    /// count: AddStage(8, ...) spreads eight spawns 30 / 8 = 3.75 apart. Levels 0 to 4 share one
    /// table, level 5 has its own, and level 6 uses named types.
    /// </summary>
    public static DefenseInfo GetDefenseInfo(int level, int stage)
    {
        DefenseInfo info = new DefenseInfo();
        // Timer must be set before any AddStage call, because AddStage divides the current Timer
        // when it derives SpawnTime. If this line came later, every SpawnTime would be computed
        // from the default 0 and stay 0.
        info.Timer = 30f;

        // Negative levels also take this branch and produce type values below 25, since the types
        // are plain enum arithmetic with a stride of 7 per level.
        if (level < 5)
        {
            // Types are picked by offset from 25 + 7 * level, so each level uses a block of seven
            // consecutive enum values; for level 2, offsets 25 through 31 become 39 through 45.
            // Stages 1 to 9 rotate offsets 27 to 30 in varying counts, stage 10 adds a single
            // spawn of offset 31, and any other stage, negative ones included, takes the default
            // layout.
            switch (stage)
            {
                // This first group passes two types in one array with a spawn count of 1, so its
                // Type array holds offsets 25 and 26 together; every other group in this table
                // holds a single type.
                case 0: info.AddStage(1, new PawnType[] { (PawnType)(25 + (level * 7)), (PawnType)(26 + (level * 7)) }); info.AddStage(8, new PawnType[] { (PawnType)(28 + (level * 7)) }); info.AddStage(6, new PawnType[] { (PawnType)(29 + (level * 7)) }); break;
                case 1: info.AddStage(7, new PawnType[] { (PawnType)(28 + (level * 7)) }); info.AddStage(8, new PawnType[] { (PawnType)(29 + (level * 7)) }); break;
                case 2: info.AddStage(5, new PawnType[] { (PawnType)(28 + (level * 7)) }); info.AddStage(8, new PawnType[] { (PawnType)(29 + (level * 7)) }); info.AddStage(2, new PawnType[] { (PawnType)(27 + (level * 7)) }); break;
                case 3: info.AddStage(3, new PawnType[] { (PawnType)(28 + (level * 7)) }); info.AddStage(8, new PawnType[] { (PawnType)(29 + (level * 7)) }); info.AddStage(4, new PawnType[] { (PawnType)(27 + (level * 7)) }); break;
                case 4: info.AddStage(1, new PawnType[] { (PawnType)(28 + (level * 7)) }); info.AddStage(8, new PawnType[] { (PawnType)(29 + (level * 7)) }); info.AddStage(6, new PawnType[] { (PawnType)(27 + (level * 7)) }); break;
                case 5: info.AddStage(7, new PawnType[] { (PawnType)(29 + (level * 7)) }); info.AddStage(8, new PawnType[] { (PawnType)(27 + (level * 7)) }); break;
                case 6: info.AddStage(5, new PawnType[] { (PawnType)(29 + (level * 7)) }); info.AddStage(8, new PawnType[] { (PawnType)(27 + (level * 7)) }); info.AddStage(2, new PawnType[] { (PawnType)(30 + (level * 7)) }); break;
                case 7: info.AddStage(3, new PawnType[] { (PawnType)(29 + (level * 7)) }); info.AddStage(8, new PawnType[] { (PawnType)(27 + (level * 7)) }); info.AddStage(4, new PawnType[] { (PawnType)(30 + (level * 7)) }); break;
                case 8: info.AddStage(1, new PawnType[] { (PawnType)(29 + (level * 7)) }); info.AddStage(8, new PawnType[] { (PawnType)(27 + (level * 7)) }); info.AddStage(6, new PawnType[] { (PawnType)(30 + (level * 7)) }); break;
                case 9: info.AddStage(7, new PawnType[] { (PawnType)(27 + (level * 7)) }); info.AddStage(8, new PawnType[] { (PawnType)(30 + (level * 7)) }); break;
                // Stage 10 alone has a one-spawn group of offset 31. With Timer at 30, that
                // group's SpawnTime is 30 / 1 = 30.
                case 10: info.AddStage(5, new PawnType[] { (PawnType)(27 + (level * 7)) }); info.AddStage(6, new PawnType[] { (PawnType)(30 + (level * 7)) }); info.AddStage(1, new PawnType[] { (PawnType)(31 + (level * 7)) }); break;
                // Stages past 10 repeat stage 10's first two groups without the offset-31 spawn.
                default: info.AddStage(5, new PawnType[] { (PawnType)(27 + (level * 7)) }); info.AddStage(6, new PawnType[] { (PawnType)(30 + (level * 7)) }); break;
            }
        }
        else if (level < 6)
        {
            // Only level 5 reaches this table. Stages 1 to 9 match the lower-level table. Stage 0
            // has two groups, counts 9 and 6, instead of three. Stage 10 and the default use
            // counts 6 and 8 for offsets 27 and 30.
            switch (stage)
            {
                case 0: info.AddStage(9, new PawnType[] { (PawnType)(28 + (level * 7)) }); info.AddStage(6, new PawnType[] { (PawnType)(29 + (level * 7)) }); break;
                case 1: info.AddStage(7, new PawnType[] { (PawnType)(28 + (level * 7)) }); info.AddStage(8, new PawnType[] { (PawnType)(29 + (level * 7)) }); break;
                case 2: info.AddStage(5, new PawnType[] { (PawnType)(28 + (level * 7)) }); info.AddStage(8, new PawnType[] { (PawnType)(29 + (level * 7)) }); info.AddStage(2, new PawnType[] { (PawnType)(27 + (level * 7)) }); break;
                case 3: info.AddStage(3, new PawnType[] { (PawnType)(28 + (level * 7)) }); info.AddStage(8, new PawnType[] { (PawnType)(29 + (level * 7)) }); info.AddStage(4, new PawnType[] { (PawnType)(27 + (level * 7)) }); break;
                case 4: info.AddStage(1, new PawnType[] { (PawnType)(28 + (level * 7)) }); info.AddStage(8, new PawnType[] { (PawnType)(29 + (level * 7)) }); info.AddStage(6, new PawnType[] { (PawnType)(27 + (level * 7)) }); break;
                case 5: info.AddStage(7, new PawnType[] { (PawnType)(29 + (level * 7)) }); info.AddStage(8, new PawnType[] { (PawnType)(27 + (level * 7)) }); break;
                case 6: info.AddStage(5, new PawnType[] { (PawnType)(29 + (level * 7)) }); info.AddStage(8, new PawnType[] { (PawnType)(27 + (level * 7)) }); info.AddStage(2, new PawnType[] { (PawnType)(30 + (level * 7)) }); break;
                case 7: info.AddStage(3, new PawnType[] { (PawnType)(29 + (level * 7)) }); info.AddStage(8, new PawnType[] { (PawnType)(27 + (level * 7)) }); info.AddStage(4, new PawnType[] { (PawnType)(30 + (level * 7)) }); break;
                case 8: info.AddStage(1, new PawnType[] { (PawnType)(29 + (level * 7)) }); info.AddStage(8, new PawnType[] { (PawnType)(27 + (level * 7)) }); info.AddStage(6, new PawnType[] { (PawnType)(30 + (level * 7)) }); break;
                case 9: info.AddStage(7, new PawnType[] { (PawnType)(27 + (level * 7)) }); info.AddStage(8, new PawnType[] { (PawnType)(30 + (level * 7)) }); break;
                case 10: info.AddStage(6, new PawnType[] { (PawnType)(27 + (level * 7)) }); info.AddStage(8, new PawnType[] { (PawnType)(30 + (level * 7)) }); info.AddStage(1, new PawnType[] { (PawnType)(31 + (level * 7)) }); break;
                default: info.AddStage(6, new PawnType[] { (PawnType)(27 + (level * 7)) }); info.AddStage(8, new PawnType[] { (PawnType)(30 + (level * 7)) }); break;
            }
        }
        else if (level == 6)
        {
            // Level 6 names its types directly instead of computing them. Stage 1's group of 10
            // Succubus gets a spacing of 30 / 10 = 3. Stage 10 adds one Demonlord spawn, while the
            // default keeps only the DemonBrute and Reaper groups.
            switch (stage)
            {
                case 0: info.AddStage(9, new PawnType[] { PawnType.Chimera }); info.AddStage(8, new PawnType[] { PawnType.Succubus }); break;
                case 1: info.AddStage(7, new PawnType[] { PawnType.Chimera }); info.AddStage(10, new PawnType[] { PawnType.Succubus }); break;
                case 2: info.AddStage(5, new PawnType[] { PawnType.DemonBrute }); info.AddStage(10, new PawnType[] { PawnType.Succubus }); info.AddStage(2, new PawnType[] { PawnType.Chimera }); break;
                case 3: info.AddStage(3, new PawnType[] { PawnType.DemonBrute }); info.AddStage(10, new PawnType[] { PawnType.Succubus }); info.AddStage(4, new PawnType[] { PawnType.Chimera }); break;
                case 4: info.AddStage(1, new PawnType[] { PawnType.DemonBrute }); info.AddStage(10, new PawnType[] { PawnType.Succubus }); info.AddStage(6, new PawnType[] { PawnType.Chimera }); break;
                case 5: info.AddStage(9, new PawnType[] { PawnType.Succubus }); info.AddStage(8, new PawnType[] { PawnType.DemonBrute }); break;
                case 6: info.AddStage(7, new PawnType[] { PawnType.Succubus }); info.AddStage(8, new PawnType[] { PawnType.DemonBrute }); info.AddStage(2, new PawnType[] { PawnType.Reaper }); break;
                case 7: info.AddStage(5, new PawnType[] { PawnType.Succubus }); info.AddStage(8, new PawnType[] { PawnType.DemonBrute }); info.AddStage(4, new PawnType[] { PawnType.Reaper }); break;
                case 8: info.AddStage(3, new PawnType[] { PawnType.Succubus }); info.AddStage(8, new PawnType[] { PawnType.DemonBrute }); info.AddStage(6, new PawnType[] { PawnType.Reaper }); break;
                case 9: info.AddStage(1, new PawnType[] { PawnType.Succubus }); info.AddStage(8, new PawnType[] { PawnType.DemonBrute }); info.AddStage(8, new PawnType[] { PawnType.Reaper }); break;
                case 10: info.AddStage(7, new PawnType[] { PawnType.DemonBrute }); info.AddStage(9, new PawnType[] { PawnType.Reaper }); info.AddStage(1, new PawnType[] { PawnType.Demonlord }); break;
                default: info.AddStage(7, new PawnType[] { PawnType.DemonBrute }); info.AddStage(9, new PawnType[] { PawnType.Reaper }); break;
            }
        }

        // Any level above 6 skips every branch and comes back with Timer set and no stages.
        return info;
    }
    /// <summary>
    /// Registers a PawnStatInfo for each monster type, then fills each template's stats through
    /// InitMonsterStatistics and its coin drops through InitDropInfo. The registration block must
    /// come first, because InitMonsterStatistics and the Add helpers index PawnStatInfos and throw
    /// for an unregistered type. Elite variants get their own PawnStatInfo objects, so their stats
    /// stay separate even where bundle, prefab and icon names match the base type. Each call
    /// creates new template objects, so repeated calls replace rather than accumulate.
    /// </summary>
    public static void InitMonster()
    {
        PawnStatInfos[PawnType.Kobold] = new PawnStatInfo("pawns/kobold", "Kobold", "Kobold");
        PawnStatInfos[PawnType.Goblin] = new PawnStatInfo("pawns/goblin", "Goblin", "Goblin");
        PawnStatInfos[PawnType.HobGoblin] = new PawnStatInfo("pawns/hobgoblin", "HobGoblin", "HobGoblin");
        PawnStatInfos[PawnType.GiantWolf] = new PawnStatInfo("pawns/giantwolf", "GiantWolf", "GiantWolf");
        PawnStatInfos[PawnType.Orc] = new PawnStatInfo("pawns/orc", "Orc", "Orc");

        PawnStatInfos[PawnType.LizardWarrior] = new PawnStatInfo("pawns/lizardwarrior", "LizardWarrior", "LizardWarrior");
        PawnStatInfos[PawnType.LizardKnight] = new PawnStatInfo("pawns/lizardknight", "LizardKnight", "LizardKnight");
        PawnStatInfos[PawnType.LizardKnight_Elite] = new PawnStatInfo("pawns/lizardknight", "LizardKnight", "LizardKnight");
        PawnStatInfos[PawnType.CrabWarrior] = new PawnStatInfo("pawns/crabwarrior", "CrabWarrior", "CrabWarrior");
        PawnStatInfos[PawnType.CrocodileWarrior] = new PawnStatInfo("pawns/crocodilewarrior", "CrocodileWarrior", "CrocodileWarrior");
        PawnStatInfos[PawnType.FishWarrior] = new PawnStatInfo("pawns/fishwarrior", "FishWarrior", "FishWarrior");
        PawnStatInfos[PawnType.Gorgon] = new PawnStatInfo("pawns/gorgon", "Gorgon", "Gorgon");
        PawnStatInfos[PawnType.SharkWarrior] = new PawnStatInfo("pawns/sharkwarrior", "SharkWarrior", "SharkWarrior");
        PawnStatInfos[PawnType.SquidWizard] = new PawnStatInfo("pawns/squidwizard", "SquidWizard", "SquidWizard");
        PawnStatInfos[PawnType.ToadWarrior] = new PawnStatInfo("pawns/toadwarrior", "ToadWarrior", "ToadWarrior");
        PawnStatInfos[PawnType.Gorgon_Elite] = new PawnStatInfo("pawns/gorgon", "Gorgon", "Gorgon");
        PawnStatInfos[PawnType.GoatWarrior] = new PawnStatInfo("pawns/goatwarrior", "GoatWarrior", "GoatWarrior");
        PawnStatInfos[PawnType.HogWarrior] = new PawnStatInfo("pawns/hogwarrior", "HogWarrior", "HogWarrior");
        PawnStatInfos[PawnType.LephantWarrior] = new PawnStatInfo("pawns/lephantwarrior", "LephantWarrior", "LephantWarrior");
        PawnStatInfos[PawnType.Minotaur] = new PawnStatInfo("pawns/minotaur", "Minotaur", "Minotaur");
        PawnStatInfos[PawnType.RhinoWarrior] = new PawnStatInfo("pawns/rhinowarrior", "RhinoWarrior", "RhinoWarrior");
        PawnStatInfos[PawnType.SnakeWarrior] = new PawnStatInfo("pawns/snakewarrior", "SnakeWarrior", "SnakeWarrior");
        PawnStatInfos[PawnType.SpiderWarrior] = new PawnStatInfo("pawns/spiderwarrior", "SpiderWarrior", "SpiderWarrior");
        PawnStatInfos[PawnType.Minotaur_Elite] = new PawnStatInfo("pawns/minotaur", "Minotaur", "Minotaur");

        PawnStatInfos[PawnType.DarknessWarlord] = new PawnStatInfo("pawns/darknesswarlord", "DarknessWarlord", "DarknessWarlord");
        PawnStatInfos[PawnType.Gargoyle] = new PawnStatInfo("pawns/gargoyle", "Gargoyle", "Gargoyle");
        PawnStatInfos[PawnType.Ghoul] = new PawnStatInfo("pawns/ghoul", "Ghoul", "Ghoul");
        PawnStatInfos[PawnType.Mummy] = new PawnStatInfo("pawns/mummy", "Mummy", "Mummy");
        PawnStatInfos[PawnType.Ogre] = new PawnStatInfo("pawns/ogre", "Ogre", "Ogre");
        PawnStatInfos[PawnType.SkeletonKnight] = new PawnStatInfo("pawns/skeletonknight", "SkeletonKnight", "SkeletonKnight");
        PawnStatInfos[PawnType.Undertaker] = new PawnStatInfo("pawns/undertaker", "Undertaker", "Undertaker");
        PawnStatInfos[PawnType.DarknessWarlord_Elite] = new PawnStatInfo("pawns/darknesswarlord", "DarknessWarlord", "DarknessWarlord");

        PawnStatInfos[PawnType.Beholder] = new PawnStatInfo("pawns/beholder", "Beholder", "Beholder");
        PawnStatInfos[PawnType.Centaur] = new PawnStatInfo("pawns/centaur", "Centaur", "Centaur");
        PawnStatInfos[PawnType.Cockatrice] = new PawnStatInfo("pawns/cockatrice", "Cockatrice", "Cockatrice");
        PawnStatInfos[PawnType.Gorosaurus] = new PawnStatInfo("pawns/gorosaurus", "Gorosaurus", "Gorosaurus");
        PawnStatInfos[PawnType.Hydra] = new PawnStatInfo("pawns/hydra", "Hydra", "Hydra");
        PawnStatInfos[PawnType.Poreuginei] = new PawnStatInfo("pawns/poreuginei", "Poreuginei", "Poreuginei");
        PawnStatInfos[PawnType.Troll] = new PawnStatInfo("pawns/troll", "Troll", "Troll");

        PawnStatInfos[PawnType.Cyclops] = new PawnStatInfo("pawns/cyclops", "Cyclops", "Cyclops");
        PawnStatInfos[PawnType.EarthTitan] = new PawnStatInfo("pawns/earthtitan", "EarthTitan", "EarthTitan");
        PawnStatInfos[PawnType.GiantScorpion] = new PawnStatInfo("pawns/giantscorpion", "GiantScorpion", "GiantScorpion");
        PawnStatInfos[PawnType.Basilisk] = new PawnStatInfo("pawns/basilisk", "Basilisk", "Basilisk");
        PawnStatInfos[PawnType.GolemRock] = new PawnStatInfo("pawns/golemrock", "GolemRock", "GolemRock");
        PawnStatInfos[PawnType.Harpy] = new PawnStatInfo("pawns/harpy", "Harpy", "Harpy");
        PawnStatInfos[PawnType.Volcrate] = new PawnStatInfo("pawns/volcrate", "Volcrate", "Volcrate");

        PawnStatInfos[PawnType.Chimera] = new PawnStatInfo("pawns/chimera", "Chimera", "Chimera");
        PawnStatInfos[PawnType.DarkArcher] = new PawnStatInfo("pawns/darkarcher", "DarkArcher", "DarkArcher");
        PawnStatInfos[PawnType.DarkKnight] = new PawnStatInfo("pawns/darkknight", "DarkKnight", "DarkKnight");
        PawnStatInfos[PawnType.DarkWarrior] = new PawnStatInfo("pawns/darkwarrior", "DarkWarrior", "DarkWarrior");
        PawnStatInfos[PawnType.DemonBrute] = new PawnStatInfo("pawns/demonbrute", "DemonBrute", "DemonBrute");
        PawnStatInfos[PawnType.Demonlord] = new PawnStatInfo("pawns/demonlord", "DemonLord", "DemonLord");
        PawnStatInfos[PawnType.Reaper] = new PawnStatInfo("pawns/reaper", "Reaper", "Reaper");
        PawnStatInfos[PawnType.Succubus] = new PawnStatInfo("pawns/succubus", "Succubus", "Succubus");

        // Arguments are run speed, attack distance, knockback defense, hit defense, STR, AGI and
        // INT. Every monster call here passes equal STR and AGI and an INT of 0, so AddINT adds
        // nothing and Mana and ManaRecovery stay 0. The first tier steps STR by 5, from 25 to 50.
        InitMonsterStatistics(PawnType.Kobold, 6f, 1.5f, 10f, 10f, 25f, 25f, 0f);
        InitMonsterStatistics(PawnType.Goblin, 6f, 1.5f, 10f, 10f, 30f, 30f, 0f);
        InitMonsterStatistics(PawnType.HobGoblin, 6f, 1.6f, 10f, 10f, 35f, 35f, 0f);
        InitMonsterStatistics(PawnType.GiantWolf, 7f, 1.7f, 10f, 10f, 40f, 40f, 0f);
        InitMonsterStatistics(PawnType.LizardWarrior, 7f, 12f, 10f, 10f, 45f, 45f, 0f);
        InitMonsterStatistics(PawnType.Orc, 7f, 2.2f, 10f, 10f, 50f, 50f, 0f);

        // A trailing 3 marks a top boss and 2 its elite variant. On the AddSTR formula for types
        // at or below MonsterMaxCount, STR 75 gives 90 * 0.2 * 75 = 1350 health, which boss level
        // 3 turns into 40500 and boss level 2 into 13500.
        InitMonsterStatistics(PawnType.LizardKnight, 9f, 2f, 10f, 10f, 75f, 75f, 0f, 3);
        InitMonsterStatistics(PawnType.LizardKnight_Elite, 9f, 2f, 10f, 10f, 75f, 75f, 0f, 2);

        // InitDropInfo writes only DropInfos and does not read the stat templates, so the drop
        // block could sit before or after the stat calls. Base values rise by 10 per type in this
        // tier.
        InitDropInfo(PawnType.Kobold, 50, PriceType.Domination, PriceType.Destruction);
        InitDropInfo(PawnType.Goblin, 60, PriceType.Domination, PriceType.Destruction);
        InitDropInfo(PawnType.HobGoblin, 70, PriceType.Domination, PriceType.Destruction);
        InitDropInfo(PawnType.GiantWolf, 80, PriceType.Domination, PriceType.Destruction);
        InitDropInfo(PawnType.LizardWarrior, 90, PriceType.Domination, PriceType.Destruction);
        InitDropInfo(PawnType.Orc, 100, PriceType.Domination, PriceType.Destruction);

        // The drop boss codes match the stat calls, giving the boss a x30 coin multiplier and its
        // elite x10.
        InitDropInfo(PawnType.LizardKnight, 150, PriceType.Domination, PriceType.Destruction, 3);
        InitDropInfo(PawnType.LizardKnight_Elite, 150, PriceType.Domination, PriceType.Destruction, 2);

        // The second tier repeats the layout, with STR and AGI rising by 10 per type from 75 to
        // 125 and the boss pair at 175.
        InitMonsterStatistics(PawnType.CrabWarrior, 7f, 2f, 10f, 10f, 75f, 75f, 0f);
        InitMonsterStatistics(PawnType.FishWarrior, 7f, 2.4f, 10f, 10f, 85f, 85f, 0f);
        InitMonsterStatistics(PawnType.SquidWizard, 7f, 12f, 10f, 10f, 95f, 95f, 0f);
        InitMonsterStatistics(PawnType.CrocodileWarrior, 7f, 1.6f, 10f, 10f, 105f, 105f, 0f);
        InitMonsterStatistics(PawnType.SharkWarrior, 7f, 1.8f, 10f, 10f, 115f, 115f, 0f);
        InitMonsterStatistics(PawnType.ToadWarrior, 7f, 2.9f, 10f, 10f, 125f, 125f, 0f);

        InitMonsterStatistics(PawnType.Gorgon, 9f, 12f, 10f, 10f, 175f, 175f, 0f, 3);
        InitMonsterStatistics(PawnType.Gorgon_Elite, 9f, 12f, 10f, 10f, 175f, 175f, 0f, 2);

        InitDropInfo(PawnType.CrabWarrior, 130, PriceType.Domination, PriceType.Destruction);
        InitDropInfo(PawnType.FishWarrior, 170, PriceType.Domination, PriceType.Destruction);
        InitDropInfo(PawnType.SquidWizard, 190, PriceType.Domination, PriceType.Destruction);
        InitDropInfo(PawnType.CrocodileWarrior, 210, PriceType.Domination, PriceType.Destruction);
        InitDropInfo(PawnType.SharkWarrior, 230, PriceType.Domination, PriceType.Destruction);
        InitDropInfo(PawnType.ToadWarrior, 250, PriceType.Domination, PriceType.Destruction);

        InitDropInfo(PawnType.Gorgon, 350, PriceType.Domination, PriceType.Destruction, 3);
        InitDropInfo(PawnType.Gorgon_Elite, 350, PriceType.Domination, PriceType.Destruction, 2);

        // Third tier: STR and AGI step by 15 from 175 to 250. Drop calls list the types in a
        // different order from the stat calls, which has no effect because each call is keyed by
        // type.
        InitMonsterStatistics(PawnType.GoatWarrior, 7f, 1.2f, 10f, 10f, 175f, 175f, 0f);
        InitMonsterStatistics(PawnType.HogWarrior, 7f, 1.6f, 10f, 10f, 190f, 190f, 0f);
        InitMonsterStatistics(PawnType.SnakeWarrior, 7f, 1.6f, 10f, 10f, 205f, 205f, 0f);
        InitMonsterStatistics(PawnType.RhinoWarrior, 7f, 1.8f, 10f, 10f, 220f, 220f, 0f);
        InitMonsterStatistics(PawnType.LephantWarrior, 7f, 2.1f, 10f, 10f, 235f, 235f, 0f);
        InitMonsterStatistics(PawnType.SpiderWarrior, 7.5f, 2.3f, 10f, 10f, 250f, 250f, 0f);

        InitMonsterStatistics(PawnType.Minotaur, 9f, 3.3f, 10f, 10f, 325f, 325f, 0f, 3);
        InitMonsterStatistics(PawnType.Minotaur_Elite, 9f, 3.3f, 10f, 10f, 325f, 325f, 0f, 2);

        InitDropInfo(PawnType.GoatWarrior, 290, PriceType.Domination, PriceType.Destruction);
        InitDropInfo(PawnType.HogWarrior, 310, PriceType.Domination, PriceType.Destruction);
        InitDropInfo(PawnType.RhinoWarrior, 340, PriceType.Domination, PriceType.Destruction);
        InitDropInfo(PawnType.SnakeWarrior, 370, PriceType.Domination, PriceType.Destruction);
        InitDropInfo(PawnType.LephantWarrior, 400, PriceType.Domination, PriceType.Destruction);
        InitDropInfo(PawnType.SpiderWarrior, 430, PriceType.Domination, PriceType.Destruction);

        InitDropInfo(PawnType.Minotaur, 530, PriceType.Domination, PriceType.Destruction, 3);
        InitDropInfo(PawnType.Minotaur_Elite, 530, PriceType.Domination, PriceType.Destruction, 2);

        // The fourth tier's stat calls are out of value order. SkeletonKnight is lowest at 325 and
        // Undertaker highest at 425, in steps of 20.
        InitMonsterStatistics(PawnType.Gargoyle, 7.5f, 1.5f, 10f, 10f, 385f, 385f, 0f);
        InitMonsterStatistics(PawnType.Ghoul, 7f, 1.1f, 10f, 10f, 365f, 365f, 0f);
        InitMonsterStatistics(PawnType.Mummy, 7f, 1.1f, 10f, 10f, 345f, 345f, 0f);
        InitMonsterStatistics(PawnType.Ogre, 7f, 2.7f, 10f, 10f, 405f, 405f, 0f);
        InitMonsterStatistics(PawnType.SkeletonKnight, 7f, 1.9f, 10f, 10f, 325f, 325f, 0f);
        InitMonsterStatistics(PawnType.Undertaker, 8f, 1.2f, 10f, 10f, 425f, 425f, 0f);

        InitMonsterStatistics(PawnType.DarknessWarlord, 9f, 3.5f, 10f, 10f, 525f, 525f, 0f, 3);
        InitMonsterStatistics(PawnType.DarknessWarlord_Elite, 9f, 3.5f, 10f, 10f, 525f, 525f, 0f, 2);

        // This tier's price range starts at Intrepidity rather than Domination. The number of
        // DropInfo entries is the distance between the two enum values plus one, so it depends on
        // where Intrepidity sits in PriceType.
        InitDropInfo(PawnType.SkeletonKnight, 650, PriceType.Intrepidity, PriceType.Destruction);
        InitDropInfo(PawnType.Mummy, 690, PriceType.Intrepidity, PriceType.Destruction);
        InitDropInfo(PawnType.Ghoul, 730, PriceType.Intrepidity, PriceType.Destruction);
        InitDropInfo(PawnType.Gargoyle, 770, PriceType.Intrepidity, PriceType.Destruction);
        InitDropInfo(PawnType.Ogre, 810, PriceType.Intrepidity, PriceType.Destruction);
        InitDropInfo(PawnType.Undertaker, 850, PriceType.Intrepidity, PriceType.Destruction);

        InitDropInfo(PawnType.DarknessWarlord, 1050, PriceType.Intrepidity, PriceType.Destruction, 3);
        InitDropInfo(PawnType.DarknessWarlord_Elite, 1050, PriceType.Intrepidity, PriceType.Destruction, 2);

        // Fifth tier: STR and AGI step by 25 from 525 to 650.
        InitMonsterStatistics(PawnType.Troll, 7f, 1.9f, 10f, 10f, 525f, 525f, 0f);
        InitMonsterStatistics(PawnType.Beholder, 7f, 1f, 10f, 10f, 550f, 550f, 0f);
        InitMonsterStatistics(PawnType.Centaur, 7.5f, 12f, 10f, 10f, 575f, 575f, 0f);
        InitMonsterStatistics(PawnType.Poreuginei, 7.5f, 3.6f, 10f, 10f, 600f, 600f, 0f);
        InitMonsterStatistics(PawnType.Gorosaurus, 7.5f, 2.5f, 10f, 10f, 625f, 625f, 0f);
        InitMonsterStatistics(PawnType.Cockatrice, 7.5f, 2.2f, 10f, 10f, 650f, 650f, 0f);

        // Hydra, and later EarthTitan and Demonlord, are top bosses with no elite variant
        // registered.
        InitMonsterStatistics(PawnType.Hydra, 9f, 6.8f, 10f, 10f, 775f, 775f, 0f, 3);

        InitDropInfo(PawnType.Troll, 1050, PriceType.Domination, PriceType.Destruction);
        InitDropInfo(PawnType.Beholder, 1100, PriceType.Domination, PriceType.Destruction);
        InitDropInfo(PawnType.Centaur, 1150, PriceType.Domination, PriceType.Destruction);
        InitDropInfo(PawnType.Poreuginei, 1200, PriceType.Domination, PriceType.Destruction);
        InitDropInfo(PawnType.Gorosaurus, 1250, PriceType.Domination, PriceType.Destruction);
        InitDropInfo(PawnType.Cockatrice, 1300, PriceType.Domination, PriceType.Destruction);

        InitDropInfo(PawnType.Hydra, 1550, PriceType.Domination, PriceType.Destruction, 3);

        // Sixth tier: STR and AGI step by 30 from 775 to 925.
        InitMonsterStatistics(PawnType.GolemRock, 7f, 1.8f, 10f, 10f, 775f, 775f, 0f);
        InitMonsterStatistics(PawnType.Volcrate, 7.5f, 1.4f, 10f, 10f, 805f, 805f, 0f);
        InitMonsterStatistics(PawnType.Harpy, 7.5f, 1.6f, 10f, 10f, 835f, 835f, 0f);
        InitMonsterStatistics(PawnType.Cyclops, 7.5f, 1.9f, 10f, 10f, 865f, 865f, 0f);
        InitMonsterStatistics(PawnType.GiantScorpion, 7.5f, 2.5f, 10f, 10f, 895f, 895f, 0f);
        InitMonsterStatistics(PawnType.Basilisk, 8.5f, 3.8f, 10f, 10f, 925f, 925f, 0f);

        InitMonsterStatistics(PawnType.EarthTitan, 9.5f, 4.2f, 10f, 10f, 1075f, 1075f, 0f, 3);

        InitDropInfo(PawnType.GolemRock, 1550, PriceType.Domination, PriceType.Destruction);
        InitDropInfo(PawnType.Volcrate, 1610, PriceType.Domination, PriceType.Destruction);
        InitDropInfo(PawnType.Harpy, 1670, PriceType.Domination, PriceType.Destruction);
        InitDropInfo(PawnType.Cyclops, 1730, PriceType.Domination, PriceType.Destruction);
        InitDropInfo(PawnType.GiantScorpion, 1790, PriceType.Domination, PriceType.Destruction);
        InitDropInfo(PawnType.Basilisk, 1850, PriceType.Domination, PriceType.Destruction);

        InitDropInfo(PawnType.EarthTitan, 2150, PriceType.Domination, PriceType.Destruction, 3);

        // The last tier steps by 35 from 1075 to 1285, with Demonlord above them at 1460.
        InitMonsterStatistics(PawnType.DarkArcher, 7f, 12f, 10f, 10f, 1075f, 1075f, 0f);
        InitMonsterStatistics(PawnType.DarkKnight, 7f, 1.4f, 10f, 10f, 1110f, 1110f, 0f);
        InitMonsterStatistics(PawnType.DarkWarrior, 7f, 2.4f, 10f, 10f, 1145f, 1145f, 0f);
        InitMonsterStatistics(PawnType.Chimera, 8f, 2.8f, 10f, 10f, 1180f, 1180f, 0f);
        InitMonsterStatistics(PawnType.Succubus, 7.5f, 4.5f, 10f, 10f, 1215f, 1215f, 0f);
        InitMonsterStatistics(PawnType.DemonBrute, 7.5f, 3.3f, 10f, 10f, 1250f, 1250f, 0f);
        InitMonsterStatistics(PawnType.Reaper, 8f, 2.2f, 10f, 10f, 1285f, 1285f, 0f);

        // Demonlord is also special-cased inside InitMonsterStatistics. The Add helpers leave
        // AttackPower at 0, so it ends at 0.9 + 1 = 1.9.
        InitMonsterStatistics(PawnType.Demonlord, 9f, 4f, 10f, 10f, 1460f, 1460f, 0f, 3);

        InitDropInfo(PawnType.DarkArcher, 2150, PriceType.Domination, PriceType.Destruction);
        InitDropInfo(PawnType.DarkKnight, 2220, PriceType.Domination, PriceType.Destruction);
        InitDropInfo(PawnType.DarkWarrior, 2290, PriceType.Domination, PriceType.Destruction);
        InitDropInfo(PawnType.Chimera, 2360, PriceType.Domination, PriceType.Destruction);
        InitDropInfo(PawnType.Succubus, 2430, PriceType.Domination, PriceType.Destruction);
        InitDropInfo(PawnType.DemonBrute, 2500, PriceType.Domination, PriceType.Destruction);
        InitDropInfo(PawnType.Reaper, 2570, PriceType.Domination, PriceType.Destruction);

        InitDropInfo(PawnType.Demonlord, 2920, PriceType.Domination, PriceType.Destruction, 3);
    }
    /// <summary>
    /// Builds the coin drop table for one pawn type. The raw value is scaled as (value / 4 + 20) *
    /// 1.5 and truncated, then multiplied by 30, 10 or 5 for bossLevel 3, 2 or 1. One DropInfo is
    /// made for each PriceType from minLevel to maxLevel inclusive, all sharing the same range.
    /// Kobold's 50 becomes (12.5 + 20) * 1.5 = 48.75, truncated to 48, so its range is 12 to 48.
    /// </summary>
    static void InitDropInfo(PawnType type, int value, PriceType minLevel, PriceType maxLevel, int bossLevel = 0)
    {
        // The float division keeps the fraction until the cast, so 150 gives (37.5 + 20) * 1.5 =
        // 86.25 and stores 86.
        value = (int)((value / 4f + 20f) * 1.5f);

        // Boss scaling happens after truncation, so Demonlord's 2920 becomes 1125 and then 33750.
        // Any other bossLevel, including 0, leaves the value unchanged.
        if (bossLevel == 3) value *= 30;
        else if (bossLevel == 2) value *= 10;
        else if (bossLevel == 1) value *= 5;

        // Equal bounds give a single entry. If maxLevel comes before minLevel in the enum, the
        // method returns before writing, so no new table is stored for the type.
        int length = (int)maxLevel - (int)minLevel + 1;
        if (length <= 0) return;

        // Assigning a new array replaces any table an earlier call stored for this type.
        DropInfos[type] = new DropInfo[length];
        // Entries are typed from minLevel on. Min is value / 4 in integer division.
        for (int i = 0; i < length; ++i)
            DropInfos[type][i] = new DropInfo((PriceType)((int)minLevel + i), value / 4, value);
    }
    /// <summary>
    /// Rebuilds a registered template's stats. Run speed and attack distance are stored directly,
    /// the two defense stats are set, and STR, AGI and INT go through the Add helpers, which
    /// accumulate into Health, Defense, AttackDamage, Mana and the recovery stats. Boss levels 3, 2
    /// and 1 then multiply Health by 30, 10 or 5 and raise AttackPower by 0.9, 0.3 or 0.15. The
    /// type must already be in PawnStatInfos, or the first line throws.
    /// </summary>
    static void InitMonsterStatistics(PawnType type, float runSpeed, float attackDist, float knockBackDefense, float hitDefense, float STR, float AGI, float INT, int bossLevel = 0)
    {
        PawnStatInfo info = PawnStatInfos[type];
        info.AttackDist = attackDist;
        info.RunSpeed = runSpeed;

        // Writing 0 to keys 0 through 55 creates every key that the Add helpers and the boss code
        // later update with += or *=, which would throw for a missing key. This relies on
        // StatisticsKey values 0 to 55 existing, and it also clears anything left in the template.
        for (int i = 0; i < 56; ++i)
            info.Stats[(StatisticsKey)i] = 0f;

        // The defense stats are written after the reset loop; written before it, they would be
        // zeroed again.
        info.Stats[StatisticsKey.Hit_Defense] = hitDefense;
        info.Stats[StatisticsKey.KnockBack_Defense] = knockBackDefense;

        AddSTR(type, STR);
        AddAGI(type, AGI);
        AddINT(type, INT);

        // Boss scaling runs after the Add helpers, so it multiplies the finished Health total
        // rather than only the STR share.
        if (bossLevel == 3)
        {
            info.Stats[StatisticsKey.Health] *= 30;
            info.Stats[StatisticsKey.AttackPower] += 0.9f;
        }
        else if (bossLevel == 2)
        {
            info.Stats[StatisticsKey.Health] *= 10;
            info.Stats[StatisticsKey.AttackPower] += 0.3f;
        }
        else if (bossLevel == 1)
        {
            info.Stats[StatisticsKey.Health] *= 5;
            info.Stats[StatisticsKey.AttackPower] += 0.15f;
        }
        
        // This check does not depend on bossLevel, so Demonlord gets the +1 on top of whatever
        // boss bonus it was passed.
        if (type == PawnType.Demonlord)
            info.Stats[StatisticsKey.AttackPower] += 1f;
    }
    /// <summary>
    /// Registers templates for the listed types. Within this method only Ghost gets stats and a
    /// LevelStatInfo; the other entries keep an empty Stats dictionary. Horse1 and Horse2 load from
    /// the warlock bundle, the two knights from the knight bundle, and the children, monks, males
    /// and females all share the people bundle.
    /// </summary>
    public static void InitPlayer()
    {
        PawnStatInfos[PawnType.Warlock] = new PawnStatInfo("pawns/warlock", "Warlock", "Warlock");
        PawnStatInfos[PawnType.Horse1] = new PawnStatInfo("pawns/warlock", "Horse1", "Horse1");
        PawnStatInfos[PawnType.Horse2] = new PawnStatInfo("pawns/warlock", "Horse2", "Horse2");
        PawnStatInfos[PawnType.Knight1] = new PawnStatInfo("pawns/knight", "Knight1", "Knight1");
        PawnStatInfos[PawnType.Knight2] = new PawnStatInfo("pawns/knight", "Knight2", "Knight2");
        PawnStatInfos[PawnType.Child1] = new PawnStatInfo("pawns/people", "Child1", "Child1");
        PawnStatInfos[PawnType.Child2] = new PawnStatInfo("pawns/people", "Child2", "Child2");
        PawnStatInfos[PawnType.Child3] = new PawnStatInfo("pawns/people", "Child3", "Child3");
        PawnStatInfos[PawnType.Child4] = new PawnStatInfo("pawns/people", "Child4", "Child4");
        PawnStatInfos[PawnType.Monk1] = new PawnStatInfo("pawns/people", "Monk1", "Monk1");
        PawnStatInfos[PawnType.Monk2] = new PawnStatInfo("pawns/people", "Monk2", "Monk2");
        PawnStatInfos[PawnType.Monk3] = new PawnStatInfo("pawns/people", "Monk3", "Monk3");
        PawnStatInfos[PawnType.Male2] = new PawnStatInfo("pawns/people", "Male2", "Male2");
        PawnStatInfos[PawnType.Male5] = new PawnStatInfo("pawns/people", "Male5", "Male5");
        PawnStatInfos[PawnType.Male7] = new PawnStatInfo("pawns/people", "Male7", "Male7");
        PawnStatInfos[PawnType.Male8] = new PawnStatInfo("pawns/people", "Male8", "Male8");
        PawnStatInfos[PawnType.Male9] = new PawnStatInfo("pawns/people", "Male9", "Male9");
        PawnStatInfos[PawnType.Male10] = new PawnStatInfo("pawns/people", "Male10", "Male10");
        PawnStatInfos[PawnType.Female1] = new PawnStatInfo("pawns/people", "Female1", "Female1");
        PawnStatInfos[PawnType.Female2] = new PawnStatInfo("pawns/people", "Female2", "Female2");
        PawnStatInfos[PawnType.Female3] = new PawnStatInfo("pawns/people", "Female3", "Female3");
        PawnStatInfos[PawnType.Female4] = new PawnStatInfo("pawns/people", "Female4", "Female4");
        PawnStatInfos[PawnType.Female5] = new PawnStatInfo("pawns/people", "Female5", "Female5");
        PawnStatInfos[PawnType.Female6] = new PawnStatInfo("pawns/people", "Female6", "Female6");
        PawnStatInfos[PawnType.Female7] = new PawnStatInfo("pawns/people", "Female7", "Female7");
        PawnStatInfos[PawnType.Female8] = new PawnStatInfo("pawns/people", "Female8", "Female8");
        PawnStatInfos[PawnType.Ghost] = new PawnStatInfo("pawns/ghost", "Ghost", "Ghost");

        // Ghost starts at level 20 with base STR 18, AGI 22 and INT 15 and gains 1.5, 3 and 1.5
        // per level. The Add helpers therefore receive 18 + 1.5 * 20 = 48 STR, 22 + 3 * 20 = 82
        // AGI and 15 + 1.5 * 20 = 45 INT.
        InitPlayerStatistics(PawnType.Ghost, 7.5f, 2f, 18f, 22f, 15f, 1.5f, 3f, 1.5f, 20);
    }
    /// <summary>
    /// Works like InitMonsterStatistics, zeroing the template and then accumulating attributes,
    /// with two additions. It stores a UnitLevelStats for LevelUp, and it folds startLevel levels
    /// of attribute growth into the starting values, so the template already reflects that level.
    /// Hit_Defense is fixed at 1000.
    /// </summary>
    static void InitPlayerStatistics(PawnType type, float runSpeed, float attackDist, float STR, float AGI, float INT, float UpSTR, float UpAGI, float UpINT, uint startLevel)
    {
        PawnStatInfo info = PawnStatInfos[type];
        info.AttackDist = attackDist;
        info.RunSpeed = runSpeed;

        // Creates the 56 keys that AddSTR, AddAGI and AddINT update with +=.
        for (int i = 0; i < 56; ++i)
            info.Stats[(StatisticsKey)i] = 0f;

        info.Stats[StatisticsKey.Hit_Defense] = 1000f;

        // LevelUp reads LevelStatInfo without a null check, so it must be set here. Only the three
        // attribute gains are given, so the flat HP, attack, armor and speed gains default to 0
        // and LevelUp skips them.
        PawnStatInfos[type].LevelStatInfo = new UnitLevelStats(UpSTR, UpAGI, UpINT);

        AddSTR(type, STR + UpSTR * startLevel);
        AddAGI(type, AGI + UpAGI * startLevel);
        AddINT(type, INT + UpINT * startLevel);
    }
    /// <summary>
    /// Appends 23 quests to Quests, each with MasterStage equal to its list position, and attaches
    /// their dialogue lines. Every quest but the last names one target type, a kill count of 1 for
    /// top bosses and 10 or 20 otherwise, and a reward. The list is only appended to, so a second
    /// call, for example through a second InitData, adds duplicates.
    /// </summary>
    public static void InitQuest()
    {
        // Arguments are target types, kill count, reward and MasterStage. Rewards climb from 1000
        // for quest 0 to 192000 for quest 21.
        QuestInfo quest0 = new QuestInfo(new PawnType[] { PawnType.Kobold }, 10, 1000, 0);
        Quests.Add(quest0);
        QuestInfo quest1 = new QuestInfo(new PawnType[] { PawnType.GiantWolf }, 20, 2000, 1);
        Quests.Add(quest1);
        QuestInfo quest2 = new QuestInfo(new PawnType[] { PawnType.Orc }, 20, 2500, 2);
        Quests.Add(quest2);
        // Quests 3, 6, 9, 12, 15, 18 and 21 target the boss-level-3 types and ask for a single
        // kill.
        QuestInfo quest3 = new QuestInfo(new PawnType[] { PawnType.LizardKnight }, 1, 3000, 3);
        Quests.Add(quest3);
        QuestInfo quest4 = new QuestInfo(new PawnType[] { PawnType.CrocodileWarrior }, 20, 4000, 4);
        Quests.Add(quest4);
        QuestInfo quest5 = new QuestInfo(new PawnType[] { PawnType.ToadWarrior }, 20, 5000, 5);
        Quests.Add(quest5);
        QuestInfo quest6 = new QuestInfo(new PawnType[] { PawnType.Gorgon }, 1, 6000, 6);
        Quests.Add(quest6);
        QuestInfo quest7 = new QuestInfo(new PawnType[] { PawnType.RhinoWarrior }, 20, 8000, 7);
        Quests.Add(quest7);
        QuestInfo quest8 = new QuestInfo(new PawnType[] { PawnType.SpiderWarrior }, 20, 10000, 8);
        Quests.Add(quest8);
        QuestInfo quest9 = new QuestInfo(new PawnType[] { PawnType.Minotaur }, 1, 12000, 9);
        Quests.Add(quest9);
        QuestInfo quest10 = new QuestInfo(new PawnType[] { PawnType.Gargoyle }, 20, 16000, 10);
        Quests.Add(quest10);
        QuestInfo quest11 = new QuestInfo(new PawnType[] { PawnType.Undertaker }, 20, 20000, 11);
        Quests.Add(quest11);
        QuestInfo quest12 = new QuestInfo(new PawnType[] { PawnType.DarknessWarlord }, 1, 24000, 12);
        Quests.Add(quest12);
        QuestInfo quest13 = new QuestInfo(new PawnType[] { PawnType.Poreuginei }, 20, 32000, 13);
        Quests.Add(quest13);
        QuestInfo quest14 = new QuestInfo(new PawnType[] { PawnType.Cockatrice }, 20, 40000, 14);
        Quests.Add(quest14);
        QuestInfo quest15 = new QuestInfo(new PawnType[] { PawnType.Hydra }, 1, 48000, 15);
        Quests.Add(quest15);
        QuestInfo quest16 = new QuestInfo(new PawnType[] { PawnType.Cyclops }, 20, 64000, 16);
        Quests.Add(quest16);
        QuestInfo quest17 = new QuestInfo(new PawnType[] { PawnType.Basilisk }, 20, 80000, 17);
        Quests.Add(quest17);
        QuestInfo quest18 = new QuestInfo(new PawnType[] { PawnType.EarthTitan }, 1, 96000, 18);
        Quests.Add(quest18);
        QuestInfo quest19 = new QuestInfo(new PawnType[] { PawnType.Chimera }, 20, 128000, 19);
        Quests.Add(quest19);
        QuestInfo quest20 = new QuestInfo(new PawnType[] { PawnType.Reaper }, 20, 160000, 20);
        Quests.Add(quest20);
        QuestInfo quest21 = new QuestInfo(new PawnType[] { PawnType.Demonlord }, 1, 192000, 21);
        Quests.Add(quest21);
        // The final quest has no target array, zero kills and zero reward, so code reading
        // MonsterTypes must allow for null.
        QuestInfo quest22 = new QuestInfo(null, 0, 0, 22);
        Quests.Add(quest22);

        // One counter numbers every Hunter and Leader line across all quests in order, so
        // inserting or removing a line shifts the index of every later line. Quest 0 takes 0 and
        // 1, quest 1 takes 2, 3 and 4, and quest 2 takes 5, 6 and 7.
        int i = 0;
        quest0.Dialogues.Add(new DialoguesItem(DialoguesType.Hunter, i++));
        quest0.Dialogues.Add(new DialoguesItem(DialoguesType.Hunter, i++));

        quest1.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        // Reward lines use a literal index equal to the quest number minus one and are not
        // affected by the shared counter.
        quest1.Dialogues.Add(new DialoguesItem(DialoguesType.Reward, 0));
        quest1.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest1.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest2.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest2.Dialogues.Add(new DialoguesItem(DialoguesType.Reward, 1));
        quest2.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest2.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest3.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest3.Dialogues.Add(new DialoguesItem(DialoguesType.Reward, 2));
        quest3.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest3.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest4.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest4.Dialogues.Add(new DialoguesItem(DialoguesType.Reward, 3));
        quest4.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest4.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest5.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest5.Dialogues.Add(new DialoguesItem(DialoguesType.Reward, 4));
        // Quest 5 has only two Leader lines, so quest 6 starts one index earlier than a steady
        // three per quest would give.
        quest5.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest6.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest6.Dialogues.Add(new DialoguesItem(DialoguesType.Reward, 5));
        quest6.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest6.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest7.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest7.Dialogues.Add(new DialoguesItem(DialoguesType.Reward, 6));
        quest7.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest7.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest8.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest8.Dialogues.Add(new DialoguesItem(DialoguesType.Reward, 7));
        quest8.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest8.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest9.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest9.Dialogues.Add(new DialoguesItem(DialoguesType.Reward, 8));
        quest9.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest9.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest10.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest10.Dialogues.Add(new DialoguesItem(DialoguesType.Reward, 9));
        quest10.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest10.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest11.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest11.Dialogues.Add(new DialoguesItem(DialoguesType.Reward, 10));
        quest11.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest11.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest12.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest12.Dialogues.Add(new DialoguesItem(DialoguesType.Reward, 11));
        quest12.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest12.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest13.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest13.Dialogues.Add(new DialoguesItem(DialoguesType.Reward, 12));
        quest13.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest13.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest14.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest14.Dialogues.Add(new DialoguesItem(DialoguesType.Reward, 13));
        quest14.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest14.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest15.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest15.Dialogues.Add(new DialoguesItem(DialoguesType.Reward, 14));
        // Quest 15 also has only two Leader lines, shifting every later index down by one more.
        quest15.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest16.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest16.Dialogues.Add(new DialoguesItem(DialoguesType.Reward, 15));
        quest16.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest16.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest17.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest17.Dialogues.Add(new DialoguesItem(DialoguesType.Reward, 16));
        quest17.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest17.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest18.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest18.Dialogues.Add(new DialoguesItem(DialoguesType.Reward, 17));
        quest18.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest18.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest19.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest19.Dialogues.Add(new DialoguesItem(DialoguesType.Reward, 18));
        quest19.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest19.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest20.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest20.Dialogues.Add(new DialoguesItem(DialoguesType.Reward, 19));
        quest20.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest20.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest21.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest21.Dialogues.Add(new DialoguesItem(DialoguesType.Reward, 20));
        quest21.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest21.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        // This last Leader line takes index 63, leaving the counter at 64.
        quest22.Dialogues.Add(new DialoguesItem(DialoguesType.Leader, i++));
        quest22.Dialogues.Add(new DialoguesItem(DialoguesType.Reward, 21));
    }
    /// <summary>
    /// Maps each SceneKey to a SecneInfo holding a scene name string. The dictionary indexer
    /// overwrites, so a repeated call replaces entries instead of adding them. Level scenes store
    /// "Region - Subtitle" strings.
    /// </summary>
    public static void InitScene()
    {
        // Each block creates a new SecneInfo, sets its name and stores it under its key, so no two
        // keys share an object.
        SecneInfo infested = new SecneInfo();
        infested.SceneName = "Meadow of Wind - Infested";
        SceneInfos[SceneKey.MeadowOfWind_Infested] = infested;
        
        SecneInfo antiquity = new SecneInfo();
        antiquity.SceneName = "Meadow of Wind - Antiquity";
        SceneInfos[SceneKey.MeadowOfWind_Antiquity] = antiquity;

        SecneInfo swarm = new SecneInfo();
        swarm.SceneName = "Meadow of Wind - Swarm";
        SceneInfos[SceneKey.MeadowOfWind_Swarm] = swarm;
        
        SecneInfo securingAFoothold = new SecneInfo();
        securingAFoothold.SceneName = "Gorgon Lake - Securing a Foothold";
        SceneInfos[SceneKey.GorgonLake_SecuringAFoothold] = securingAFoothold;
        
        SecneInfo magicTower = new SecneInfo();
        magicTower.SceneName = "Gorgon Lake - Magic Tower";
        SceneInfos[SceneKey.GorgonLake_MagicTower] = magicTower;
        
        SecneInfo domination = new SecneInfo();
        domination.SceneName = "Gorgon Lake - Domination";
        SceneInfos[SceneKey.GorgonLake_Domination] = domination;
        
        SecneInfo welcomeToTheJungle = new SecneInfo();
        welcomeToTheJungle.SceneName = "Giant Forest - Welcome to the Jungle";
        SceneInfos[SceneKey.GiantForest_WelcomeToTheJungle] = welcomeToTheJungle;
        
        SecneInfo supreme = new SecneInfo();
        supreme.SceneName = "Giant Forest - Supreme";
        SceneInfos[SceneKey.GiantForest_Supreme] = supreme;

        SecneInfo bellyOfTheBeast = new SecneInfo();
        bellyOfTheBeast.SceneName = "Giant Forest - Belly of the Beast";
        SceneInfos[SceneKey.GiantForest_BellyOfTheBeast] = bellyOfTheBeast;

        SecneInfo reanimatedCorpse = new SecneInfo();
        reanimatedCorpse.SceneName = "Tomb of the Dead - Reanimated Corpse";
        SceneInfos[SceneKey.TombOfTheDead_ReanimatedCorpse] = reanimatedCorpse;
        
        SecneInfo intoTheDark = new SecneInfo();
        intoTheDark.SceneName = "Tomb of the Dead - Into the Dark";
        SceneInfos[SceneKey.TombOfTheDead_IntoTheDark] = intoTheDark;
        
        SecneInfo theHost = new SecneInfo();
        theHost.SceneName = "Tomb of the Dead - The Host";
        SceneInfos[SceneKey.TombOfTheDead_TheHost] = theHost;
        
        SecneInfo darkWhispers = new SecneInfo();
        darkWhispers.SceneName = "Swamp of Death - Dark Whispers";
        SceneInfos[SceneKey.SwampOfDeath_DarkWhispers] = darkWhispers;

        SecneInfo footstepsOfDestruction = new SecneInfo();
        footstepsOfDestruction.SceneName = "Swamp of Death - Footsteps of Destruction";
        SceneInfos[SceneKey.SwampOfDeath_FootstepsOfDestruction] = footstepsOfDestruction;
        
        SecneInfo deadlyPoison = new SecneInfo();
        deadlyPoison.SceneName = "Swamp of Death - Deadly Poison";
        SceneInfos[SceneKey.SwampOfDeath_DeadlyPoison] = deadlyPoison;
        
        SecneInfo lonelyHunter = new SecneInfo();
        lonelyHunter.SceneName = "Huge Wasteland - Lonely Hunter";
        SceneInfos[SceneKey.HugeWasteland_LonelyHunter] = lonelyHunter;
        
        SecneInfo theThreatOfUnderground = new SecneInfo();
        theThreatOfUnderground.SceneName = "Huge Wasteland - The Threat of Underground";
        SceneInfos[SceneKey.HugeWasteland_TheThreatOfUnderground] = theThreatOfUnderground;
        
        SecneInfo gatesOfHell = new SecneInfo();
        gatesOfHell.SceneName = "Huge Wasteland - Gates of Hell";
        SceneInfos[SceneKey.HugeWasteland_GatesOfHell] = gatesOfHell;
        
        SecneInfo recapture = new SecneInfo();
        recapture.SceneName = "Ruined Castle - Recapture";
        SceneInfos[SceneKey.RuinedCastle_Recapture] = recapture;
        
        SecneInfo darkDungeon = new SecneInfo();
        darkDungeon.SceneName = "Ruined Castle - Dark Dungeon";
        SceneInfos[SceneKey.RuinedCastle_DarkDungeon] = darkDungeon;
        
        SecneInfo allIn = new SecneInfo();
        allIn.SceneName = "Ruined Castle - All In";
        SceneInfos[SceneKey.RuinedCastle_AllIn] = allIn;

        // Lobby, Tutorial and Castle store short names without the region prefix used above.
        SecneInfo lobby = new SecneInfo();
        lobby.SceneName = "LobbyScene";
        SceneInfos[SceneKey.Lobby] = lobby;

        SecneInfo tutorial = new SecneInfo();
        tutorial.SceneName = "Tutorial";
        SceneInfos[SceneKey.Tutorial] = tutorial;

        SecneInfo castle = new SecneInfo();
        castle.SceneName = "Castle";
        SceneInfos[SceneKey.Castle] = castle;
    }
    /// <summary>
    /// Returns a skill's trigger chance at a level: 0 when the skill has no TriggerBase, the base
    /// Chance at levels 0 and 1, and Chance + LevelChance * (level - 1) above that. Multiple Arrows
    /// (12) at level 3 gives 0.05 + 0.05 * 2 = 0.15. Poison Arrow (4) stays at 0.1 on every level
    /// because its LevelChance is 0.
    /// </summary>
    public static float TriggerValue(uint skillIndex, uint level)
    {
        if (!TriggerBases.ContainsKey(skillIndex))
            return 0f;
        // Returning here at levels 0 and 1 keeps level - 1U from running at level 0, where the
        // unsigned subtraction would wrap to 4294967295.
        if (level < 2U)
            return TriggerBases[skillIndex].Chance;
        return TriggerBases[skillIndex].Chance + TriggerBases[skillIndex].LevelChance * (level - 1U);
    }
    /// <summary>
    /// Returns one stat of a skill at a level, reading MStats and MlevelStats when isMy is true and
    /// TStats and TlevelStats otherwise. A key missing from the base table gives 0, levels 0 and 1
    /// give the base value, and higher levels add the level value times (level - 1). An unknown
    /// skillIndex throws KeyNotFoundException, as does a key in the base table that is missing from
    /// the level table at level 2 or more. Crossbow of Hell's AttackDamage at level 3 is 10 + 10 *
    /// 2 = 30.
    /// </summary>
    public static float StatisticValue(uint skillIndex, uint level, StatisticsKey key, bool isMy)
    {
        if (isMy)
        {
            if (!SkillBases[skillIndex].MStats.ContainsKey(key))
                return 0f;
            if (level < 2U)
                return SkillBases[skillIndex].MStats[key];
            return SkillBases[skillIndex].MStats[key] + SkillBases[skillIndex].MlevelStats[key] * (level - 1U);
        }
        else
        {
            if (!SkillBases[skillIndex].TStats.ContainsKey(key))
                return 0f;
            if (level < 2U)
                return SkillBases[skillIndex].TStats[key];
            return SkillBases[skillIndex].TStats[key] + SkillBases[skillIndex].TlevelStats[key] * (level - 1U);
        }
    }
    /// <summary>
    /// Builds a new dictionary of every stat a skill grants at a level, from the same tables
    /// StatisticValue reads, so callers can change the result without touching SkillBases. An
    /// unknown index returns an empty dictionary instead of throwing. Arrow Rain (16) at level 3
    /// yields MagicAttackDamage 60 + 60 * 2 = 180 and ManaConsumption 50 + 50 * 2 = 150.
    /// </summary>
    public static Dictionary<StatisticsKey, float> GetSkillStat(uint itemIndex, uint level, bool isMy)
    {
        Dictionary<StatisticsKey, float> stats = new Dictionary<StatisticsKey, float>();
        if (!SkillBases.ContainsKey(itemIndex)) return stats;

        if (isMy)
        {
            // Base values are copied first because the level loop uses +=, which throws for any
            // key the base table lacks.
            foreach (KeyValuePair<StatisticsKey, float> item in SkillBases[itemIndex].MStats) stats[item.Key] = item.Value;

            // The level > 1U test skips the loop at level 1 and keeps level - 1U from wrapping at
            // level 0.
            if (level > 1U)
                foreach (KeyValuePair<StatisticsKey, float> item in SkillBases[itemIndex].MlevelStats)
                    stats[item.Key] += item.Value * (level - 1U);
        }
        else
        {
            // Skills 100 to 102 fill only TStats, so they return values on this path and an empty
            // dictionary when isMy is true.
            foreach (KeyValuePair<StatisticsKey, float> item in SkillBases[itemIndex].TStats) stats[item.Key] = item.Value;

            if (level > 1U)
                foreach (KeyValuePair<StatisticsKey, float> item in SkillBases[itemIndex].TlevelStats)
                    stats[item.Key] += item.Value * (level - 1U);
        }

        return stats;
    }
    /// <summary>
    /// Defines skills 0 to 37 and 100 to 102 in SkillBases, plus trigger chances, action info and a
    /// buff effect in side tables keyed by the same index. Constructor arguments are skill type,
    /// distance, range, cooldown and icon name. Each base entry is the level-1 value, and the
    /// matching level entry is added once per level above 1. Skills 0 to 35 cost 1000 in their
    /// PriceType; 36 and 37 have PriceType None and keep the default Price of 0.
    /// </summary>
    public static void InitSkill()
    {
        // Like most passives here, skill 0 pairs each base value with an equal per-level gain, so
        // level n gives n times the base; Crossbow of Hell at level 4 grants 40 attack damage.
        SkillBases[0U] = new SkillBase(SkillType.Passive, 0f, 0f, 0f, "Crossbow of Hell");
        SkillBases[0U].MStats[StatisticsKey.AttackDamage] = 10f;
        SkillBases[0U].MlevelStats[StatisticsKey.AttackDamage] = 10f;
        SkillBases[0U].PriceType = PriceType.Domination;
        SkillBases[0U].Price = 1000U;
        SkillBases[1U] = new SkillBase(SkillType.Passive, 0f, 0f, 0f, "Shiny Bow");
        SkillBases[1U].MStats[StatisticsKey.AttackSpeed] = 0.05f;
        SkillBases[1U].MlevelStats[StatisticsKey.AttackSpeed] = 0.05f;
        SkillBases[1U].PriceType = PriceType.Domination;
        SkillBases[1U].Price = 1000U;
        SkillBases[2U] = new SkillBase(SkillType.Passive, 0f, 0f, 0f, "Death Blow");
        SkillBases[2U].MStats[StatisticsKey.InstantDeathChance] = 0.003f;
        SkillBases[2U].MlevelStats[StatisticsKey.InstantDeathChance] = 0.003f;
        SkillBases[2U].PriceType = PriceType.Domination;
        SkillBases[2U].Price = 1000U;
        SkillBases[3U] = new SkillBase(SkillType.Passive, 0f, 0f, 0f, "Legendary Archer");
        SkillBases[3U].MStats[StatisticsKey.CriticalHitChance] = 0.025f;
        SkillBases[3U].MStats[StatisticsKey.Defense] = 5f;
        SkillBases[3U].MlevelStats[StatisticsKey.CriticalHitChance] = 0.025f;
        SkillBases[3U].MlevelStats[StatisticsKey.Defense] = 5f;
        SkillBases[3U].PriceType = PriceType.Domination;
        SkillBases[3U].Price = 1000U;
        SkillBases[4U] = new SkillBase(SkillType.TriggerOrb, 0f, 0f, 0f, "Poison Arrow");
        SkillBases[4U].TStats[StatisticsKey.HealthReducedRecovery] = 125f;
        SkillBases[4U].TStats[StatisticsKey.AttackSpeed] = -0.045f;
        SkillBases[4U].TStats[StatisticsKey.MoveSpeed] = -0.045f;
        SkillBases[4U].TStats[StatisticsKey.AbilityTime] = 3f;
        SkillBases[4U].TlevelStats[StatisticsKey.HealthReducedRecovery] = 125f;
        SkillBases[4U].TlevelStats[StatisticsKey.AttackSpeed] = -0.045f;
        SkillBases[4U].TlevelStats[StatisticsKey.MoveSpeed] = -0.045f;
        SkillBases[4U].TlevelStats[StatisticsKey.AbilityTime] = 0f;
        // Only skills 4, 7 and 12 get TriggerBases entries, so TriggerValue returns 0 for every
        // other index. Poison Arrow's AbilityTime gain is 0, so AbilityTime stays 3 while the
        // other effects grow; at level 3, AttackSpeed is -0.045 * 3 = -0.135.
        TriggerBases[4U] = new TriggerBase(0.1f, 0f);
        SkillBases[4U].PriceType = PriceType.Domination;
        SkillBases[4U].Price = 1000U;
        SkillBases[5U] = new SkillBase(SkillType.Passive, 0f, 0f, 0f, "Aura of Blood");
        // With HealthValue 90, 5 * HealthValue is 450, so Aura of Blood adds 450 health per level.
        // The product is taken when InitSkill runs.
        SkillBases[5U].MStats[StatisticsKey.Health] = 5f * HealthValue;
        SkillBases[5U].MStats[StatisticsKey.HealthRecovery] = 5f;
        SkillBases[5U].MlevelStats[StatisticsKey.Health] = 5f * HealthValue;
        SkillBases[5U].MlevelStats[StatisticsKey.HealthRecovery] = 5f;
        SkillBases[5U].PriceType = PriceType.Domination;
        SkillBases[5U].Price = 1000U;
        SkillBases[6U] = new SkillBase(SkillType.Passive, 0f, 0f, 0f, "Lightning Strike");
        // The chance has a level gain of 0, so only damage scales: level 3 keeps chance 0.2 and
        // reaches 75 + 75 * 2 = 225 damage.
        SkillBases[6U].MStats[StatisticsKey.LightningStrikeChance] = 0.2f;
        SkillBases[6U].MStats[StatisticsKey.LightningStrikeDamage] = 75f;
        SkillBases[6U].MlevelStats[StatisticsKey.LightningStrikeChance] = 0f;
        SkillBases[6U].MlevelStats[StatisticsKey.LightningStrikeDamage] = 75f;
        SkillBases[6U].PriceType = PriceType.Divinity;
        SkillBases[6U].Price = 1000U;
        SkillBases[7U] = new SkillBase(SkillType.TriggerOrb, 0f, 0f, 0f, "Ice Arrow");
        SkillBases[7U].TStats[StatisticsKey.ArmorBreak] = 0.15f;
        SkillBases[7U].TStats[StatisticsKey.AbilityTime] = 3f;
        SkillBases[7U].TlevelStats[StatisticsKey.ArmorBreak] = 0.15f;
        SkillBases[7U].TlevelStats[StatisticsKey.AbilityTime] = 0f;
        TriggerBases[7U] = new TriggerBase(0.1f, 0f);
        SkillBases[7U].PriceType = PriceType.Divinity;
        SkillBases[7U].Price = 1000U;
        SkillBases[8U] = new SkillBase(SkillType.Passive, 0f, 0f, 0f, "Archangel's Wings");
        SkillBases[8U].MStats[StatisticsKey.Defense] = 5f;
        SkillBases[8U].MStats[StatisticsKey.AttackSpeed] = 0.025f;
        SkillBases[8U].MlevelStats[StatisticsKey.Defense] = 5f;
        SkillBases[8U].MlevelStats[StatisticsKey.AttackSpeed] = 0.025f;
        SkillBases[8U].PriceType = PriceType.Divinity;
        SkillBases[8U].Price = 1000U;
        SkillBases[9U] = new SkillBase(SkillType.Passive, 0f, 0f, 0f, "Holy Relics");
        SkillBases[9U].MStats[StatisticsKey.AttackPower] = 0.025f;
        SkillBases[9U].MStats[StatisticsKey.HealthPower] = 0.05f;
        SkillBases[9U].MlevelStats[StatisticsKey.AttackPower] = 0.025f;
        SkillBases[9U].MlevelStats[StatisticsKey.HealthPower] = 0.05f;
        SkillBases[9U].PriceType = PriceType.Divinity;
        SkillBases[9U].Price = 1000U;
        // Health Potion is Active with cooldown 30, and its instant recovery grows by 20 per
        // level, reaching 60 at level 3.
        SkillBases[10U] = new SkillBase(SkillType.Active, 0f, 0f, 30f, "Health Potion");
        SkillBases[10U].MStats[StatisticsKey.HealthInstantRecovery] = 20f;
        SkillBases[10U].MlevelStats[StatisticsKey.HealthInstantRecovery] = 20f;
        // Side tables use the same key as SkillBases, so this 10 must match Health Potion's index;
        // its single Effect action names "Health Potion_Impact".
        SkillActionInfos[10U] = new SkillActionInfo(TargetingType.NonTargeting, "Health Potion");        
        SkillActionInfos[10U].ActionInfos.Add(new ActionInfo(SkillEventType.Effect, "Health Potion_Impact", 0));
        SkillBases[10U].PriceType = PriceType.Divinity;
        SkillBases[10U].Price = 1000U;
        SkillBases[11U] = new SkillBase(SkillType.Passive, 0f, 0f, 0f, "Mysterious Branch");
        SkillBases[11U].MStats[StatisticsKey.AttackPower] = 0.025f;
        SkillBases[11U].MStats[StatisticsKey.MagicAttackPower] = 0.025f;
        SkillBases[11U].MlevelStats[StatisticsKey.AttackPower] = 0.025f;
        SkillBases[11U].MlevelStats[StatisticsKey.MagicAttackPower] = 0.025f;
        SkillBases[11U].PriceType = PriceType.Divinity;
        SkillBases[11U].Price = 1000U;
        SkillBases[12U] = new SkillBase(SkillType.Trigger, 0f, 0f, 0f, "Multiple Arrows");
        SkillBases[12U].MStats[StatisticsKey.ManaConsumption] = 50f;
        SkillBases[12U].MlevelStats[StatisticsKey.ManaConsumption] = 0;
        // Multiple Arrows keeps a flat mana cost of 50 because its level gain is 0, while its
        // trigger chance grows by 0.05 per level through TriggerBases.
        SkillActionInfos[12U] = new SkillActionInfo(TargetingType.NonTargeting, "Multiple Arrows");
        TriggerBases[12U] = new TriggerBase(0.05f, 0.05f);
        SkillBases[12U].PriceType = PriceType.Soul;
        SkillBases[12U].Price = 1000U;
        SkillBases[13U] = new SkillBase(SkillType.Passive, 0f, 0f, 0f, "Cursed Bow");
        SkillBases[13U].MStats[StatisticsKey.AttackDamage] = 5f;
        SkillBases[13U].MStats[StatisticsKey.CriticalHitChance] = 0.025f;
        SkillBases[13U].MlevelStats[StatisticsKey.AttackDamage] = 5f;
        SkillBases[13U].MlevelStats[StatisticsKey.CriticalHitChance] = 0.025f;
        SkillBases[13U].PriceType = PriceType.Soul;
        SkillBases[13U].Price = 1000U;
        SkillBases[14U] = new SkillBase(SkillType.Passive, 0f, 0f, 0f, "Mage's Wisdom");
        SkillBases[14U].MStats[StatisticsKey.MagicAttackPower] = 0.025f;
        SkillBases[14U].MStats[StatisticsKey.ManaRecovery] = 5f;
        SkillBases[14U].MlevelStats[StatisticsKey.MagicAttackPower] = 0.025f;
        SkillBases[14U].MlevelStats[StatisticsKey.ManaRecovery] = 5f;
        SkillBases[14U].PriceType = PriceType.Soul;
        SkillBases[14U].Price = 1000U;
        SkillBases[15U] = new SkillBase(SkillType.Passive, 0f, 0f, 0f, "Chain Lightning");
        // Chain Lightning follows the same fixed-chance pattern as Lightning Strike: 0.2 chance
        // throughout and 22 damage per level.
        SkillBases[15U].MStats[StatisticsKey.ChainLightningChance] = 0.2f;
        SkillBases[15U].MStats[StatisticsKey.ChainLightningDamage] = 22f;
        SkillBases[15U].MlevelStats[StatisticsKey.ChainLightningChance] = 0f;
        SkillBases[15U].MlevelStats[StatisticsKey.ChainLightningDamage] = 22f;
        SkillBases[15U].PriceType = PriceType.Soul;
        SkillBases[15U].Price = 1000U;
        // Arrow Rain has range 5 and cooldown 15. Damage and mana cost both grow linearly, so
        // level 2 costs 100 mana for 120 magic damage.
        SkillBases[16U] = new SkillBase(SkillType.Active, 0f, 5f, 15f, "Arrow Rain");
        SkillBases[16U].MStats[StatisticsKey.MagicAttackDamage] = 60f;
        SkillBases[16U].MStats[StatisticsKey.ManaConsumption] = 50f;
        SkillBases[16U].MlevelStats[StatisticsKey.ManaConsumption] = 50f;
        SkillBases[16U].MlevelStats[StatisticsKey.MagicAttackDamage] = 60f;
        SkillActionInfos[16U] = new SkillActionInfo(TargetingType.RangeTargeting, "Arrow Rain");
        SkillBases[16U].PriceType = PriceType.Soul;
        SkillBases[16U].Price = 1000U;
        SkillBases[17U] = new SkillBase(SkillType.Passive, 0f, 0f, 0f, "Hermes' Shoes");
        SkillBases[17U].MStats[StatisticsKey.Avoidability] = 0.012f;
        SkillBases[17U].MlevelStats[StatisticsKey.Avoidability] = 0.012f;
        SkillBases[17U].PriceType = PriceType.Soul;
        SkillBases[17U].Price = 1000U;
        SkillBases[18U] = new SkillBase(SkillType.Passive, 0f, 0f, 0f, "Flag of Victory");
        SkillBases[18U].MStats[StatisticsKey.AttackDamage] = 5f;
        SkillBases[18U].MStats[StatisticsKey.AttackPower] = 0.025f;
        SkillBases[18U].MlevelStats[StatisticsKey.AttackDamage] = 5f;
        SkillBases[18U].MlevelStats[StatisticsKey.AttackPower] = 0.025f;
        SkillBases[18U].PriceType = PriceType.Intrepidity;
        SkillBases[18U].Price = 1000U;
        SkillBases[19U] = new SkillBase(SkillType.Orb, 0f, 0f, 0f, "Lightning Orb");
        SkillBases[19U].MStats[StatisticsKey.MagicAttackDamage] = 25f;
        SkillBases[19U].MlevelStats[StatisticsKey.MagicAttackDamage] = 25f;
        SkillBases[19U].PriceType = PriceType.Intrepidity;
        SkillBases[19U].Price = 1000U;
        SkillBases[20U] = new SkillBase(SkillType.Passive, 0f, 0f, 0f, "Helmet of Wind");
        SkillBases[20U].MStats[StatisticsKey.Health] = 5f * HealthValue;
        SkillBases[20U].MStats[StatisticsKey.AttackSpeed] = 0.025f;
        SkillBases[20U].MlevelStats[StatisticsKey.Health] = 5f * HealthValue;
        SkillBases[20U].MlevelStats[StatisticsKey.AttackSpeed] = 0.025f;
        SkillBases[20U].PriceType = PriceType.Intrepidity;
        SkillBases[20U].Price = 1000U;
        SkillBases[21U] = new SkillBase(SkillType.Passive, 0f, 0f, 0f, "Abyssal Mask");
        SkillBases[21U].MStats[StatisticsKey.LockAttackDamage] = 1f;
        SkillBases[21U].MStats[StatisticsKey.LockArmor] = 1f;
        SkillBases[21U].MlevelStats[StatisticsKey.LockAttackDamage] = 1f;
        SkillBases[21U].MlevelStats[StatisticsKey.LockArmor] = 1f;
        SkillBases[21U].PriceType = PriceType.Intrepidity;
        SkillBases[21U].Price = 1000U;
        SkillBases[22U] = new SkillBase(SkillType.Passive, 0f, 0f, 0f, "Legendary Armor");
        SkillBases[22U].MStats[StatisticsKey.Health] = 5f * HealthValue;
        SkillBases[22U].MStats[StatisticsKey.Defense] = 5f;
        SkillBases[22U].MlevelStats[StatisticsKey.Health] = 5f * HealthValue;
        SkillBases[22U].MlevelStats[StatisticsKey.Defense] = 5f;
        SkillBases[22U].PriceType = PriceType.Intrepidity;
        SkillBases[22U].Price = 1000U;
        // Magic Shield has its own SkillType and cooldown 50. Invincibility stays 1 while
        // AbilityTime grows by 0.6 per level, reaching 1.8 at level 3. Its visual comes from
        // SkillBuffEffectInfos under the same index, with shape index -1.
        SkillBases[23U] = new SkillBase(SkillType.MagicShield, 0f, 0f, 50f, "Magic Shield");
        SkillBases[23U].MStats[StatisticsKey.Invincibility] = 1f;
        SkillBases[23U].MStats[StatisticsKey.AbilityTime] = 0.6f;
        SkillBases[23U].MlevelStats[StatisticsKey.Invincibility] = 0f;
        SkillBases[23U].MlevelStats[StatisticsKey.AbilityTime] = 0.6f;
        SkillBases[23U].PriceType = PriceType.Intrepidity;
        SkillBases[23U].Price = 1000U;
        SkillBuffEffectInfos[23U] = new SkillBuffEffectInfo("Light Shield", -1);
        SkillBases[24U] = new SkillBase(SkillType.Passive, 0f, 0f, 0f, "Ancient Necklace");
        SkillBases[24U].MStats[StatisticsKey.MagicAttackPower] = 0.05f;
        SkillBases[24U].MlevelStats[StatisticsKey.MagicAttackPower] = 0.05f;
        SkillBases[24U].PriceType = PriceType.Chaos;
        SkillBases[24U].Price = 1000U;
        SkillBases[25U] = new SkillBase(SkillType.Passive, 0f, 0f, 0f, "Magic Runes");
        SkillBases[25U].MStats[StatisticsKey.Defense] = 5f;
        SkillBases[25U].MStats[StatisticsKey.MagicAttackPower] = 0.025f;
        SkillBases[25U].MlevelStats[StatisticsKey.Defense] = 5f;
        SkillBases[25U].MlevelStats[StatisticsKey.MagicAttackPower] = 0.025f;
        SkillBases[25U].PriceType = PriceType.Chaos;
        SkillBases[25U].Price = 1000U;
        SkillBases[26U] = new SkillBase(SkillType.Passive, 0f, 2.5f, 0f, "Death Bomb");
        // Death Bomb keeps chance 1 on every level and adds 100 damage per level; its range of 2.5
        // is the third constructor argument.
        SkillBases[26U].MStats[StatisticsKey.DeathBombChance] = 1f;
        SkillBases[26U].MStats[StatisticsKey.DeathBombDamage] = 100f;
        SkillBases[26U].MlevelStats[StatisticsKey.DeathBombChance] = 0f;
        SkillBases[26U].MlevelStats[StatisticsKey.DeathBombDamage] = 100f;
        SkillBases[26U].PriceType = PriceType.Chaos;
        SkillBases[26U].Price = 1000U;
        // Arrow Bomb's stun chance stays 1 while StunSkillPower grows by 0.4 per level. Its action
        // info uses ArrowTargeting, unlike the non-targeting and range-targeting actives.
        SkillBases[27U] = new SkillBase(SkillType.Active, 0f, 5f, 15f, "Arrow Bomb");
        SkillBases[27U].MStats[StatisticsKey.MagicAttackDamage] = 200f;
        SkillBases[27U].MStats[StatisticsKey.StunChance] = 1f;
        SkillBases[27U].MStats[StatisticsKey.StunSkillPower] = 0.4f;
        SkillBases[27U].MStats[StatisticsKey.ManaConsumption] = 50f;
        SkillBases[27U].MlevelStats[StatisticsKey.ManaConsumption] = 50f;
        SkillBases[27U].MlevelStats[StatisticsKey.MagicAttackDamage] = 200f;
        SkillBases[27U].MlevelStats[StatisticsKey.StunChance] = 0f;
        SkillBases[27U].MlevelStats[StatisticsKey.StunSkillPower] = 0.4f;
        SkillActionInfos[27U] = new SkillActionInfo(TargetingType.ArrowTargeting, "Arrow Bomb");
        SkillBases[27U].PriceType = PriceType.Chaos;
        SkillBases[27U].Price = 1000U;
        SkillBases[28U] = new SkillBase(SkillType.Passive, 0f, 0f, 0f, "Ring of Chaos");
        SkillBases[28U].MStats[StatisticsKey.AttackSpeed] = 0.025f;
        SkillBases[28U].MStats[StatisticsKey.StunChance] = 0.01f;
        // StunPower has a level gain of 0, so only stun chance and attack speed grow with level.
        SkillBases[28U].MStats[StatisticsKey.StunPower] = 1f;
        SkillBases[28U].MlevelStats[StatisticsKey.AttackSpeed] = 0.025f;
        SkillBases[28U].MlevelStats[StatisticsKey.StunChance] = 0.01f;
        SkillBases[28U].MlevelStats[StatisticsKey.StunPower] = 0f;
        SkillBases[28U].PriceType = PriceType.Chaos;
        SkillBases[28U].Price = 1000U;
        SkillBases[29U] = new SkillBase(SkillType.Passive, 0f, 0f, 0f, "Cloak of Darkness");
        SkillBases[29U].MStats[StatisticsKey.ManaRecovery] = 5f;
        SkillBases[29U].MStats[StatisticsKey.AttackSpeed] = 0.025f;
        SkillBases[29U].MlevelStats[StatisticsKey.ManaRecovery] = 5f;
        SkillBases[29U].MlevelStats[StatisticsKey.AttackSpeed] = 0.025f;
        SkillBases[29U].PriceType = PriceType.Chaos;
        SkillBases[29U].Price = 1000U;
        // Arrow Storm's buff stats and mana cost grow per level while AbilityTime stays 5; at
        // level 2 it gives AttackSpeed 0.2, AttackPower 0.3 and Defense 20 for 100 mana.
        SkillBases[30U] = new SkillBase(SkillType.Active, 0f, 0f, 15f, "Arrow Storm");
        SkillBases[30U].MStats[StatisticsKey.AttackSpeed] = 0.1f;
        SkillBases[30U].MStats[StatisticsKey.AttackPower] = 0.15f;
        SkillBases[30U].MStats[StatisticsKey.Defense] = 10f;
        SkillBases[30U].MStats[StatisticsKey.AbilityTime] = 5f;
        SkillBases[30U].MStats[StatisticsKey.ManaConsumption] = 50f;
        SkillBases[30U].MlevelStats[StatisticsKey.AttackSpeed] = 0.1f;
        SkillBases[30U].MlevelStats[StatisticsKey.AttackPower] = 0.15f;
        SkillBases[30U].MlevelStats[StatisticsKey.Defense] = 10f;
        SkillBases[30U].MlevelStats[StatisticsKey.AbilityTime] = 0f;
        SkillBases[30U].MlevelStats[StatisticsKey.ManaConsumption] = 50f;
        SkillActionInfos[30U] = new SkillActionInfo(TargetingType.NonTargeting, "Arrow Storm");
        SkillActionInfos[30U].ActionInfos.Add(new ActionInfo(SkillEventType.Effect, "ArrowStorm", 0));
        SkillBases[30U].PriceType = PriceType.Destruction;
        SkillBases[30U].Price = 1000U;
        SkillBases[31U] = new SkillBase(SkillType.Passive, 0f, 0f, 0f, "Pierce");
        SkillBases[31U].MStats[StatisticsKey.AttackDamage] = 5f;
        SkillBases[31U].MStats[StatisticsKey.PierceChance] = 0.025f;
        SkillBases[31U].MlevelStats[StatisticsKey.AttackDamage] = 5f;
        SkillBases[31U].MlevelStats[StatisticsKey.PierceChance] = 0.025f;
        SkillBases[31U].PriceType = PriceType.Destruction;
        SkillBases[31U].Price = 1000U;
        SkillBases[32U] = new SkillBase(SkillType.Passive, 0f, 0f, 0f, "Power Meteor");
        // Power Meteor keeps its 0.1 chance fixed and adds 50 damage per level.
        SkillBases[32U].MStats[StatisticsKey.PowerMeteorChance] = 0.1f;
        SkillBases[32U].MStats[StatisticsKey.PowerMeteorDamage] = 50f;
        SkillBases[32U].MlevelStats[StatisticsKey.PowerMeteorChance] = 0f;
        SkillBases[32U].MlevelStats[StatisticsKey.PowerMeteorDamage] = 50f;
        SkillBases[32U].PriceType = PriceType.Destruction;
        SkillBases[32U].Price = 1000U;
        SkillBases[33U] = new SkillBase(SkillType.Passive, 0f, 0f, 0f, "Gloves of Destruction");
        SkillBases[33U].MStats[StatisticsKey.Defense] = 5f;
        SkillBases[33U].MStats[StatisticsKey.AttackPower] = 0.025f;
        SkillBases[33U].MlevelStats[StatisticsKey.Defense] = 5f;
        SkillBases[33U].MlevelStats[StatisticsKey.AttackPower] = 0.025f;
        SkillBases[33U].PriceType = PriceType.Destruction;
        SkillBases[33U].Price = 1000U;
        SkillBases[34U] = new SkillBase(SkillType.Passive, 0f, 0f, 0f, "Hell Horn");
        SkillBases[34U].MStats[StatisticsKey.Health] = 5f * HealthValue;
        SkillBases[34U].MStats[StatisticsKey.DamageReflection] = 0.5f;
        SkillBases[34U].MlevelStats[StatisticsKey.Health] = 5f * HealthValue;
        SkillBases[34U].MlevelStats[StatisticsKey.DamageReflection] = 0.5f;
        SkillBases[34U].PriceType = PriceType.Destruction;
        SkillBases[34U].Price = 1000U;
        SkillBases[35U] = new SkillBase(SkillType.Passive, 0f, 0f, 0f, "Glory Crystal");
        SkillBases[35U].MStats[StatisticsKey.Mana] = 5f * ManaValue;
        SkillBases[35U].MStats[StatisticsKey.ManaRecovery] = 5f;
        SkillBases[35U].MlevelStats[StatisticsKey.Mana] = 5f * ManaValue;
        SkillBases[35U].MlevelStats[StatisticsKey.ManaRecovery] = 5f;
        SkillBases[35U].PriceType = PriceType.Destruction;
        SkillBases[35U].Price = 1000U;
        // Index 36 matches QuickDodgeIndex and 37 matches Sprint. Both cost a flat 50 mana, with
        // cooldowns 3 and 0.
        SkillBases[36U] = new SkillBase(SkillType.Active, 0f, 0f, 3f, "");
        SkillBases[36U].MStats[StatisticsKey.ManaConsumption] = 50f;
        SkillBases[36U].MlevelStats[StatisticsKey.ManaConsumption] = 0;
        SkillBases[36U].PriceType = PriceType.None;
        SkillBases[37U] = new SkillBase(SkillType.Active, 0f, 0f, 0f, "");
        SkillBases[37U].MStats[StatisticsKey.ManaConsumption] = 50f;
        SkillBases[37U].MlevelStats[StatisticsKey.ManaConsumption] = 0;
        SkillBases[37U].PriceType = PriceType.None;
        // Skills 100 to 102 fill only TStats, with negative HealthRecovery and zero level gains,
        // so every level returns the same values: -100 with AbilityTime 5, -50 with 5, and -20
        // with 10.
        SkillBases[100U] = new SkillBase(SkillType.Active, 0f, 0f, 0f, "");
        SkillBases[100U].TStats[StatisticsKey.HealthRecovery] = -100f;
        SkillBases[100U].TStats[StatisticsKey.AbilityTime] = 5f;
        SkillBases[100U].TlevelStats[StatisticsKey.HealthRecovery] = 0f;
        SkillBases[100U].TlevelStats[StatisticsKey.AbilityTime] = 0f;
        SkillBases[101U] = new SkillBase(SkillType.Active, 0f, 0f, 0f, "");
        SkillBases[101U].TStats[StatisticsKey.HealthRecovery] = -50f;
        SkillBases[101U].TStats[StatisticsKey.AbilityTime] = 5f;
        SkillBases[101U].TlevelStats[StatisticsKey.HealthRecovery] = 0f;
        SkillBases[101U].TlevelStats[StatisticsKey.AbilityTime] = 0f;
        SkillBases[102U] = new SkillBase(SkillType.Active, 0f, 0f, 0f, "");
        SkillBases[102U].TStats[StatisticsKey.HealthRecovery] = -20f;
        SkillBases[102U].TStats[StatisticsKey.AbilityTime] = 10f;
        SkillBases[102U].TlevelStats[StatisticsKey.HealthRecovery] = 0f;
        SkillBases[102U].TlevelStats[StatisticsKey.AbilityTime] = 0f;
    }    
    /// <summary>
    /// InitCollection and InitScene are not part of this sequence. Among the called methods only
    /// InitQuest appends, so a repeated InitData grows Quests while the keyed tables are
    /// overwritten.
    /// </summary>
    public static void InitData()
    {
        InitQuest();
        InitMonster();
        InitPlayer();
        InitSkill();
    }
    /// <summary>
    /// The branch above MonsterMaxCount separates two stat formulas, so an enum value's position
    /// decides which formula applies. Example with HealthValue 90 and STR 25: types above 24 get 90
    /// * 0.2 * 25 / 1.5 = 300 health and 10 attack damage. Other types get 450 health, 2.5 health
    /// recovery and 17.5 attack damage.
    /// </summary>
    public static void AddSTR(PawnType type, float value)
    {
        PawnStatInfo info = PawnStatInfos[type];
        // The strict > sends MonsterMaxCount itself to the else branch, while LevelUp's doubling
        // test uses <, so a type equal to MonsterMaxCount takes the else formulas here but gets no
        // doubling there.
        if (type > PawnType.MonsterMaxCount)
        {
            // Dividing by 1.5 makes this branch's health two thirds of the other branch's for the
            // same STR.
            info.Stats[StatisticsKey.Health] += HealthValue * 0.2f * value / 1.5f;

            info.Stats[StatisticsKey.AttackDamage] += 0.4f * value;
        }
        else
        {
            // HealthRecovery grows only on this branch; the other branch gets no recovery from
            // STR.
            info.Stats[StatisticsKey.Health] += HealthValue * 0.2f * value;
            info.Stats[StatisticsKey.HealthRecovery] += 0.1f * value;
            info.Stats[StatisticsKey.AttackDamage] += 0.7f * value;
        }
    }
    /// <summary>
    /// Converts AGI into Defense and AttackDamage, splitting on MonsterMaxCount the same way as
    /// AddSTR. 25 AGI gives 5 defense and 10 attack damage on the upper branch, and 20 defense and
    /// 5 attack damage on the other.
    /// </summary>
    public static void AddAGI(PawnType type, float value)
    {
        // Like the other Add helpers, this indexes PawnStatInfos and uses += on Stats, so the type
        // must be registered and its keys created by the reset loop first.
        PawnStatInfo info = PawnStatInfos[type];
        if (type > PawnType.MonsterMaxCount)
        {
            info.Stats[StatisticsKey.Defense] += 0.2f * value;
            info.Stats[StatisticsKey.AttackDamage] += 0.4f * value;
        }
        else
        {
            info.Stats[StatisticsKey.Defense] += 0.8f * value;
            info.Stats[StatisticsKey.AttackDamage] += 0.2f * value;
        }
    }
    /// <summary>
    /// Converts INT into Mana, ManaRecovery and AttackDamage with one formula for every type. With
    /// ManaValue 90, Ghost's 45 INT gives 90 * 0.2 * 45 = 810 mana, 4.5 mana recovery and 31.5
    /// attack damage.
    /// </summary>
    public static void AddINT(PawnType type, float value)
    {
        PawnStatInfo info = PawnStatInfos[type];

        info.Stats[StatisticsKey.Mana] += ManaValue * 0.2f * value;
        info.Stats[StatisticsKey.ManaRecovery] += 0.1f * value;
        info.Stats[StatisticsKey.AttackDamage] += 0.7f * value;
    }
    /// <summary>
    /// Copies a type's template stats into a live pawn, applies a spawn-time boss multiplier, and
    /// fills current HP and MP. It then sets speeds, attack distance and the animator speed
    /// parameters. These multipliers stack on any boss scaling already in the template, and a
    /// bossLevel other than 1 or 2 leaves the copied stats unchanged. pawn.animator must already be
    /// assigned.
    /// </summary>
    public static void PawnStatistics(GamePawn pawn, int bossLevel = 0)
    {
        PawnStatInfo info = PawnStatInfos[pawn.PawnType];
        // Values are written key by key into pawn.Statistics rather than by assigning the
        // template's dictionary.
        foreach (KeyValuePair<StatisticsKey, float> item in info.Stats)
            pawn.Statistics[item.Key] = item.Value;

        // bossLevel 1 multiplies only Health by 5. bossLevel 2 multiplies Health by 10 and adds
        // 0.25 AttackPower, a different bonus from the 0.3 that InitMonsterStatistics uses for the
        // same code.
        if (bossLevel == 1)
            pawn.Statistics[StatisticsKey.Health] *= 5f;
        else if (bossLevel == 2)
        {
            pawn.Statistics[StatisticsKey.Health] *= 10f;
            pawn.Statistics[StatisticsKey.AttackPower] += 0.25f;
        }
        // HP and MP start full, truncated to int, so 450.9 health would start at 450.
        pawn.currHP = (int)pawn.Statistics[StatisticsKey.Health];
        pawn.currMP = (int)pawn.Statistics[StatisticsKey.Mana];

        pawn.RunSpeed = info.RunSpeed;
        // Walk speed is a fifth of run speed, so 7.5 gives 1.5.
        pawn.WalkSpeed = info.RunSpeed * 0.2f;
        pawn.AttackDist = info.AttackDist;

        // The parameters are 1 plus the stat, so an AttackSpeed stat of 0.1 sets the parameter to
        // 1.1 and a negative stat lowers it below 1.
        pawn.animator.SetFloat("AttackSpeed", 1f + pawn.Statistics[StatisticsKey.AttackSpeed]);
        pawn.animator.SetFloat("MoveSpeed", 1f + pawn.Statistics[StatisticsKey.MoveSpeed]);
    }
    /// <summary>
    /// Applies value levels of growth from the actor type's UnitLevelStats to the live actor. Flat
    /// HP, attack, armor and attack speed gains are added when positive, then attribute gains go
    /// through the actor's AddSTR, AddAGI and AddINT, doubled for types below MonsterMaxCount.
    /// LevelStatInfo is read without a null check, and in this file only InitPlayerStatistics sets
    /// it, so the type's template must have been built that way.
    /// </summary>
    public static void LevelUp(GameActor actor, uint value = 1U)
    {
        // Zero levels return before any change, including the AddLevel call.
        if (value == 0U) return;

        PawnStatInfo info = PawnStatInfos[actor.PawnType];

        // Only positive gains are applied, so a zero or negative per-level value is skipped rather
        // than subtracted.
        if (info.LevelStatInfo.LevelUpHP > 0f)
            actor.Statistics[StatisticsKey.Health] += (info.LevelStatInfo.LevelUpHP * value);

        if (info.LevelStatInfo.LevelUpAttack > 0f)
            actor.Statistics[StatisticsKey.AttackDamage] += (info.LevelStatInfo.LevelUpAttack * value);

        if (info.LevelStatInfo.LevelUpArmor > 0f)
            actor.Statistics[StatisticsKey.Defense] += (info.LevelStatInfo.LevelUpArmor * value);

        if (info.LevelStatInfo.LevelUpAttackSpeed > 0f)
            actor.Statistics[StatisticsKey.AttackSpeed] += (info.LevelStatInfo.LevelUpAttackSpeed * value);

        // Ghost's 3 AGI per level over two levels reaches AddAGI as 3 * 2 * stat: 6 when stat
        // stays 1, and 12 when it is 2.
        uint stat = 1U;
        if (actor.PawnType < PawnType.MonsterMaxCount) stat = 2;

        if (info.LevelStatInfo.LevelUpSTR > 0f)
            actor.AddSTR(info.LevelStatInfo.LevelUpSTR * value * stat);

        if (info.LevelStatInfo.LevelUpAGI > 0f)
            actor.AddAGI(info.LevelStatInfo.LevelUpAGI * value * stat);

        if (info.LevelStatInfo.LevelUpINT > 0f)
            actor.AddINT(info.LevelStatInfo.LevelUpINT * value * stat);

        actor.AddLevel(value);
        // AttackSpeed may have changed above, so this parameter is recomputed the same way
        // PawnStatistics sets it; MoveSpeed is not refreshed here.
        actor.animator.SetFloat("AttackSpeed", 1f + actor.Statistics[StatisticsKey.AttackSpeed]);
    }
    /// <summary>
    /// Maps armor to a damage reduction fraction that is 0 at armor 25 and rises toward 1 without
    /// reaching it. Armor 75 gives 1 / 2 = 0.5, and armor 125 gives 2 / 3. Below 25 the result is
    /// negative, -1 at armor 0. Near armor -25 the denominator approaches 0, so the formula only
    /// behaves smoothly above that point.
    /// </summary>
    public static float GetDamageReduction(int armor)
    {
        return (armor - 25) * 0.02f / (1f + 0.02f * (armor - 25));
    }
    /// <summary>
    /// Loads the GUIImage sprite atlas from the gui bundle through AssetBundleManager on every
    /// call, then returns the sprite named by the skill's IconName. An index missing from
    /// SkillBases throws when the icon name is read.
    /// </summary>
    public static Sprite SkillIcon(uint skillIndex) { return AssetBundleManager.LoadAsset<SpriteAtlas>("gui", "GUIImage").GetSprite(SkillBases[skillIndex].IconName); }
    /// <summary>
    /// Looks up any sprite by name in the same atlas, loading it on each call.
    /// </summary>
    public static Sprite Icon(string name) { return AssetBundleManager.LoadAsset<SpriteAtlas>("gui", "GUIImage").GetSprite(name); }
    public static Sprite PriceIcon(PriceType type) { return AssetBundleManager.LoadAsset<SpriteAtlas>("gui", "GUIImage").GetSprite("Soul Fragment"); }
    /// <summary>
    /// Builds the sprite name from the index, so 3 looks up "MAP3".
    /// </summary>
    public static Sprite MapImage(int index) { return AssetBundleManager.LoadAsset<SpriteAtlas>("gui", "GUIImage").GetSprite("MAP" + index.ToString()); }
    /// <summary>
    /// Converts the 26 letter keys to their uppercase letter. Any other key, digits and function
    /// keys included, returns an empty string.
    /// </summary>
    public static string KeyCodeToString(KeyCode keyCode)
    {
        switch (keyCode)
        {
            case KeyCode.Q: return "Q";
            case KeyCode.W: return "W";
            case KeyCode.E: return "E";
            case KeyCode.R: return "R";
            case KeyCode.T: return "T";
            case KeyCode.Y: return "Y";
            case KeyCode.U: return "U";
            case KeyCode.I: return "I";
            case KeyCode.O: return "O";
            case KeyCode.P: return "P";
            case KeyCode.A: return "A";
            case KeyCode.S: return "S";
            case KeyCode.D: return "D";
            case KeyCode.F: return "F";
            case KeyCode.G: return "G";
            case KeyCode.H: return "H";
            case KeyCode.J: return "J";
            case KeyCode.K: return "K";
            case KeyCode.L: return "L";
            case KeyCode.Z: return "Z";
            case KeyCode.X: return "X";
            case KeyCode.C: return "C";
            case KeyCode.V: return "V";
            case KeyCode.B: return "B";
            case KeyCode.N: return "N";
            case KeyCode.M: return "M";
            default: return "";
        }
    }
    /// <summary>
    /// Reverses KeyCodeToString for the same 26 uppercase letters. Matching is case-sensitive, so
    /// "q" and any other unmatched string, including null, return KeyCode.Alpha0.
    /// </summary>
    public static KeyCode StringToKeyCode(string keyCode)
    {
        switch (keyCode)
        {
            case "Q": return KeyCode.Q;
            case "W": return KeyCode.W;
            case "E": return KeyCode.E;
            case "R": return KeyCode.R;
            case "T": return KeyCode.T;
            case "Y": return KeyCode.Y;
            case "U": return KeyCode.U;
            case "I": return KeyCode.I;
            case "O": return KeyCode.O;
            case "P": return KeyCode.P;
            case "A": return KeyCode.A;
            case "S": return KeyCode.S;
            case "D": return KeyCode.D;
            case "F": return KeyCode.F;
            case "G": return KeyCode.G;
            case "H": return KeyCode.H;
            case "J": return KeyCode.J;
            case "K": return KeyCode.K;
            case "L": return KeyCode.L;
            case "Z": return KeyCode.Z;
            case "X": return KeyCode.X;
            case "C": return KeyCode.C;
            case "V": return KeyCode.V;
            case "B": return KeyCode.B;
            case "N": return KeyCode.N;
            case "M": return KeyCode.M;
        }
        return KeyCode.Alpha0;
    }
    /// <summary>
    /// 0(white),1(green),2(blue),3(purple),4(red)
    /// </summary>
    public static string[] GradeColor = new string[5] { "<color=#ffffff>", "<color=#00ff00>", "<color=#379fff>", "<color=#a040ff>", "<color=#ff0000>", };
    /// <summary>
    /// Multiplier for health from STR, collection bonuses and skill bonuses. InitCollection and
    /// InitSkill store the product when they run, so a change must come before them to reach those
    /// tables, while AddSTR reads the current value.
    /// </summary>
    public static int HealthValue = 90;
    /// <summary>
    /// Plays the same role for mana, read by AddINT, InitCollection and Glory Crystal's bonus.
    /// </summary>
    public static int ManaValue = 90;
    public static float HealthRecoveryValue = 1f;
    public static float ManaRecoveryValue = 1f;
    public static uint SkillUpgradeGradeWeight = 500;
    /// <summary>
    /// Refers to SkillBases key 36 as defined in InitSkill; Sprint below refers to key 37.
    /// </summary>
    public static uint QuickDodgeIndex = 36;
    public static uint Sprint = 37;
    public static float AttackWeight = 1.5f;
    public static uint MaxLevel = 10;
    /// <summary>
    /// One template per pawn type, filled by InitMonster and InitPlayer and read by the stat
    /// builders, PawnStatistics and LevelUp, all of which throw for an unregistered type.
    /// </summary>
    public static Dictionary<PawnType, PawnStatInfo> PawnStatInfos = new Dictionary<PawnType, PawnStatInfo>();
    public static Dictionary<PawnType, string> PawnCloneInfos = new Dictionary<PawnType, string>();
    public static Dictionary<uint, SkillActionInfo> SkillActionInfos = new Dictionary<uint, SkillActionInfo>();
    public static Dictionary<uint, SkillBuffEffectInfo> SkillBuffEffectInfos = new Dictionary<uint, SkillBuffEffectInfo>();
    public static Dictionary<uint, PawnType> SkillBuffLines = new Dictionary<uint, PawnType>();
    /// <summary>
    /// Keyed by skill index. InitSkill uses 0 to 37 and 100 to 102, so the keys are not contiguous.
    /// </summary>
    public static Dictionary<uint, SkillBase> SkillBases = new Dictionary<uint, SkillBase>();
    /// <summary>
    /// Holds entries only for skills with a trigger chance; TriggerValue returns 0 for any other
    /// index.
    /// </summary>
    public static Dictionary<uint, TriggerBase> TriggerBases = new Dictionary<uint, TriggerBase>();
    public static List<DefenseInfo> DefenseInfos = new List<DefenseInfo>();
    public static Dictionary<SceneKey, SecneInfo> SceneInfos = new Dictionary<SceneKey, SecneInfo>();
    public static Dictionary<PawnType, List<PawnAbilityInfo>> PawnAbilityInfos = new Dictionary<PawnType, List<PawnAbilityInfo>>();
    /// <summary>
    /// One array per pawn type, with an entry for each PriceType between the bounds passed to
    /// InitDropInfo.
    /// </summary>
    public static Dictionary<PawnType, DropInfo[]> DropInfos = new Dictionary<PawnType, DropInfo[]>();
    /// <summary>
    /// A quest's list position matches its MasterStage and is one more than its Reward dialogue
    /// index.
    /// </summary>
    public static List<QuestInfo> Quests = new List<QuestInfo>();
    public static List<DialoguesItem> Tutorials = new List<DialoguesItem>();
    public static List<CollectionInfo> CollectionInfos = new List<CollectionInfo>();
    #endregion

    #region Class
    /// <summary>
    /// Per-level growth for a pawn type. LevelUp applies LevelUpHP, LevelUpAttack, LevelUpArmor,
    /// LevelUpAttackSpeed and the three attribute gains; it does not read LevelUpAccuracy or
    /// LevelUpAvoidability.
    /// </summary>
    public class UnitLevelStats
    {
        public float LevelUpHP, LevelUpArmor, LevelUpAttack, LevelUpAttackSpeed, LevelUpAccuracy, LevelUpAvoidability;

        public float LevelUpSTR, LevelUpAGI, LevelUpINT;
        /// <summary>
        /// The optional parameters run HP, attack, armor, attack speed, accuracy, avoidability,
        /// which differs from the field declaration order above, so positional arguments must
        /// follow this list.
        /// </summary>
        public UnitLevelStats(float levelSTR, float levelAGI, float levelINT,
                              float upHP = 0f,
                              float upAttack = 0f,
                              float upArmor = 0f,
                              float upAttackSpeed = 0f,
                              float upAccuracy = 0f,
                              float upAvoidability = 0f)
        {
            LevelUpHP = upHP;
            LevelUpArmor = upArmor;
            LevelUpAttack = upAttack;
            LevelUpAttackSpeed = upAttackSpeed;
            LevelUpAccuracy = upAccuracy;
            LevelUpAvoidability = upAvoidability;

            LevelUpSTR = levelSTR;
            LevelUpAGI = levelAGI;
            LevelUpINT = levelINT;
        }
    }
    /// <summary>
    /// Shared template for one pawn type: stats built by the init methods, speeds, asset names and
    /// item drop rates. PawnStatistics copies the Stats values into each live pawn, so editing a
    /// template affects pawns set up afterward but not ones already built.
    /// </summary>
    public class PawnStatInfo
    {
        public UnitLevelStats LevelStatInfo;
        public uint Exp;

        public Dictionary<StatisticsKey, float> Stats = new Dictionary<StatisticsKey, float>();
        public float RunSpeed, AttackDist;
        public string PrefabName, BundleName, IconName;
        public List<ItemDropInfo> ItemDropInfos = new List<ItemDropInfo>();

        public PawnStatInfo(string bundleName, string prefabName, string iconName)
        {
            BundleName = bundleName;
            PrefabName = prefabName;
            IconName = iconName;
        }
        /// <summary>
        /// Appends one drop entry. The itemIndex array is stored by reference, so later changes to
        /// the caller's array show up in the entry.
        /// </summary>
        public void AddItemRate(uint[] itemIndex, uint itemRate)
        {
            // info is a struct local, so both fields must be assigned before Add copies it into
            // the list.
            ItemDropInfo info;
            info.Itemindex = itemIndex;
            info.ItemRate = itemRate;

            ItemDropInfos.Add(info);
        }
        public struct ItemDropInfo
        {
            public uint[] Itemindex;
            public uint ItemRate;
        }
    }
    /// <summary>
    /// One step of a skill's action sequence. In InitSkill, Param1 carries an effect name and
    /// Param2 is 0, and Percentage defaults to 1.
    /// </summary>
    public class ActionInfo
    {
        public SkillEventType EventType;
        public string Param1;
        public int Param2;
        public float Percentage;
        public ActionInfo(SkillEventType et, string param1, int param2, float percentage = 1f)
        {
            EventType = et;
            Param1 = param1;
            Param2 = param2;
            Percentage = percentage;
        }
    }
    /// <summary>
    /// Targeting mode and animation name for a skill, plus its ordered ActionInfos. InitSkill adds
    /// actions only for Health Potion and Arrow Storm.
    /// </summary>
    public class SkillActionInfo
    {
        public string AnimName;
        public TargetingType TargetingType;
        public List<ActionInfo> ActionInfos = new List<ActionInfo>();
        public SkillActionInfo(TargetingType targetType, string animName)
        {
            TargetingType = targetType;
            AnimName = animName;
        }
    }
    /// <summary>
    /// The -1 initializer is replaced on every construction by the constructor argument.
    /// </summary>
    public class SkillBuffEffectInfo
    {
        public string EffectName;
        public int ShapeIndex = -1;
        public SkillBuffEffectInfo(string effectName, int shapeIndex)
        {
            EffectName = effectName;
            ShapeIndex = shapeIndex;
        }
    }
    /// <summary>
    /// Static definition of one skill. MStats and TStats hold level-1 values, chosen by the isMy
    /// flag of StatisticValue and GetSkillStat, and MlevelStats and TlevelStats hold per-level
    /// additions. A level table needs each key of its base table, or those methods throw at level 2
    /// and above.
    /// </summary>
    public class SkillBase
    {
        public SkillType SkillType;
        public float SkillDist, SkillRange;
        public float Cooltime;
        public string IconName;
        public bool IsOverlap;
        public PriceType PriceType;
        public uint Price;
        public Dictionary<StatisticsKey, float> MStats = new Dictionary<StatisticsKey, float>(), TStats = new Dictionary<StatisticsKey, float>(),
            MlevelStats = new Dictionary<StatisticsKey, float>(), TlevelStats = new Dictionary<StatisticsKey, float>();
        public SkillBase(SkillType skillType, float skillDist, float skillRange, float coolTime, string iconName)
        {
            SkillType = skillType;
            SkillDist = skillDist;
            SkillRange = skillRange;
            Cooltime = coolTime;
            IconName = iconName;
            // IsOverlap starts false, and nothing in InitSkill changes it.
            IsOverlap = false;
        }
    }
    /// <summary>
    /// Base chance and per-level increase, combined by TriggerValue as Chance + LevelChance *
    /// (level - 1).
    /// </summary>
    public class TriggerBase
    {
        public float Chance;
        public float LevelChance;
        public TriggerBase(float chance, float levelChance)
        {
            Chance = chance;
            LevelChance = levelChance;
        }
    }
    /// <summary>
    /// One spawn group in a wave. AddStage derives SpawnTime so that SpawnCount / BurstCount
    /// intervals fill the time after FirstTime.
    /// </summary>
    public class DefenseStageInfo
    {
        public float FirstTime, SpawnTime;
        public int SpawnCount, BurstCount;
        public PawnType[] Type;
    }
    /// <summary>
    /// A wave layout: Timer, which must be set before stages are added, and the spawn groups built
    /// by AddStage.
    /// </summary>
    public class DefenseInfo
    {
        public float Timer;
        /// <summary>
        /// Adds one spawn group. With spawnTimer left at 0, the spacing is (Timer - firstTime)
        /// divided by spawnCount / burstCount in integer division; a nonzero spawnTimer is used as
        /// given. For Timer 30, spawnCount 10, burstCount 2 and firstTime 5, the spacing is 25 / 5
        /// = 5.
        /// </summary>
        public void AddStage(int spawnCount, PawnType[] type, int burstCount = 1, float firstTime = 0f, float spawnTimer = 0f)
        {
            DefenseStageInfo info = new DefenseStageInfo();
            info.FirstTime = firstTime;
            if (spawnTimer == 0f)
            {
                int c = spawnCount;
                // If burstCount exceeds spawnCount, or spawnCount is 0, c becomes 0 and the float
                // division gives an infinite or NaN spacing instead of throwing.
                if (burstCount > 1) c /= burstCount;
                info.SpawnTime = (Timer - firstTime) / c;
            }
            else
                info.SpawnTime = spawnTimer;
            info.SpawnCount = spawnCount;
            info.Type = type;
            info.BurstCount = burstCount;
            StageInfos.Add(info);
        }
        /// <summary>
        /// Field initializers run before any constructor code, so StageInfos exists by the first
        /// AddStage even though it is declared after the method.
        /// </summary>
        public List<DefenseStageInfo> StageInfos = new List<DefenseStageInfo>();
    }
    public class SecneInfo
    {
        public string SceneName;
    }
    public class PawnAbilityInfo
    {
        public AbilityType Type;
        public int Index, ShortKey;
        public PawnAbilityInfo(AbilityType type, int index, int shortKey)
        {
            Type = type;
            Index = index;
            ShortKey = shortKey;
        }
    }
    /// <summary>
    /// Coin range for one PriceType; InitDropInfo sets Min to a quarter of Max, rounded down.
    /// </summary>
    public class DropInfo
    {
        public PriceType Type;
        public int Min, Max;
        public DropInfo(PriceType type, int min, int max)
        {
            Type = type;
            Min = min;
            Max = max;
        }
    }
    /// <summary>
    /// Index points into the dialogue set of its Type. InitQuest numbers Hunter and Leader lines
    /// with one shared counter and Reward lines by quest.
    /// </summary>
    public class DialoguesItem
    {
        public DialoguesType Type;
        public int Index;
        public DialoguesItem(DialoguesType type, int index)
        {
            Type = type;
            Index = index;
        }
    }
    /// <summary>
    /// Target types, required kills, reward and stage number for one quest. MonsterTypes may be
    /// null, as in the last quest InitQuest adds.
    /// </summary>
    public class QuestInfo
    {
        public PawnType[] MonsterTypes;
        public int KillCount;
        public uint Reward;
        public int MasterStage;
        public List<DialoguesItem> Dialogues = new List<DialoguesItem>();
        public QuestInfo(PawnType[] monsterTypes, int kills, uint reward, int masterStage)
        {
            MonsterTypes = monsterTypes;
            KillCount = kills;
            Reward = reward;
            MasterStage = masterStage;
        }
    }
    public class CollectionInfo
    {
        public StatisticsKey Stat;
        public float Value;
        public CollectionInfo(StatisticsKey stat, float value)
        {
            Stat = stat;
            Value = value;
        }
    }
    #endregion
}
