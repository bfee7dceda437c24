/*
 * Checks PlayerInfo's save handling and progress rules on a player freshly set up by InitPlayer
 * after a reset and a data load. Save tests write or delete IngameData.FI and then start through
 * Play.ToLobby.
 */
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>The player's saved progress: new players, kept saves, refused upgrades and capped kills.</summary>
public class PlayerInfoTests
{
    readonly PlayerInfo info;

    public PlayerInfoTests()
    {
        Play.Reset();
        GameData.InitData();
        info = Singleton<PlayerInfo>.Instance;
        info.InitPlayer();
    }

    [Theory]
    [InlineData(null)]
    [InlineData("{ not json")]
    [InlineData("{\"Version\":\"0.1\",\"QuestIndex\":5,\"SkillLevels\":[],\"EquipSkills\":[]}")]
    public void AMissingCorruptOrOldSaveMakesANewPlayer(string save)
    {
        // The rows leave no file, a file that is not JSON, or a file with an older Version and
        // empty arrays. Each must give a new player at quest 0 with PlayerInfo.Version and the
        // language window open.
        File.Delete(Application.persistentDataPath + "/IngameData.FI");
        if (save != null)
            File.WriteAllText(Application.persistentDataPath + "/IngameData.FI", save);

        Play.ToLobby();

        Assert.NotNull(Play.Window(WindowKey.Languages));
        Assert.Equal(0, Singleton<PlayerInfo>.Instance.ingameData.QuestIndex);
        Assert.Equal(PlayerInfo.Version, Singleton<PlayerInfo>.Instance.ingameData.Version);
    }

    [Fact]
    public void ASaveOfThisVersionIsKeptAtTheStart()
    {
        info.ingameData.QuestIndex = 2;
        info.SaveData(SaveDataKey.IngameData);
        // The in-memory data is replaced, so quest index 2 can only come back from the file.
        info.ingameData = new IngameData();

        Play.ToLobby();

        Assert.Null(Play.Window(WindowKey.Languages));
        Assert.Equal(2, Singleton<PlayerInfo>.Instance.ingameData.QuestIndex);
    }

    [Fact]
    public void SkillUpgradeChecksThePriceAndTheMaximumLevel()
    {
        // Level 0 to 1 costs 1000. With 999 the upgrade is refused and the level stays 0. With
        // 3000 it succeeds, leaving 2000, and the next level then costs 1500.
        Assert.Equal(1000u, info.SkillUpgradePrice(16));
        info.ingameData.Resources = 999;
        Assert.False(info.SkillUpgrade(16));
        Assert.Equal(0u, info.ingameData.SkillLevels[16]);

        info.ingameData.Resources = 3000;
        Assert.True(info.SkillUpgrade(16));
        Assert.Equal(1u, info.ingameData.SkillLevels[16]);
        Assert.Equal(2000u, info.ingameData.Resources);
        Assert.Equal(1500u, info.SkillUpgradePrice(16));

        // At GameData.MaxLevel the upgrade is refused even with 1000000 resources, and nothing is
        // charged.
        info.ingameData.SkillLevels[16] = GameData.MaxLevel;
        info.ingameData.Resources = 1000000;
        Assert.False(info.SkillUpgrade(16));
        Assert.Equal(1000000u, info.ingameData.Resources);
    }

    [Fact]
    public void KillsCountOnlyTheQuestsMonstersUpToItsGoal()
    {
        MonsterPawn kobold = new GameObject("Kobold").AddComponent<MonsterPawn>();
        kobold.PawnType = PawnType.Kobold;
        MonsterPawn goblin = new GameObject("Goblin").AddComponent<MonsterPawn>();
        goblin.PawnType = PawnType.Goblin;

        // A goblin is not the first quest's target and adds nothing. Twelve kobold kills go past
        // the goal, and the count must stop at KillCount.
        info.MonsterKill(goblin);
        Assert.Equal(0, info.ingameData.QuestKills);

        for (int i = 0; i < 12; i++)
            info.MonsterKill(kobold);
        Assert.Equal(GameData.Quests[0].KillCount, info.ingameData.QuestKills);
    }
}
