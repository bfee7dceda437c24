/*
 * Drives a whole defeat through the game: the player dies to a spawned kobold, the result window
 * must show the defeat and pause play, and its Ok button must bring the player back to the castle
 * at full health and unpaused.
 */
using UnityEngine;
using Xunit;

/// <summary>Death and results (job 19).</summary>
public class ResultTests
{
    [Fact]
    public void ThePlayersDeathShowsTheDefeatThenLeadsBackToTheCastleAtFullHealth()
    {
        Play.Reset();
        Field.Start(SceneKey.MeadowOfWind_Infested);
        MonsterPawn kobold = Field.Spawn(PawnType.Kobold, new Vector3(0, 0, 2));

        // Damage equal to the current health is exactly enough to kill.
        Field.Player.Hit(kobold, Field.Player.currHP, 0f);

        WindowBase result = Play.Window(WindowKey.Result);
        Assert.NotNull(result);
        Assert.True(WindowBase.FindChildByTreePath(result.transform, "AllBack", "Defeat").gameObject.activeSelf);
        Assert.False(WindowBase.FindChildByTreePath(result.transform, "AllBack", "Victory").gameObject.activeSelf);
        // The panel may appear late, so the test waits up to 180 frames for it before checking the
        // pause.
        Play.Until(() => WindowBase.FindChildByTreePath(result.transform, "AllBack").gameObject.activeSelf, 60 * 3);
        Assert.True(PlayerInfo.IsPause);

        Play.Click(result, "AllBack", "Ok");
        Play.Until(() => PlayerInfo.GameInfo != null && Field.Player != null && Field.Player.CurrState != GameActor.PawnStates.Death);

        Assert.Equal(SceneKey.Castle, Singleton<GameEngine>.Instance.CurrSceneKey);
        Assert.Equal((int)Field.Player.Statistics[StatisticsKey.Health], Field.Player.currHP);
        Assert.False(PlayerInfo.IsPause);
    }
}
