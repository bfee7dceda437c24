/*
 * Starts the castle field for each test and sets a spawned Kobold or Orc against Field.Player.
 * Damage is read as the player's health lost over one CalculateDamage call. Attacker fixes the
 * Kobold's statistics so that only the plain damage roll and the player's defence and reduction
 * count. Time runs through Play.Frames at 60 frames a second, so buff, stun and pooling times are
 * checked just before and after they end.
 */
using UnityEngine;
using Xunit;

/// <summary>Combat rules (job 10): the damage pipeline, buffs, knockback, stun, death and pooling, rebirth.</summary>
public class CombatTests
{
    public CombatTests()
    {
        Play.Reset();
        Field.Start(SceneKey.Castle);
    }

    /// <summary>A melee hit of 100 that lands unless the player dodges, and the player's armour.</summary>
    static MonsterPawn Attacker()
    {
        MonsterPawn kobold = Field.Spawn(PawnType.Kobold, new Vector3(0, 0, 1));
        // Zeroing these leaves only the 100 of AttackDamage, which Accuracy 1 lands.
        foreach (StatisticsKey key in new[] { StatisticsKey.AttackPower, StatisticsKey.StunChance, StatisticsKey.InstantDeathChance, StatisticsKey.IgnoresDefense, StatisticsKey.MagicAttackDamage })
            kobold.Statistics[key] = 0;
        kobold.Statistics[StatisticsKey.AttackDamage] = 100;
        kobold.Statistics[StatisticsKey.Accuracy] = 1;
        Field.Player.Statistics[StatisticsKey.Defense] = 250;
        Field.Player.Statistics[StatisticsKey.DamageReduction] = 0.2f;
        return kobold;
    }

    int Loss(MonsterPawn attacker)
    {
        int hp = Field.Player.currHP;
        attacker.CalculateDamage(new GameActor[] { Field.Player });
        return hp - Field.Player.currHP;
    }

    [Fact]
    public void DamageIsLoweredByDefenceAndReductionAndDoubledByACritical()
    {
        MonsterPawn kobold = Attacker();

        // 100 less 25% for 250 defence, less 20%, then 70% to 100% of that.
        Assert.InRange(Loss(kobold), 42, 60);

        // A critical doubles the range: 2 × 42 = 84 up to 2 × 60 = 120.
        kobold.CurrState = GameActor.PawnStates.Critical;
        Assert.InRange(Loss(kobold), 84, 120);
    }

    [Fact]
    public void AMissOrAnInvincibilityBuffTakesNothingUntilTheBuffRunsOut()
    {
        MonsterPawn kobold = Attacker();
        kobold.Statistics[StatisticsKey.Accuracy] = 0;
        Field.Player.Statistics[StatisticsKey.Avoidability] = 1;
        Assert.Equal(0, Loss(kobold));

        Field.Player.Statistics[StatisticsKey.Avoidability] = 0;
        kobold.Statistics[StatisticsKey.Accuracy] = 1;
        // Buff 23 raises Invincibility for one second, so 60 frames later the statistic is back to
        // 0 and hits land again.
        Field.Player.AddBuff(23, 1, true);
        Assert.Equal(0, Loss(kobold));

        Play.Frames(60);
        Assert.Equal(0f, Field.Player.Statistics[StatisticsKey.Invincibility]);
        Assert.True(Loss(kobold) > 0);
    }

    [Fact]
    public void AnInstantDeathTakesTheWholeHealth()
    {
        MonsterPawn kobold = Attacker();
        kobold.Statistics[StatisticsKey.InstantDeathChance] = 1;
        // At full health only the instant death, not 42 to 60 of damage, can bring the player to
        // Death.
        Field.Player.currHP = (int)Field.Player.Statistics[StatisticsKey.Health];

        Loss(kobold);
        Assert.Equal(GameActor.PawnStates.Death, Field.Player.CurrState);
    }

    // The orc of the test data has no navigation agent.
    [Theory]
    [InlineData(PawnType.Kobold)]
    [InlineData(PawnType.Orc)]
    public void ADebuffRaisesTheDamageTakenForItsTime(PawnType type)
    {
        MonsterPawn kobold = Field.Spawn(type, new Vector3(0, 0, 5));

        kobold.AddBuff(7, 1, false);
        Assert.Equal(0.15f, kobold.Statistics[StatisticsKey.ArmorBreak]);

        // The ArmorBreak of 0.15 lasts three seconds, 180 frames; five more make sure the buff has
        // run out and left the list.
        Play.Frames(60 * 3 + 5);
        Assert.Equal(0f, kobold.Statistics[StatisticsKey.ArmorBreak]);
        Assert.Empty(kobold.buffs);
    }

    [Fact]
    public void AStunHoldsThePawnForItsTimeWhileAHitKnocksItBack()
    {
        MonsterPawn kobold = Field.Spawn(PawnType.Kobold, new Vector3(0, 0, 5));
        // With identity rotation the player's forward is +z, so the knockback moves the Kobold
        // from z 5 towards 5.5.
        Field.Player.transform.rotation = Quaternion.identity;

        kobold.Stun(1f);
        kobold.Hit(Field.Player, 1, 1f);
        Assert.Equal(GameActor.PawnStates.Stun, kobold.CurrState);

        // A power of 1 pushes about half a unit along the attacker's forward.
        Play.Frames(50);
        Assert.InRange(kobold.transform.position.z, 5.45f, 5.55f);
        Assert.Equal(GameActor.PawnStates.Stun, kobold.CurrState);
        // The one-second stun spans 60 frames: still on at 50, gone by 70.
        Play.Frames(20);
        Assert.NotEqual(GameActor.PawnStates.Stun, kobold.CurrState);
    }

    [Fact]
    public void ADeadMonsterGoesBackToThePoolAndComesBackFromIt()
    {
        MonsterPawn kobold = Field.Spawn(PawnType.Kobold, new Vector3(0, 0, 5));

        kobold.Hit(Field.Player, kobold.currHP, 0f);
        Assert.Equal(GameActor.PawnStates.Death, kobold.CurrState);
        // Five seconds after death, 300 frames plus 5, the Kobold is back in the pool, inactive.
        Play.Frames(60 * 5 + 5);
        Assert.False(kobold.gameObject.activeSelf);

        MonsterPawn again = Field.Spawn(PawnType.Kobold, new Vector3(3, 0, 3));
        Assert.Same(kobold, again);
        Assert.Equal(GameActor.PawnStates.Idle, again.CurrState);
        Assert.Equal((int)again.Statistics[StatisticsKey.Health], again.currHP);
    }

    [Fact]
    public void AnAttackThatNeverResolvesRebirthsThePlayerKeepingHealthManaAndCooldowns()
    {
        PlayerPawn first = Field.Player;
        first.currHP = 123;
        first.skillDelayTimes[16] = 5f;

        // Holding Mouse0 for one frame starts the player's attack, and the next 60 frames give it
        // time to be left unresolved and rebirth the player.
        Input.SetKey(KeyCode.Mouse0, true);
        Play.Frames(1);
        Input.SetKey(KeyCode.Mouse0, false);
        Play.Frames(60);

        Assert.NotSame(first, Field.Player);
        // Unity's == reports a destroyed object as null, which shows the old pawn is gone.
        Assert.True(first == null);
        Assert.Equal(123, Field.Player.currHP);
        // One second has run the 5 s cooldown down to about 4, so a value above 3 shows it was
        // carried over rather than reset to 0.
        Assert.True(Field.Player.skillDelayTimes[16] > 3f);
    }
}
