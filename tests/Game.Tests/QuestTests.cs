/*
 * Walks the quest flow in the Quest window: the tutorial intro, the leader's dialogue once kills
 * reach the goal, the paid reward and the next quest. Panels are driven by clicking named child
 * paths and checked with Shown. Pause, IsQuest and the progress line are read after each step.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Quests (job 15): the tutorial's intro, the leader's dialogue, the reward and the next quest.</summary>
public class QuestTests
{
    public QuestTests()
    {
        Play.Reset();
    }

    /// <summary>
    /// activeSelf is the node's own flag, so a child counts as shown even when a hidden parent
    /// keeps it off screen.
    /// </summary>
    static bool Shown(WindowBase window, params string[] path)
    {
        return WindowBase.FindChildByTreePath(window.transform, path).gameObject.activeSelf;
    }

    [Fact]
    public void TheTutorialIntroLeadsToTheFirstQuestAndItsProgressLine()
    {
        Field.Start(SceneKey.Tutorial);
        WindowBase quest = Play.Window(WindowKey.Quest);
        Assert.True(Shown(quest, "Intro"));
        Assert.True(PlayerInfo.IsPause);
        Assert.Null(Play.Window(WindowKey.Ingame));

        // The intro has three pages. After the third Next, the quest window must show the first
        // quest and the in-game window must open.
        for (int page = 0; page < 3; page++)
            Play.Click(quest, "Intro", "Next");
        Assert.True(Shown(quest, "QuestWindow"));
        Assert.Equal(Localize_Quest.QuestHead(0), Play.Find<Text>(quest, "QuestWindow", "QuestName").text);
        Assert.NotNull(Play.Window(WindowKey.Ingame));

        Play.Click(quest, "QuestWindow", "Ok");
        Assert.False(PlayerInfo.IsPause);
        Assert.True(Shown(quest, "Tutorial"));
        Assert.EndsWith("(0/10)", Play.Find<Text>(quest, "QuestProgress").text);
    }

    [Fact]
    public void TheLeaderTalksWhenTheQuestIsDonePaysTheRewardAndGivesTheNextQuest()
    {
        Field.Start(SceneKey.Castle, progress => progress.QuestKills = 10);
        WindowBase quest = Play.Window(WindowKey.Quest);

        // With the quest done, moving the player to (-10, 0, 1) opens the leader's dialogue after
        // one frame and sets IsQuest.
        Field.Player.transform.position = new Vector3(-10, 0, 1);
        Play.Frames(1);
        Assert.True(Shown(quest, "QuestDialogue"));
        Assert.True(Shown(quest, "QuestDialogue", "BG", "LeaderIcon"));
        Assert.True(PlayerInfo.GameInfo.PC.IsQuest);

        Play.Click(quest, "QuestDialogue", "BG", "Next");
        Assert.True(Shown(quest, "QuestReward"));
        IngameData progress = Singleton<PlayerInfo>.Instance.ingameData;
        // The reward is paid on Next: 1000 resources, quest index 1 and stage 1, with the
        // inventory showing "1,000" with a group separator.
        Assert.Equal(1000u, progress.Resources);
        Assert.Equal(1, progress.QuestIndex);
        Assert.Equal(1, progress.StageIndex);
        Assert.Equal("1,000", Play.Find<Text>(Play.Window(WindowKey.Ingame), "Inventory", "Soul Fragment", "Text").text);

        Play.Click(quest, "QuestReward", "Ok");
        // The next quest's dialogue can run several pages, so Next is clicked until the dialogue
        // hides.
        while (Shown(quest, "QuestDialogue"))
            Play.Click(quest, "QuestDialogue", "BG", "Next");
        Assert.True(Shown(quest, "QuestWindow"));
        Assert.Equal(Localize_Quest.QuestHead(1), Play.Find<Text>(quest, "QuestWindow", "QuestName").text);
        Play.Click(quest, "QuestWindow", "Ok");
        Assert.False(PlayerInfo.GameInfo.PC.IsQuest);
        Assert.EndsWith("(0/20)", Play.Find<Text>(quest, "QuestProgress").text);
    }

    [Fact]
    public void AKillCountsTowardTheQuestAndItsDropsArePaidAndShown()
    {
        Field.Start(SceneKey.MeadowOfWind_Infested);
        MonsterPawn kobold = Field.Spawn(PawnType.Kobold, new Vector3(0, 0, 3));
        Transform numbers = WindowBase.FindChildByTreePath(Play.Window(WindowKey.Ingame).transform, "FontParent");

        // A hit for the kobold's full current HP kills it in one blow.
        kobold.Hit(Field.Player, kobold.currHP, 0f);

        IngameData progress = Singleton<PlayerInfo>.Instance.ingameData;
        Assert.Equal(1, progress.QuestKills);
        Assert.EndsWith("(1/10)", Play.Find<Text>(Play.Window(WindowKey.Quest), "QuestProgress").text);
        // A kobold drops one of 12 to 48 of each of the six kinds.
        Assert.InRange(progress.Resources, 6u * 12, 6u * 48);
        Assert.Equal(string.Format("{0:#,###0}", progress.Resources), Play.Find<Text>(Play.Window(WindowKey.Ingame), "Inventory", "Soul Fragment", "Text").text);
        // One frame later FontParent is expected to hold six children, the same count as the drop
        // kinds.
        Play.Frames(1);
        Assert.Equal(6, numbers.childCount);
    }
}
