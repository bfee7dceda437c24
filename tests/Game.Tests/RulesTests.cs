/*
 * Checks the game's core rules in isolation, each test starting from a reset game. The window
 * tests read the depth the GUI controller gives each open window. The data tests first load the
 * tables with GameData.InitData and then read waves, drops, level growth and skill stats straight
 * from them.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>The rules the jobs rest on: the window stack, tree paths, defence waves, levels, skill stats.</summary>
public class RulesTests
{
    /// <summary>
    /// Runs before every test, so no window, data or pawn carries over from one test into the next.
    /// </summary>
    public RulesTests()
    {
        Play.Reset();
    }

    [Fact]
    public void WindowsStackByDepthAndCloseFromTheTop()
    {
        Play.LoadGui();
        GUIController gui = Singleton<GUIController>.Instance;
        WindowBase a = gui.RegistWindow<WindowBase>("Loading", WindowKey.Loading);
        WindowBase b = gui.RegistWindow<WindowBase>("DragIcon", WindowKey.DragIcon);
        WindowBase c = gui.RegistWindow<WindowBase>("Menu", WindowKey.Menu);
        gui.OpenWindow(WindowKey.Loading);
        gui.OpenWindow(WindowKey.DragIcon);
        gui.OpenWindow(WindowKey.Menu);
        // Each opened window sits 100 above the one below it, and the first opened sits at 100.
        Assert.Equal(new[] { 100, 200, 300 }, new[] { a.GetDepth(), b.GetDepth(), c.GetDepth() });

        // Reopening moves a window to the top and lowers the ones above it.
        gui.OpenWindow(WindowKey.Loading);
        // Loading jumps from 100 to 300, and DragIcon and Menu each drop by 100 to fill its old
        // place.
        Assert.Equal(new[] { 300, 100, 200 }, new[] { a.GetDepth(), b.GetDepth(), c.GetDepth() });

        // Closing lowers the windows above the closed one.
        Assert.True(gui.CloseWindow(WindowKey.DragIcon));
        Assert.False(b.gameObject.activeSelf);
        // DragIcon was lowest at 100, so both others drop 100: Loading goes from 300 to 200 and
        // Menu from 200 to 100.
        Assert.Equal(new[] { 200, 100 }, new[] { a.GetDepth(), c.GetDepth() });

        // A window that may not close refuses, and CloseWindowLast passes over it.
        a.IsClose = false;
        Assert.False(gui.CloseWindow(WindowKey.Loading));
        // Loading is on top but refuses, so the first call closes Menu beneath it; the second
        // finds nothing closable left and returns false.
        Assert.True(gui.CloseWindowLast());
        Assert.Null(gui.GetOpenWindow(WindowKey.Menu));
        Assert.False(gui.CloseWindowLast());
        Assert.NotNull(gui.GetOpenWindow(WindowKey.Loading));
    }

    [Fact]
    public void TreePathsIgnoreCaseAndStopAtAMissingLevel()
    {
        GameObject root = new GameObject("Root");
        GameObject child = new GameObject("Bg");
        child.transform.SetParent(root.transform);
        new GameObject("Ok").transform.SetParent(child.transform);

        // Both names match although their case differs from the objects' names.
        Assert.Equal("Ok", WindowBase.FindChildByTreePath(root.transform, "bg", "OK").name);
        Assert.Null(WindowBase.FindChildByTreePath(root.transform, "Bg", "Cancel"));
        Assert.Null(WindowBase.FindChildByTreePath(root.transform, "Nothing", "Ok"));
        // A null root gives null rather than throwing.
        Assert.Null(WindowBase.FindChildByTreePath(null, "Bg"));
    }

    [Fact]
    public void DefenceWavesFollowTheLevelBands()
    {
        GameData.InitData();

        GameData.DefenseInfo first = GameData.GetDefenseInfo(0, 0);
        Assert.Equal(new[] { PawnType.Kobold, PawnType.Goblin }, first.StageInfos[0].Type);
        // Spawn times fall from 30 to 30/8 and then 30/6 across the three stage entries.
        Assert.Equal(new[] { 30f, 30f / 8, 30f / 6 }, first.StageInfos.ConvertAll(s => s.SpawnTime));

        // The boss of the band comes at stage 10; later stages repeat the default.
        Assert.Equal(PawnType.LizardKnight, GameData.GetDefenseInfo(0, 10).StageInfos[2].Type[0]);
        Assert.Equal(PawnType.EarthTitan, GameData.GetDefenseInfo(5, 10).StageInfos[2].Type[0]);
        // Stage 11 has two entries, where stage 10 has three with the boss in the third.
        Assert.Equal(2, GameData.GetDefenseInfo(2, 11).StageInfos.Count);
        Assert.Equal(PawnType.Demonlord, GameData.GetDefenseInfo(6, 10).StageInfos[2].Type[0]);
        // A first argument past the last band gives an empty wave rather than an error.
        Assert.Empty(GameData.GetDefenseInfo(7, 0).StageInfos);
    }

    [Fact]
    public void DropsAreTypedFromTheMonstersFirstKind()
    {
        GameData.InitData();

        Assert.Equal(new[] { PriceType.Intrepidity, PriceType.Chaos, PriceType.Destruction },
            System.Array.ConvertAll(GameData.DropInfos[PawnType.SkeletonKnight], drop => drop.Type));
        Assert.Equal(6, GameData.DropInfos[PawnType.Kobold].Length);
    }

    [Fact]
    public void LevelUpGrowsThePlayerTwiceAndRefills()
    {
        GameData.InitData();
        GameActor actor = new GameObject("Ghost").AddComponent<GameActor>();
        actor.gameObject.AddComponent<Animator>();
        actor.PawnType = PawnType.Ghost;
        actor.Init(null);

        GameData.LevelUp(actor, 0);
        // Zero levels add no growth, so health is still 0 after Init(null).
        Assert.Equal(0f, actor.Statistics[StatisticsKey.Health]);

        // Ghost grows 1.5 STR a level, doubled below type 24: 2 levels give 6 STR, 216 health.
        GameData.LevelUp(actor, 2);
        Assert.Equal(216f, actor.Statistics[StatisticsKey.Health], 3);
        // currHP is refilled to the new maximum, 216, as an int.
        Assert.Equal(216, actor.currHP);
    }

    [Fact]
    public void SkillStatsGrowPerLevelAboveOne()
    {
        GameData.InitData();

        Dictionary<StatisticsKey, float> level2 = GameData.GetSkillStat(16, 2, true);
        Assert.Equal(120f, level2[StatisticsKey.MagicAttackDamage]);
        Assert.Equal(100f, level2[StatisticsKey.ManaConsumption]);
        // Levels 0 and 1 give the same stats, because growth starts only above level 1.
        Assert.Equal(GameData.GetSkillStat(16, 1, true), GameData.GetSkillStat(16, 0, true));
        // An unknown skill index yields an empty dictionary, not null or an exception.
        Assert.Empty(GameData.GetSkillStat(99, 3, true));
    }
}
