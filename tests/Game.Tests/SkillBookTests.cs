/*
 * Plays the skill book, the ranking and the hotkey bar through their UI, clicking buttons by their
 * tree paths inside the windows. UpgradeTheCrossbow sets up the shared case: a castle start with
 * chosen resources and one upgrade of the first skill. The upgrade and reset tests then check that
 * case from both sides, and the ranking tests go to the lobby to read the posted score.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

/// <summary>The skill book (job 16) with the score it posts to the ranking (Steam), and the hotkey slots (job 17).</summary>
public class SkillBookTests
{
    /// <summary>
    /// Resets the game before each test; the dash test relies on no score surviving from an earlier
    /// one.
    /// </summary>
    public SkillBookTests()
    {
        Play.Reset();
    }

    /// <summary>In the Castle with the resources: the book opened, its first skill (the crossbow, +10 attack) upgraded.</summary>
    static WindowBase UpgradeTheCrossbow(uint resources, out float attack)
    {
        // The callback sets the starting resources in the progress the castle is started with.
        Field.Start(SceneKey.Castle, progress => progress.Resources = resources);
        WindowBase ingame = Play.Window(WindowKey.Ingame);
        // The attack is read before any upgrade, so callers can compare against it.
        attack = Field.Player.Statistics[StatisticsKey.AttackDamage];
        Play.Click(ingame, "Main", "Skills");
        Play.Click(ingame, "Skills", "Scroll View", "Viewport", "Content", "Skill1", "Bg");
        Play.Click(ingame, "Skills", "TooltipBg", "Upgrade", "Active");
        return ingame;
    }

    [Fact]
    public void AnUpgradeSpendsRaisesRefreshesAndPostsTheScoreThatTheRankingShows()
    {
        float attack;
        WindowBase ingame = UpgradeTheCrossbow(5000, out attack);

        Assert.Equal(1u, Singleton<PlayerInfo>.Instance.ingameData.SkillLevels[0]);
        // Falling from 5000 to 4000 shows the upgrade to level 1 costs 1000, which the reset test
        // later refunds.
        Assert.Equal(4000u, Singleton<PlayerInfo>.Instance.ingameData.Resources);
        Assert.Equal(attack + 10, Field.Player.Statistics[StatisticsKey.AttackDamage]);
        // The shown value is the damage times one plus the attack power, cut to an int: with
        // damage 20 and power 0.5, 20 * 1.5 gives 30.
        Assert.Equal(((int)((attack + 10) * (1 + Field.Player.Statistics[StatisticsKey.AttackPower]))).ToString(), Play.Find<Text>(ingame, "Main", "AttackDamage", "Value").text);
        // Once a skill has a level, the reset button appears.
        Assert.True(WindowBase.FindChildByTreePath(ingame.transform, "Skills", "TooltipBg", "SkillInit").gameObject.activeSelf);
        Play.Frames(10);

        Play.Click(ingame, "Skills", "Close");
        Singleton<GameEngine>.Instance.ChangedScene(SceneKey.Lobby);
        Play.Until(() => Play.Window(WindowKey.Lobby) != null);
        Play.Click(Play.Window(WindowKey.Lobby), "Main", "Ranking");
        WindowBase ranking = Play.Window(WindowKey.Ranking);
        Play.Frames(10);

        // One upgrade ranks the player first with a score of 1.
        Assert.Equal("1", Play.Find<Text>(ranking, "Rank_Current", "Ranking").text);
        Assert.Equal("1", Play.Find<Text>(ranking, "Rank_Current", "Score").text);
        Transform first = WindowBase.FindChildByTreePath(ranking.transform, "Scroll View", "Viewport", "Content").GetChild(0);
        Assert.True(first.gameObject.activeSelf);
        // The first row of the list is the player's own, shown under the same name.
        Assert.Equal(Play.Find<Text>(ranking, "Rank_Current", "Name").text, first.Find("Name").GetComponent<Text>().text);
    }

    [Fact]
    public void WithNoScoreYetTheOwnRowShowsADash()
    {
        Play.ToLobby();

        Play.Click(Play.Window(WindowKey.Lobby), "Main", "Ranking");
        Play.Frames(10);

        Assert.Equal("-", Play.Find<Text>(Play.Window(WindowKey.Ranking), "Rank_Current", "Ranking").text);
    }

    [Fact]
    public void AResetUnlearnsRefundsAndRefreshes()
    {
        float attack;
        WindowBase ingame = UpgradeTheCrossbow(1000, out attack);

        // Starting with 1000, exactly the upgrade cost, the resources drop to 0, and the reset
        // gives all 1000 back.
        Play.Click(ingame, "Skills", "TooltipBg", "SkillInit");

        Assert.Equal(0u, Singleton<PlayerInfo>.Instance.ingameData.SkillLevels[0]);
        Assert.Equal(1000u, Singleton<PlayerInfo>.Instance.ingameData.Resources);
        Assert.Equal(attack, Field.Player.Statistics[StatisticsKey.AttackDamage]);
        // With no levels left, the reset button hides again.
        Assert.False(WindowBase.FindChildByTreePath(ingame.transform, "Skills", "TooltipBg", "SkillInit").gameObject.activeSelf);
    }

    [Fact]
    public void DraggingAHotkeySlotOntoAnotherSwapsTheirSkills()
    {
        Field.Start(SceneKey.Castle);
        UISlotSkill first = Play.Find<UISlotSkill>(Play.Window(WindowKey.Ingame), "Main", "Hotkey", "Skill1");
        UISlotSkill third = Play.Find<UISlotSkill>(Play.Window(WindowKey.Ingame), "Main", "Hotkey", "Skill3");
        // The drag event names the first slot as the dragged object, as the event system would.
        PointerEventData drag = new PointerEventData { pointerDrag = first.gameObject };

        first.OnBeginDrag(drag);
        Assert.NotNull(Play.Window(WindowKey.DragIcon));
        third.OnDrop(drag);
        first.OnEndDrag(drag);

        // Slots 1 and 3 swapped their skills, 10 and 27, and 16 and 30 stay in place.
        Assert.Equal(new uint[] { 27, 16, 10, 30 }, Singleton<PlayerInfo>.Instance.ingameData.EquipSkills);
        Assert.Equal(27u, first.SkillIndex);
        Assert.Equal(10u, third.SkillIndex);
        Play.Frames(1);
        // The dragged object reference is empty a frame after the drag ends.
        Assert.Null(first.currentDraggedObject);
    }
}
