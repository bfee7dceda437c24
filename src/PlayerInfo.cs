using System;
using System.IO;
using UnityEngine;

/// <summary>
/// Saved progress of the player: quest, kills, unlocked stage, HP and MP, resources, skill levels
/// and the four equipped skills.
/// </summary>
[Serializable]
public class IngameData
{
    public string Version;
    public int QuestIndex;
    public int QuestKills;
    public int StageIndex;
    public int CurrHP;
    public int CurrMP;
    public uint Resources;
    /// <summary> Skills 0 to 35, then the quick dodge (36) and the sprint (37). </summary>
    public uint[] SkillLevels = new uint[38];
    public uint[] EquipSkills = new uint[4];
}

/// <summary>
/// The player's settings, session flags and saved progress; the progress is kept as JSON under
/// persistentDataPath, one file per SaveDataKey.
/// </summary>
public class PlayerInfo : Singleton<PlayerInfo>
{
    public static LanguageKey CurrLanguage;
    /// <summary> 0 to 100. </summary>
    public static float SoundVolume;
    /// <summary> 0 to 2. </summary>
    public static float MousesSensitivity;
    public static bool IsEffectSound;
    public static bool IsBackgroundSound;
    public static bool IsGameEnd;
    public static bool IsPause;
    public static bool IsInit;
    public static bool IsDefense;
    public static GameInfo GameInfo;
    /// <summary> A save written under another version is not loaded. </summary>
    public static string Version = "1.0";

    public PlayerPawn Player;
    public IngameData ingameData = new IngameData();

    /// <summary>
    /// Pauses or resumes every active actor of the field.
    /// </summary>
    public static void Pause(bool isPause)
    {
        IsPause = isPause;
        if (GameInfo != null)
        {
            GameInfo.Pause(isPause);
        }
    }

    static string SavePath(SaveDataKey key)
    {
        return Application.persistentDataPath + "/" + key.ToString() + ".FI";
    }

    /// <summary>
    /// False when there is no save or it cannot be read; ingameData is then left as it was.
    /// </summary>
    public bool LoadData(SaveDataKey key)
    {
        if (!File.Exists(SavePath(key)))
        {
            return false;
        }
        IngameData data = null;
        try
        {
            data = JsonUtility.FromJson<IngameData>(File.ReadAllText(SavePath(key)));
        }
        catch (ArgumentException)
        {
        }
        if (data == null || data.SkillLevels == null || data.EquipSkills == null)
        {
            return false;
        }
        ingameData = data;
        return true;
    }

    public void SaveData(SaveDataKey key)
    {
        Directory.CreateDirectory(Application.persistentDataPath);
        File.WriteAllText(SavePath(key), JsonUtility.ToJson(ingameData));
    }

    /// <summary>
    /// A new game: first quest, no map unlocked, full HP and MP, no skills learned and the four
    /// active skills in the slots.
    /// </summary>
    public void InitPlayer()
    {
        ingameData = new IngameData();
        ingameData.Version = Version;
        ingameData.CurrHP = (int)GameData.PawnStatInfos[PawnType.Ghost].Stats[StatisticsKey.Health];
        ingameData.CurrMP = (int)GameData.PawnStatInfos[PawnType.Ghost].Stats[StatisticsKey.Mana];

        int slot = 0;
        for (uint i = 0; i < 36 && slot < ingameData.EquipSkills.Length; i++)
        {
            if (GameData.SkillBases[i].SkillType == SkillType.Active)
            {
                ingameData.EquipSkills[slot++] = i;
            }
        }
        SaveData(SaveDataKey.IngameData);
    }

    /// <summary>
    /// Each level costs SkillUpgradeGradeWeight more than the one before, e.g. 1000, 1500, 2000.
    /// </summary>
    public uint SkillUpgradePrice(uint skillIndex)
    {
        return GameData.SkillBases[skillIndex].Price + ingameData.SkillLevels[skillIndex] * GameData.SkillUpgradeGradeWeight;
    }

    public bool SkillUpgrade(uint skillIndex)
    {
        uint price = SkillUpgradePrice(skillIndex);
        if (ingameData.SkillLevels[skillIndex] >= GameData.MaxLevel || ingameData.Resources < price)
        {
            return false;
        }
        ingameData.Resources -= price;
        ingameData.SkillLevels[skillIndex]++;
        UpdatePlayer();
        SaveData(SaveDataKey.IngameData);
        return true;
    }

    /// <summary>
    /// Unlearns the skill and gives back what its levels cost.
    /// </summary>
    public void SkillInit(uint skillIndex)
    {
        while (ingameData.SkillLevels[skillIndex] > 0)
        {
            ingameData.SkillLevels[skillIndex]--;
            ingameData.Resources += SkillUpgradePrice(skillIndex);
        }
        UpdatePlayer();
        SaveData(SaveDataKey.IngameData);
    }

    /// <summary>
    /// Rebuilds the player's stats from the skill levels, keeping its current HP and MP.
    /// </summary>
    void UpdatePlayer()
    {
        if (Player == null)
        {
            return;
        }
        ingameData.CurrHP = Player.currHP;
        ingameData.CurrMP = Player.currMP;
        Player.InitStatistics();
    }

    public void EquipSkillMove(int from, int to)
    {
        uint skill = ingameData.EquipSkills[to];
        ingameData.EquipSkills[to] = ingameData.EquipSkills[from];
        ingameData.EquipSkills[from] = skill;
        SaveData(SaveDataKey.IngameData);
    }

    /// <summary>
    /// Pays the quest's reward, moves on to the next quest and unlocks the map after the quest's
    /// stage.
    /// </summary>
    public void QuestComplete(int questIndex)
    {
        ingameData.Resources += GameData.Quests[questIndex].Reward;
        ingameData.QuestIndex = questIndex + 1;
        ingameData.QuestKills = 0;
        ingameData.StageIndex = Math.Max(ingameData.StageIndex, GameData.Quests[questIndex].MasterStage + 1);
        SaveData(SaveDataKey.IngameData);
    }

    /// <summary>
    /// Counts the kill for the current quest when the monster is one of its types, up to its
    /// KillCount, and pays the monster's drops times its DropBonus.
    /// </summary>
    public void MonsterKill(MonsterPawn pawn)
    {
        GameData.QuestInfo quest = GameData.Quests[ingameData.QuestIndex];
        if (quest.MonsterTypes != null && Array.IndexOf(quest.MonsterTypes, pawn.PawnType) >= 0 && ingameData.QuestKills < quest.KillCount)
        {
            ingameData.QuestKills++;
            Window_Quest window = Singleton<GUIController>.Instance.GetOpenWindow(WindowKey.Quest) as Window_Quest;
            if (window != null)
            {
                window.UpdateQuestProgress();
            }
        }

        if (!GameData.DropInfos.ContainsKey(pawn.PawnType) || GameInfo == null)
        {
            return;
        }
        foreach (GameData.DropInfo drop in GameData.DropInfos[pawn.PawnType])
        {
            uint value = (uint)UnityEngine.Random.Range(drop.Min, drop.Max + 1) * pawn.DropBonus;
            ingameData.Resources += value;
            GameInfo.ingame.AddResource(pawn, value, drop.Type);
        }
        GameInfo.ingame.UpdateResources();
        GameInfo.ingame.UpdateMark();
    }

    /// <summary>
    /// The player comes back with full HP and MP.
    /// </summary>
    public void PlayerDeath()
    {
        ingameData.CurrHP = (int)Player.Statistics[StatisticsKey.Health];
        ingameData.CurrMP = (int)Player.Statistics[StatisticsKey.Mana];
        SaveData(SaveDataKey.IngameData);
    }
}
