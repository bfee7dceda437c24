/*
 * Starts the castle field, usually with the first area's Kobolds spawned, and fires effects by
 * hand through pawn methods such as OnProjectile, OnTargetPawnEffect and OnIndicator. Each method
 * is given the index of an entry that Attach adds to the pawn's AttachEffectInfos. The effects are
 * then traced frame by frame: projectiles flying and bursting, damage landing on time, and
 * instances going back to the EffectManager pool and being handed out again. Active finds live
 * instances by their Key, so a pooled, inactive one drops out of its result. Prefab lets a test
 * fill in a prefab's references to its own children before instances are made.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Effects (job 24): pooled effects, projectiles and the skill and monster effects.</summary>
public class EffectTests
{
    public EffectTests()
    {
        Play.Reset();
    }

    /// <summary>The field with the area's kobolds spawned, the nearest first.</summary>
    static MonsterPawn[] Kobolds()
    {
        Field.Start(SceneKey.Castle);
        Field.EnterArea(0);
        // Sorted by distance from the player, so index 0 is the nearest, the one most tests aim
        // at.
        return Object.FindObjectsOfType<MonsterPawn>().OrderBy(k => Vector3.Distance(k.transform.position, Field.Player.transform.position)).ToArray();
    }

    internal static T[] Active<T>(string key) where T : GameEffect
    {
        return Object.FindObjectsOfType<T>().Where(e => e.Key == key && e.gameObject.activeSelf).ToArray();
    }

    /// <summary>An effect name the pawn's animation events use, as its prefab lists them.</summary>
    internal static int Attach(GamePawn pawn, string effect, Transform point = null, float spread = 0)
    {
        pawn.AttachEffectInfos.Add(new GamePawn.AttachEffectInfo { EffectName = effect, AttachPoint = point, SpreadValue = spread });
        // The returned index is the number the pawn's effect methods take, so the first Attach
        // gives 0.
        return pawn.AttachEffectInfos.Count - 1;
    }

    /// <summary>The references of an effect prefab to its own parts, as the editor sets them.</summary>
    static T Prefab<T>(string name) where T : GameEffect
    {
        // The prefab itself is loaded from the "effects" bundle, so references set on it are in
        // place before any instance is made from it.
        return AssetBundles.AssetBundleManager.LoadAsset<GameObject>("effects", name).GetComponent<T>();
    }

    [Fact]
    public void TheArrowFliesToItsTargetHitsBurstsAndGoesBackToThePool()
    {
        MonsterPawn kobold = Kobolds()[0];
        int hp = kobold.currHP;
        PlayerPawn player = Field.Player;
        Attach(player, "Arrow", player.transform);
        player.Statistics[StatisticsKey.CriticalHitChance] = 0;
        player.targetPawn = kobold;

        player.OnProjectile(0);
        GameProjectile arrow = Active<GameProjectile>("Arrow").Single();
        Play.Frames(1);
        // One frame after firing from the player's position, the arrow is already past z 0.2
        // towards the Kobold.
        Assert.True(arrow.transform.position.z > 0.2f);
        // Waits for the hit, at most 120 frames; by then the arrow must be back in the pool.
        Play.Until(() => kobold.currHP < hp, 120);
        Assert.False(arrow.gameObject.activeSelf);
        GameEffect burst = Active<GameEffect>("Arrow_Impact").Single();
        Assert.True(Vector3.Distance(burst.transform.position, kobold.transform.position) < 2f);
        // The damage dealt shows as a floating number.
        Play.Frames(1);
        Transform number = WindowBase.FindChildByTreePath(Play.Window(WindowKey.Ingame).transform, "FontParent").GetChild(0);
        Assert.True(number.gameObject.activeSelf);
        // The format groups thousands: a loss of 57 shows as "57", one of 1234 as "1,234".
        Assert.Equal(string.Format("{0:#,###0}", hp - kobold.currHP), number.GetComponent<UnityEngine.UI.Text>().text);

        Play.Frames(40);
        Assert.False(burst.gameObject.activeSelf);
        // After 40 frames the burst has expired, and a second shot comes out of the pool as the
        // very same arrow object.
        player.OnProjectile(0);
        Assert.Same(arrow, Active<GameProjectile>("Arrow").Single());
        Assert.DoesNotContain(Debug.Lines, line => line.StartsWith("Exception"));
    }

    [Fact]
    public void ACriticalShotStaysCriticalAndDoesNotPierceWithoutItsOwnRoll()
    {
        MonsterPawn kobold = Kobolds()[0];
        PlayerPawn player = Field.Player;
        // The plain, critical and piercing shots of the player's prefab: slots 0, 8, 9 and 10.
        for (int i = 0; i <= 10; i++)
            Attach(player, "Arrow", player.transform);
        player.targetPawn = kobold;
        player.Statistics[StatisticsKey.CriticalHitChance] = 1;
        player.Statistics[StatisticsKey.PierceChance] = 0;

        player.OnProjectile(0);

        GameProjectile arrow = Active<GameProjectile>("Arrow").Single();
        Assert.True(arrow.isCritical);
        Assert.False(arrow.IsPierce);

        // So does each arrow of a fan.
        player.OnMultipleArrosw(0);
        // Active counts every live Arrow at once, so every one of the six must be critical and
        // none piercing.
        Assert.Equal(6, Active<GameProjectile>("Arrow").Length);
        Assert.All(Active<GameProjectile>("Arrow"), shot => Assert.True(shot.isCritical && !shot.IsPierce));
    }

    [Fact]
    public void AStraightArrowStopsAtTheFirstKoboldOnItsLineAndAPiercingOneStrikesEachOnce()
    {
        Field.Start(SceneKey.Castle);
        // These two are made with CreateActor rather than by an area, straight ahead at z 8 and z
        // 12, and get their statistics from GameData.PawnStatistics.
        MonsterPawn[] kobolds = new[] { 8f, 12f }.Select(z => Field.Info.CreateActor(PawnType.Kobold, new Vector3(0, 0, z), Quaternion.identity) as MonsterPawn).ToArray();
        foreach (MonsterPawn kobold in kobolds)
            GameData.PawnStatistics(kobold, 0);
        PlayerPawn player = Field.Player;
        // The plain, critical and piercing shots of the player's prefab: slots 0, 8, 9 and 10.
        for (int i = 0; i <= 10; i++)
            Attach(player, "Arrow", player.transform);
        player.Statistics[StatisticsKey.CriticalHitChance] = 0;
        int hp = kobolds[0].currHP;

        player.OnProjectile(0);
        Play.Frames(60);
        // Within a second the nearer Kobold is hit while the one behind keeps full health, so the
        // plain arrow stopped at the first.
        Assert.True(kobolds[0].currHP < hp);
        Assert.Equal(hp, kobolds[1].currHP);

        // With both held on the line again, a piercing arrow (defence left out) strikes each once.
        for (int i = 0; i < kobolds.Length; i++)
        {
            kobolds[i].transform.position = new Vector3(0, 0, 8 + 4 * i);
            // Stunned for five seconds so that neither moves off the line while the piercing shot
            // flies.
            kobolds[i].Stun(5f);
        }
        int[] before = kobolds.Select(k => k.currHP).ToArray();
        player.Statistics[StatisticsKey.PierceChance] = 1;
        player.OnProjectile(0);
        Play.Frames(60);
        // Zip pairs each Kobold with its health before the shot, and each must have lost between
        // 57 and 82.
        Assert.All(kobolds.Zip(before), pair => Assert.InRange(pair.Second - pair.First.currHP, 57, 82));
    }

    [Fact]
    public void AHitCallsDownLightningAMeteorAndAChainThatHopsToEachKobold()
    {
        MonsterPawn[] kobolds = Kobolds();
        PlayerPawn player = Field.Player;
        Attach(player, "Arrow", player.transform);
        player.Statistics[StatisticsKey.CriticalHitChance] = 0;
        // Each chance of 1 makes the lightning strike, chain and meteor all follow the very first
        // hit.
        player.Statistics[StatisticsKey.LightningStrikeChance] = 1;
        player.Statistics[StatisticsKey.LightningStrikeDamage] = 10;
        player.Statistics[StatisticsKey.ChainLightningChance] = 1;
        player.Statistics[StatisticsKey.ChainLightningDamage] = 10;
        player.Statistics[StatisticsKey.PowerMeteorChance] = 1;
        player.Statistics[StatisticsKey.PowerMeteorDamage] = 50;
        player.targetPawn = kobolds[0];

        player.OnProjectile(0);
        // Health is read once the meteor is active, before its strike; the lightning strike's
        // projectile is in flight by then.
        Play.Until(() => Active<PowerMeteor>("Power Meteo").Length == 1, 120);
        int[] hp = kobolds.Select(k => k.currHP).ToArray();
        Assert.Single(Active<GameProjectile>("LightningStrike_Projectile"));
        Play.Frames(15);
        // Fifteen frames later every Kobold has lost exactly the 50 of PowerMeteorDamage, so the
        // meteor reaches all of them.
        Assert.Equal(hp.Select(h => h - 50), kobolds.Select(k => k.currHP));

        Play.Until(() => !Active<GameProjectile>("ChainLightning_Projectile").Any(), 300);
        // Once the chain's projectiles are gone, each Kobold has lost more than the meteor's 50,
        // so the chain reached every one.
        Assert.All(kobolds.Zip(hp), pair => Assert.True(pair.First.currHP < pair.Second - 50));
        Assert.DoesNotContain(Debug.Lines, line => line.StartsWith("Exception"));
    }

    [Fact]
    public void EffectsKeepToTheirFollowingTypeAndExpireIntoThePoolThatRemoveAllEmpties()
    {
        Field.Start(SceneKey.Castle);
        EffectManager effects = Singleton<EffectManager>.Instance;
        Transform anchor = Field.Point(null, "Anchor", new Vector3(5, 0, 5));
        anchor.rotation = Quaternion.Euler(0, 90, 0);
        Vector3 up = Vector3.up;
        // Enum.GetValues gives the following types in value order, which the next line names
        // child, follow, start, turned and target.
        GameObject[] placed = System.Enum.GetValues(typeof(EffectManager.FollowingType)).Cast<EffectManager.FollowingType>()
            .Select(type => effects.ActiveEffect(null, "Arrow_Impact", anchor, up, type)).ToArray();
        GameObject child = placed[0], follow = placed[1], start = placed[2], turned = placed[3], target = placed[4];
        Assert.All(placed, effect => Assert.Equal(new Vector3(5, 1, 5), effect.transform.position));
        Assert.Same(anchor, child.transform.parent);
        // Only the turned one takes the anchor's 90° yaw, while the start one keeps identity.
        Assert.Equal(anchor.rotation, turned.transform.rotation);
        Assert.Equal(Quaternion.identity, start.transform.rotation);

        anchor.position = new Vector3(8, 0, 5);
        Play.Frames(1);
        // After the anchor moves 3 along x, child and follow track it to (8,1,5), while start and
        // target stay where they were made.
        Assert.Equal(new Vector3(8, 1, 5), child.transform.position);
        Assert.Equal(new Vector3(8, 1, 5), follow.transform.position);
        Assert.Equal(new Vector3(5, 1, 5), start.transform.position);
        Assert.Equal(new Vector3(5, 1, 5), target.transform.position);

        // After its LifeTime each goes back to the pool, off the anchor, and comes out again where it is asked for.
        Play.Frames(40);
        Assert.All(placed, effect => Assert.False(effect.activeSelf));
        Assert.Null(child.transform.parent);
        GameObject again = effects.ActiveEffect(null, "Arrow_Impact", anchor, up, EffectManager.FollowingType.StartPosition);
        Assert.Contains(again, placed);
        // The reused instance is placed at the anchor's new position (8,0,5) raised by up.
        Assert.Equal(new Vector3(8, 1, 5), again.transform.position);

        // One marked IsDelete is destroyed instead; RemoveAll destroys what waits in the pool.
        again.GetComponent<GameEffect>().IsDelete = true;
        Play.Frames(40);
        Assert.True(again == null);
        effects.RemoveAll();
        // One frame is run so that the destruction RemoveAll asks for has happened before the
        // check.
        Play.Frames(1);
        Assert.All(placed.Where(effect => effect != again), effect => Assert.True(effect == null));
        Assert.Empty(effects.activeEffects);
    }

    [Fact]
    public void ArrowRainStrikesEveryHalfSecondAroundThePointUntilTheKoboldsFall()
    {
        MonsterPawn[] kobolds = Kobolds();
        PlayerPawn player = Field.Player;
        int rain = Attach(player, "ArrowRain");
        // The player stands 3 units short of the target point (0,0,30) given to SkillUse.
        player.transform.position = new Vector3(0, 0, 27);
        int hp = kobolds[0].currHP;

        player.SkillUse(16, 1, new Vector3(0, 0, 30), null);
        player.OnTargetPointEffect(rain);
        Play.Frames(29);
        Assert.All(kobolds, kobold => Assert.Equal(hp, kobold.currHP));
        // The first strike lands half a second in: nothing after 29 frames, 60 off each Kobold by
        // 31.
        Play.Frames(2);
        Assert.All(kobolds, kobold => Assert.Equal(hp - 60, kobold.currHP));
        // Four more half-second strikes and 10 spare frames, 130 in all, bring every Kobold to
        // Death.
        Play.Frames(30 * 4 + 10);
        Assert.All(kobolds, kobold => Assert.Equal(GameActor.PawnStates.Death, kobold.CurrState));
    }

    [Fact]
    public void AThrownBoulderAndTheQueensStrikeFallAfterThreeSecondsOntoThePlayer()
    {
        MonsterPawn kobold = Kobolds()[0];
        PlayerPawn player = Field.Player;
        foreach (string name in new[] { "Thrower", "QueenSkill" })
        {
            GameEffect prefab = Prefab<GameEffect>(name);
            GameObject projectile = prefab.transform.Find("Projectile").gameObject, ball = prefab.transform.Find("Ball").gameObject;
            // The thrower and the queen's strike are different classes, so each prefab gets its
            // Projectile and Ball children through its own type.
            if (prefab is GameThrower thrower)
            {
                thrower.Projectile = projectile;
                thrower.Ball = ball;
            }
            else
            {
                ((QueenSkill)prefab).Projectile = projectile;
                ((QueenSkill)prefab).Ball = ball;
            }
        }
        kobold.targetPawn = player;
        // HealthRecovery 0 keeps the player's health from climbing back, so any loss seen is the
        // strike's.
        player.Statistics[StatisticsKey.HealthRecovery] = 0;
        int hp = player.currHP;

        kobold.OnTargetPawnEffect(Attach(kobold, "Thrower"));
        GameThrower boulder = Active<GameThrower>("Thrower").Single();
        Assert.Equal(40f, boulder.Projectile.transform.position.y);
        // For 175 frames, just under three seconds, the player is untouched and the boulder's
        // Projectile is already hidden; the hit follows within 60 frames and leaves a Swamp of
        // Death.
        Play.Frames(175);
        Assert.Equal(hp, player.currHP);
        Assert.False(boulder.Projectile.activeSelf);
        Play.Until(() => player.currHP < hp, 60);
        Assert.Single(Active<GameEffect>("Swamp of Death"));
        Play.Frames(2);
        // Two frames after the hit, the thrower itself has gone back to the pool.
        Assert.False(boulder.gameObject.activeSelf);

        hp = player.currHP;
        kobold.OnTargetPawnEffect(Attach(kobold, "QueenSkill"));
        QueenSkill strike = Active<QueenSkill>("QueenSkill").Single();
        // The queen's strike spends 235 frames without damage and then lands within 30, by which
        // time its Ball is hidden and its Projectile sits 10 up.
        Play.Frames(180 + 55);
        Assert.Equal(hp, player.currHP);
        Play.Until(() => player.currHP < hp, 30);
        Assert.False(strike.Ball.activeSelf);
        Assert.Equal(10f, strike.Projectile.transform.position.y, 3);
        // It strikes once.
        hp = player.currHP;
        Play.Frames(30);
        Assert.Equal(hp, player.currHP);
        // A single GiantWorm_Collision effect is left from that one strike.
        Assert.Single(Active<GameEffect>("GiantWorm_Collision"));
    }

    [Fact]
    public void GoldIsTakenUnderfootAndLightningReachesItsTargetAndBurstsThere()
    {
        MonsterPawn kobold = Kobolds()[0];
        PlayerPawn player = Field.Player;
        EffectManager effects = Singleton<EffectManager>.Instance;

        GameObject gold = effects.ActiveEffect(null, "DropGold", new Vector3(0, 0, 5), Quaternion.identity);
        // With the player away, the gold stays out for 30 frames; once the player stands 0.5 from
        // it, it is taken within 8.
        Play.Frames(30);
        Assert.True(gold.activeSelf);
        player.transform.position = new Vector3(0, 0, 4.5f);
        Play.Frames(8);
        Assert.False(gold.activeSelf);

        Vector3 from = player.transform.position + Vector3.up;
        GameLightning bolt = effects.ActiveEffect(player, "Lightning", from, Quaternion.LookRotation(kobold.transform.position - from)).GetComponent<GameLightning>();
        bolt.Fire(kobold);
        Vector3 struck = kobold.transform.position + new Vector3(0, kobold.Height(), 0);
        // Fire stretches the bolt along z to the distance from its start to the Kobold's point at
        // Height above its feet, to 3 places, and the burst appears at that point.
        Assert.Equal(Vector3.Distance(from, struck), bolt.transform.localScale.z, 3);
        Assert.Equal(struck, Active<GameEffect>("Arrow_Impact").Single().transform.position);
    }

    [Fact]
    public void AMonstersIndicatorsRunTheirTimersAndTheRingGoesWhenTheMonsterDies()
    {
        MonsterPawn kobold = Kobolds()[0];
        foreach (string name in new[] { "CircleIndicator", "ArrowIndicator" })
        {
            Projector projector = Prefab<GameEffect>(name).GetComponent<Projector>();
            // Each indicator prefab gets a named Material on its Projector, so the copies made
            // from it can be told by name.
            projector.material = new Material { name = name };
            if (name == "CircleIndicator")
                Prefab<CircleIndicator>(name).Projector = projector;
            else
                Prefab<ArrowIndicator>(name).Projector = projector;
        }

        kobold.OnIndicator(Attach(kobold, "CircleIndicator", kobold.transform, 3));
        CircleIndicator ring = Active<CircleIndicator>("CircleIndicator").Single();
        ArrowIndicator arrow = Singleton<EffectManager>.Instance.ActiveEffect(kobold, "ArrowIndicator", kobold.transform, Vector3.zero, EffectManager.FollowingType.StartTransform).GetComponent<ArrowIndicator>();
        Assert.Equal(3f, ring.Projector.orthographicSize);
        Play.Frames(1);
        // One frame later the ring works on its own copy, named after the prefab's material with "
        // (Instance)".
        Assert.Equal("CircleIndicator (Instance)", ring.Projector.material.name);
        ring.InitIndicator(90, 1);
        // After InitIndicator(90, 1), Duration reads 0.5 after 30 frames and 1 after 90.
        Play.Frames(30);
        Assert.Equal(0.5f, ring.Projector.material.GetFloat("Duration"), 1);
        Play.Frames(60);
        Assert.Equal(1f, ring.Projector.material.GetFloat("Duration"));

        // Four and a half seconds in, the arrow's four-second cycle has begun again.
        Play.Frames(270 - 91);
        // Frames since the arrow came out total 1 + 30 + 60 + 179 = 270, or 4.5 s, so _Duration
        // reads 4.5 − 4 = 0.5.
        Assert.Equal(0.5f, arrow.Projector.material.GetFloat("_Duration"), 1);

        kobold.Hit(Field.Player, kobold.currHP, 0);
        // Killing the Kobold takes the ring away at once, with no frame run.
        Assert.False(ring.gameObject.activeSelf);
    }
}
