using AssetBundles;
using UnityEngine;
using Xunit;

/// <summary>
/// Monster AI and the monsters' special attacks (job 11). Nothing animates here, so each test plays
/// the Animator's part: when a monster's animation is playing, it calls the event methods the clip
/// would call, on the pawn or, for a flying pawn, on the AIPawnWrap of the body that holds the
/// animator.
/// </summary>
public class MonsterTests
{
    public MonsterTests()
    {
        Play.Reset();
        Field.Start(SceneKey.MeadowOfWind_Infested);
    }

    /// <summary>The prefab as the editor would have filled it: the effects its events name, where they come from.</summary>
    static GameObject Prefab(string name, string point, string effect)
    {
        GameObject prefab = AssetBundleManager.LoadAsset<GameObject>("testpawns", name);
        prefab.GetComponent<GamePawn>().AttachEffectInfos.Add(new GamePawn.AttachEffectInfo { EffectName = effect, AttachPoint = prefab.transform.Find(point) });
        return prefab;
    }

    [Fact]
    public void AMonsterSpotsThePlayerRunsUpAndHitsOnItsSwingEvent()
    {
        MonsterPawn kobold = Field.Spawn(PawnType.Kobold, new Vector3(0, 0, 4));

        Play.Until(() => kobold.CurrState == GameActor.PawnStates.Attack, 120);
        Assert.Equal(Field.Player, kobold.targetPawn);
        Assert.Equal("Attack", kobold.animator.CurrentState);
        // It stopped within its reach (1.5) of the player's edge (radius 0.5).
        Assert.InRange(kobold.transform.position.z, 1.5f, 2.05f);

        int hp = Field.Player.currHP;
        kobold.OnAttack(0);
        Assert.True(Field.Player.currHP < hp);

        // The clip's end: a short wait, then the next swing at the same target.
        kobold.OnAnimEnd(0.5f);
        Assert.Equal(GameActor.PawnStates.Wait, kobold.CurrState);
        Play.Until(() => kobold.CurrState == GameActor.PawnStates.Attack, 60);
        Assert.DoesNotContain(Debug.Lines, line => line.StartsWith("Exception"));
    }

    [Fact]
    public void AMonsterDoesNotSeeAPlayerBehindItOrBeyondItsSearchRange()
    {
        MonsterPawn turned = Field.Spawn(PawnType.Kobold, new Vector3(0, 0, 4));
        turned.transform.rotation = Quaternion.LookRotation(Vector3.forward);
        MonsterPawn far = Field.Spawn(PawnType.Kobold, new Vector3(0, 0, -6));

        Play.Frames(120);
        Assert.Null(turned.targetPawn);
        Assert.Null(far.targetPawn);
    }

    [Fact]
    public void AHarpyShootsFromAfarThroughItsBodysEventsAndTheShotHomesOnThePlayer()
    {
        GameObject prefab = Prefab("Harpy", "Fly/Mouth", "Harpy_Projectile");
        Transform body = prefab.transform.Find("Fly");
        prefab.GetComponent<GamePawn>().Fly = body;
        body.GetComponent<AIPawnWrap>().AIPawn = prefab.GetComponent<GamePawn>();
        MonsterPawn harpy = Field.Spawn(PawnType.Harpy, new Vector3(0, 0, 4.5f));

        // Too far for a claw, near enough for a shot: it stays where it is and shoots.
        Play.Until(() => harpy.CurrState == GameActor.PawnStates.Attack, 120);
        Assert.Equal(new Vector3(0, 0, 4.5f), harpy.transform.position);
        Assert.Equal("Attack1", harpy.animator.CurrentState);

        int hp = Field.Player.currHP;
        harpy.transform.Find("Fly").GetComponent<AIPawnWrap>().OnProjectile(0);
        Assert.Equal(hp, Field.Player.currHP);
        Play.Until(() => Field.Player.currHP < hp, 60);
    }

    [Fact]
    public void TheTitansSkillStrikesWithItsBonusWhichTheClipsEndTakesBack()
    {
        Prefab("EarthTitan", "Fist", "");
        MonsterPawn titan = Field.Spawn(PawnType.EarthTitan, new Vector3(0, 0, 4.2f));
        float power = titan.Statistics[StatisticsKey.AttackPower];
        // A hunter who can take a boss's blow.
        Field.Player.currHP = 20000;

        Play.Until(() => titan.CurrState == GameActor.PawnStates.Skill, 120);
        Assert.Equal(power + 6, titan.Statistics[StatisticsKey.AttackPower], 4);

        int hp = Field.Player.currHP;
        if (titan.animator.CurrentState == "Skill1")
            ((Titan)titan).OnAttackRange1(0);
        else
            ((Titan)titan).OnAttackRange2(0);
        // 860 damage with 0.9 + 6 power, less the hunter's 6.56% armour, then 70% to 100% of it.
        Assert.InRange(hp - Field.Player.currHP, 4400, 6400);

        titan.OnSkillAnimEnd();
        titan.OnAnimEnd(0.5f);
        Assert.Equal(power, titan.Statistics[StatisticsKey.AttackPower], 4);
    }

    [Fact]
    public void ADarknessWarlordsCriticalTakesBackOnlyItsOwnBonus()
    {
        MonsterPawn warlord = Field.Spawn(PawnType.DarknessWarlord, new Vector3(0, 0, 3));
        float power = warlord.Statistics[StatisticsKey.AttackPower];

        // In its first two seconds it swings close: a plain Attack2 or, three times in ten, the
        // critical Attack1 (+1 power). Swing until the critical comes.
        for (int i = 0; i < 200 && warlord.animator.CurrentState != "Attack1"; i++)
        {
            warlord.PlayIdle();
            warlord.TargetPawn(Field.Player);
        }
        Assert.Equal("Attack1", warlord.animator.CurrentState);
        Assert.Equal(power + 1, warlord.Statistics[StatisticsKey.AttackPower], 4);

        warlord.OnSkillAnimEnd();
        Assert.Equal(power, warlord.Statistics[StatisticsKey.AttackPower], 4);
    }

    [Fact]
    public void MonstersSwingAtTheLeaderStandingBeforeThem()
    {
        // The leader is neither the hunter nor running; held where it stands.
        GameActor leader = Object.FindObjectOfType<Warlock>();
        leader.Stun(60f);
        Vector3[] sides = { Vector3.forward, Vector3.right, -Vector3.forward };
        PawnType[] types = { PawnType.Kobold, PawnType.DarknessWarlord, PawnType.Succubus };
        for (int t = 0; t < types.Length; t++)
        {
            MonsterPawn monster = Field.Spawn(types[t], leader.transform.position + sides[t] * 1.5f);
            monster.transform.rotation = Quaternion.LookRotation(-sides[t]);

            // The succubus casts from afar until its stamina is spent, then swings.
            for (int i = 0; i < 40 && monster.CurrState != GameActor.PawnStates.Attack; i++)
            {
                monster.PlayIdle();
                monster.TargetPawn(leader);
                Play.Frames(1);
            }
            Assert.Equal(GameActor.PawnStates.Attack, monster.CurrState);
        }
    }

    [Fact]
    public void ACorruptedMonsterDrawsItsNeighbours()
    {
        MonsterPawn corrupted = Field.Spawn(PawnType.Kobold, new Vector3(0, 0, 20));
        MonsterPawn neighbour = Field.Spawn(PawnType.Kobold, new Vector3(4, 0, 20));
        corrupted.Statistics[StatisticsKey.Corruption] = 1;

        Play.Until(() => neighbour.targetPawn == corrupted, 60);
    }

    [Fact]
    public void AWormStunnedWhileItSurfacesOrBurrowsFinishesTheMoveAndFightsOn()
    {
        GameObject prefab = AssetBundleManager.LoadAsset<GameObject>("testpawns", "Volcrate");
        prefab.GetComponent<GiantWorm>().Collision = prefab.transform.Find("Collision").gameObject;
        MonsterPawn worm = Field.Spawn(PawnType.Volcrate, new Vector3(0, 0, 2));
        float defence = worm.Statistics[StatisticsKey.Hit_Defense];

        Play.Until(() => worm.animator.CurrentState == "Arise", 60);
        worm.Stun(1f);
        Assert.Equal(defence, worm.Statistics[StatisticsKey.Hit_Defense]);
        Play.Until(() => worm.CurrState == GameActor.PawnStates.Skill, 90);
        Assert.StartsWith("Attack", worm.animator.CurrentState);

        // Stunned while it burrows, it ends below ground and comes up again.
        worm.OnSkillAnimEnd();
        worm.PlayRun(new Vector3(0, 0, 20));
        Assert.Equal("Disappear", worm.animator.CurrentState);
        worm.Stun(1f);
        Assert.Equal(defence, worm.Statistics[StatisticsKey.Hit_Defense]);
        Play.Until(() => worm.animator.CurrentState == "Arise", 150);
    }

    [Fact]
    public void AMonsterThatChasesEightyUnitsFromItsSpawnGoesHome()
    {
        MonsterPawn kobold = Field.Spawn(PawnType.Kobold, new Vector3(0, 0, 4));
        Play.Until(() => kobold.targetPawn == Field.Player, 60);

        Field.Player.transform.position = new Vector3(0, 0, -200);
        for (int i = 0; i < 400 && kobold.transform.position.z > -70; i++)
            Host.Step(0.1f);
        Assert.True(kobold.transform.position.z < -70, kobold.transform.position.ToString());

        for (int i = 0; i < 400 && kobold.CurrState != GameActor.PawnStates.Idle; i++)
            Host.Step(0.1f);
        Assert.Equal(GameActor.PawnStates.Idle, kobold.CurrState);
        Assert.Null(kobold.targetPawn);
        Assert.True((kobold.transform.position - kobold.startPosition).magnitude < 0.5f, kobold.transform.position.ToString());
    }

    [Fact]
    public void AStruckMonsterCallsItsNeighboursWhoJoinAfterAMoment()
    {
        MonsterPawn struck = Field.Spawn(PawnType.Kobold, new Vector3(0, 0, 20));
        MonsterPawn neighbour = Field.Spawn(PawnType.Kobold, new Vector3(2, 0, 20));
        MonsterPawn far = Field.Spawn(PawnType.Kobold, new Vector3(-4, 0, 20));

        struck.Hit(Field.Player, 1, 0);
        Assert.Equal(Field.Player, struck.targetPawn);
        Assert.Null(neighbour.targetPawn);

        // Helpers wait one to two seconds, counted on the frames between their searches.
        Play.Frames(150);
        Assert.Equal(Field.Player, neighbour.targetPawn);
        Assert.Null(far.targetPawn);
    }
}
