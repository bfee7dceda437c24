using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Defence maps (job 13) on the Meadow of Wind's: the test field's defence points lie North
/// (0, 0, 40) and South (0, 0, -40) of the start.
/// </summary>
public class DefenceTests
{
    public DefenceTests()
    {
        Play.Reset();
        Field.Start(SceneKey.MeadowOfWind_Swarm);
    }

    static List<MonsterPawn> Monsters()
    {
        return Field.Info.activePawns.OfType<MonsterPawn>().Where(m => m.gameObject.activeSelf).ToList();
    }

    static int Count(PawnType type)
    {
        return Monsters().Count(m => m.PawnType == type);
    }

    static MonsterPawn Spawn(PawnType type)
    {
        Field.Info.DefenseSpawn(type, 1);
        return Monsters().Last(m => m.PawnType == type);
    }

    static void Seconds(float seconds)
    {
        Play.Frames((int)(seconds * 60));
    }

    static bool Shown(string panel)
    {
        WindowBase result = Play.Window(WindowKey.Result);
        return result != null && WindowBase.FindChildByTreePath(result.transform, "AllBack", panel).gameObject.activeSelf;
    }

    [Fact]
    public void AStageComesEveryThirtySecondsAfterAFiveSecondCountdownAtTheNearestDefencePoint()
    {
        // Every spot 30 units round the player here lies nearer North than South.
        Field.Player.transform.position = new Vector3(0, 0, 30);

        Seconds(4.9f);
        Assert.Empty(Monsters());

        // Stage 0: one Kobold or Goblin, eight Giant Wolves and six Lizard Warriors, the first of
        // each at once.
        Seconds(0.2f);
        Assert.Equal(1, Field.Info.defenseStage);
        Assert.Equal(3, Monsters().Count);
        Seconds(29.5f);
        Assert.Equal(1, Count(PawnType.Kobold) + Count(PawnType.Goblin));
        Assert.Equal(8, Count(PawnType.GiantWolf));
        Assert.Equal(6, Count(PawnType.LizardWarrior));

        // Stage 1: seven more wolves and eight more lizards.
        Seconds(30);
        Assert.Equal(2, Field.Info.defenseStage);
        Assert.Equal(1, Count(PawnType.Kobold) + Count(PawnType.Goblin));
        Assert.Equal(15, Count(PawnType.GiantWolf));
        Assert.Equal(14, Count(PawnType.LizardWarrior));
        Assert.All(Monsters(), m => Assert.Equal(new Vector3(0, 0, 40), m.startPosition));

        // They make straight for the player, with no search.
        Assert.All(Monsters(), m => Assert.Equal(Field.Player, m.targetPawn));
        Assert.DoesNotContain(Debug.Lines, line => line.StartsWith("Exception"));
    }

    [Fact]
    public void AnEntryInBurstsStopsWithTheBurstThatReachesItsCount()
    {
        Seconds(5.1f);
        // Stage 0's eight Giant Wolves come three at a time after the first: 1, 4, 7, 10.
        GameData.DefenseInfo stage = (GameData.DefenseInfo)typeof(GameInfo).GetField("DInfo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(Field.Info);
        stage.StageInfos[1].BurstCount = 3;
        Seconds(29);
        Assert.Equal(1, Field.Info.defenseStage);
        Assert.Equal(10, Count(PawnType.GiantWolf));
    }

    [Fact]
    public void MoreThanAHundredAliveLosesTheDefenceAndTheFallenDoNotCount()
    {
        Field.Info.DefenseSpawn(PawnType.Kobold, 100);
        Assert.Null(Play.Window(WindowKey.Result));

        MonsterPawn fallen = Monsters()[0];
        fallen.Hit(Field.Player, fallen.currHP, 0);
        Field.Info.DefenseSpawn(PawnType.Kobold, 1);
        Assert.Null(Play.Window(WindowKey.Result));

        Field.Info.DefenseSpawn(PawnType.Kobold, 1);
        Assert.True(Shown("Defeat"));
        Assert.False(Shown("Victory"));
    }

    [Fact]
    public void TheBossesDeathWinsTheDefenceAndTheRestStopFighting()
    {
        MonsterPawn kobold = Spawn(PawnType.Kobold);
        MonsterPawn goblin = Spawn(PawnType.Goblin);
        MonsterPawn boss = Spawn(PawnType.LizardKnight);
        Assert.Contains("PlayBGM  name = Defense2", Debug.Lines);
        Play.Frames(1);
        Assert.Equal(Field.Player, goblin.targetPawn);

        kobold.Hit(Field.Player, kobold.currHP, 0);
        Assert.Null(Play.Window(WindowKey.Result));

        boss.Hit(Field.Player, boss.currHP, 0);
        Assert.True(Shown("Victory"));
        Assert.True(Field.Info.IsDefensEnd);
        Play.Frames(1);
        Assert.Equal(GameActor.PawnStates.Idle, goblin.CurrState);
        Assert.Null(goblin.targetPawn);
    }
}
