/*
 * Starts the infested meadow field for each test and drives its monster areas by hand. The player
 * enters through Field.EnterArea and leaves through a direct call to the area's trigger exit.
 * Monsters are killed with hits of exactly their health, and time advances with Play.Frames. The
 * checks cover spawn count and points, regrowth after kills, idle monsters put away once the
 * player leaves, and a hidden boss in an added second area. Every test begins with Play.Reset, so
 * no area or monster carries over.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>
/// Monster areas (job 12): the test field's area ahead of the start keeps up to four Kobolds, two
/// more every two seconds; the area's trigger messages come as the engine's physics would send
/// them.
/// </summary>
public class AreaTests
{
    static readonly Vector3[] SpawnPoints = { new Vector3(2, 0, 30), new Vector3(-2, 0, 30) };

    readonly GameInfo.MonsterAreaInfo area;

    public AreaTests()
    {
        Play.Reset();
        Field.Start(SceneKey.MeadowOfWind_Infested);
        area = Field.Info.MonsterAreaInfos[0];
    }

    static void Exit(GameInfo.MonsterAreaInfo area)
    {
        // OnTriggerExit is non-public, so it is looked up by reflection on ExposureArea and
        // invoked on the area's own instance with the player's Collider.
        typeof(ExposureArea).GetMethod("OnTriggerExit", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(area.Area, new object[] { Field.Player.GetComponent<Collider>() });
    }

    static void Kill(MonsterPawn monster)
    {
        monster.Hit(Field.Player, monster.currHP, 0);
    }

    [Fact]
    public void EnteringTheAreaSpawnsItsMonstersAndTheFallenRegrowWhileThePlayerStays()
    {
        Assert.Empty(area.monsters);

        Field.EnterArea(0);
        Assert.Equal(4, area.monsters.Count);
        Assert.All(area.monsters, m => Assert.Contains(m.transform.position, SpawnPoints));
        Assert.All(area.monsters, m => Assert.Equal(PawnType.Kobold, m.PawnType));

        Kill(area.monsters[0]);
        // A dead monster leaves the list, so index 0 names a different Kobold each time and two
        // kills leave two.
        Kill(area.monsters[0]);
        Assert.Equal(2, area.monsters.Count);

        // At 60 frames a second the two-second timer has not run out at 110 frames but has by 125,
        // when both missing Kobolds come back.
        Play.Frames(110);
        Assert.Equal(2, area.monsters.Count);
        Play.Frames(15);
        Assert.Equal(4, area.monsters.Count);
        Assert.DoesNotContain(Debug.Lines, line => line.StartsWith("Exception"));
    }

    [Fact]
    public void AnEmptyAreaPutsAwayItsIdleMonstersAndTheNextEntryBringsBackTheFullCount()
    {
        Field.EnterArea(0);
        Kill(area.monsters[0]);
        Exit(area);
        MonsterPawn[] idle = area.monsters.ToArray();

        Play.Frames(125);
        Assert.Empty(area.monsters);
        Assert.All(idle, m => Assert.False(m.gameObject.activeSelf));
        // One Kobold was killed before leaving, yet CurrSpawnCount reads 4 once the area is
        // emptied, so the next entry spawns the full count.
        Assert.Equal(4, area.CurrSpawnCount);

        Field.EnterArea(0);
        Assert.Equal(4, area.monsters.Count);
        // Assert.Subset takes the superset first: all three Kobolds put away must be among the
        // four that come back.
        Assert.Subset(area.monsters.ToHashSet(), idle.ToHashSet());
    }

    [Fact]
    public void TheHiddenBossShowsOnEntryHidesWhileTheAreaIsEmptyAndCountsApartFromTheOthers()
    {
        // A second area, as a scene would hold it, with a Chimera hidden in it; GameInfo.Init
        // initialises its areas so.
        Transform root = Field.Point(Field.Info.transform, "BossArea", new Vector3(0, 0, -30));
        ExposureArea exposure = root.gameObject.AddComponent<ExposureArea>();
        exposure.Collider = root.gameObject.AddComponent<BoxCollider>();
        Field.Point(Field.Point(root, "SpawnPoints", root.position), "Spawn", root.position);
        GameInfo.MonsterAreaInfo bossArea = new GameInfo.MonsterAreaInfo { Area = exposure, SpawnTimer = 2, MaxSpawnCount = 2, BursCount = 1, PawnTypes = new[] { PawnType.Kobold }, OncePawnType = PawnType.Chimera };
        Field.Info.MonsterAreaInfos.Add(bossArea);
        bossArea.Init(Field.Info);

        MonsterPawn boss = Field.Info.activePawns.OfType<MonsterPawn>().Single(m => m.PawnType == PawnType.Chimera);
        Assert.False(boss.gameObject.activeSelf);
        Assert.True(boss.IsBoss);
        Assert.Equal(10u, boss.DropBonus);
        Assert.Equal(GameData.PawnStatInfos[PawnType.Chimera].Stats[StatisticsKey.Health] * 10, boss.Statistics[StatisticsKey.Health]);

        Field.EnterArea(1);
        Assert.True(boss.gameObject.activeSelf);
        Assert.Equal(2, bossArea.monsters.Count);
        // MaxSpawnCount 2 gives two Kobolds, and the boss stays out of the monsters list.
        Assert.DoesNotContain(boss, bossArea.monsters);

        Kill(bossArea.monsters[0]);
        Exit(bossArea);
        Play.Frames(125);
        Assert.False(boss.gameObject.activeSelf);

        Field.EnterArea(1);
        Assert.True(boss.gameObject.activeSelf);
        Kill(boss);
        // Killing the boss changes neither the spawn count nor the two Kobolds of the area.
        Assert.Equal(2, bossArea.CurrSpawnCount);
        Assert.Equal(2, bossArea.monsters.Count);
    }
}
