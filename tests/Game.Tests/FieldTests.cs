/*
 * Drives the field scene end to end: each test starts a scene with Field.Start, feeds keys, mouse
 * axes or direct calls into the player, advances the game with Play.Frames or Play.Until, and then
 * reads the player's transform, state, windows and the debug log. All tests share static game
 * state such as PlayerInfo, the open windows, Input and Debug.Lines. Inside a test, skill levels,
 * positions and flags are set after Field.Start. Held keys are released only after the frames that
 * should see them held.
 */
using UnityEngine;
using Xunit;

/// <summary>The field start and the player's control (jobs 8, 9, 18, 20).</summary>
public class FieldTests
{
    /// <summary>
    /// xUnit builds a new instance of the class for every test, so this reset runs before each test
    /// and keeps state left by an earlier test out of the next one.
    /// </summary>
    public FieldTests()
    {
        Play.Reset();
    }

    /// <summary>
    /// Only the swarm defense scene is expected to set PlayerInfo.IsDefense, and each scene plays
    /// its own music, matched against the log line "PlayBGM  name = " with its two spaces.
    /// </summary>
    [Theory]
    [InlineData(SceneKey.Castle, false, "Castle")]
    [InlineData(SceneKey.MeadowOfWind_Swarm, true, "Defense1")]
    public void TheFieldStartsWithItsWindowsThePlayerAndItsMusic(SceneKey key, bool defence, string music)
    {
        Field.Start(key);

        Assert.NotNull(Play.Window(WindowKey.Ingame));
        Assert.NotNull(Play.Window(WindowKey.Quest));
        Assert.NotNull(Play.Window(WindowKey.SystemMessage));
        Assert.Equal(Vector3.zero, Field.Player.transform.position);
        // A cloned marker under the minimap shows that the field placed the player's point on it.
        Assert.NotNull(WindowBase.FindChildByTreePath(Play.Window(WindowKey.Ingame).transform, "Minimap", "MyPoint(Clone)"));
        Assert.Equal(defence, PlayerInfo.IsDefense);
        Assert.Contains("PlayBGM  name = " + music, Debug.Lines);
        // Any log line starting with Exception or Error fails the test, so a start that still
        // opens its windows but fails part way is caught.
        Assert.DoesNotContain(Debug.Lines, line => line.StartsWith("Exception") || line.StartsWith("Error"));
    }

    [Fact]
    public void AHeldMovementKeyMovesThePlayerAlongTheView()
    {
        Field.Start(SceneKey.Castle);

        // W is held for 30 frames. The player starts at the origin, so a z above 1 with x still
        // zero to three decimals means the move went straight along the view.
        Input.SetKey(KeyCode.W, true);
        Play.Frames(30);
        Input.SetKey(KeyCode.W, false);

        Assert.True(Field.Player.transform.position.z > 1f, Field.Player.transform.position.ToString());
        Assert.Equal(0f, Field.Player.transform.position.x, 3);
    }

    [Fact]
    public void ASkillHotkeyCastsTheEquippedSkillAndWithoutManaAMessageFades()
    {
        Field.Start(SceneKey.Castle);
        // Skill 16 is given level 1 after the start. The E hotkey is then expected to leave a
        // cooldown entry for 16 and to cost exactly 50 mana.
        Singleton<PlayerInfo>.Instance.ingameData.SkillLevels[16] = 1;
        int mana = Field.Player.currMP;

        Input.SetKey(KeyCode.E, true);
        Play.Frames(1);
        Input.SetKey(KeyCode.E, false);

        Assert.True(Field.Player.skillDelayTimes.ContainsKey(16));
        Assert.Equal(mana - 50, Field.Player.currMP);

        // Clearing the cooldown and zeroing mana means the second cast can fail only for lack of
        // mana. SkillUse(1) casts equip slot 1, which holds skill 16 in the default equipment.
        Field.Player.skillDelayTimes.Clear();
        Field.Player.currMP = 0;
        Singleton<PlayerInfo>.Instance.ingameData.SkillLevels[16] = 1;
        PlayerInfo.GameInfo.PC.SkillUse(1);
        Transform messages = WindowBase.FindChildByTreePath(Play.Window(WindowKey.SystemMessage).transform, "Messages");
        Assert.Equal(Localize_Message.Message(LocalizeKey.ManaConsumption), messages.GetChild(0).GetComponent<UnityEngine.UI.Text>().text);
        Assert.True(messages.GetChild(0).gameObject.activeSelf);
        // The message must hide within 480 frames, which is eight seconds at 60 frames a second.
        Play.Frames(60 * 8);
        Assert.False(messages.GetChild(0).gameObject.activeSelf);
    }

    [Fact]
    public void ASelfCastSkillAskedForDuringAnotherIsCastWhenThatOneEnds()
    {
        Field.Start(SceneKey.Castle);
        IngameData data = Singleton<PlayerInfo>.Instance.ingameData;
        // Slot 0 holds skill 10, expected to play the Health Potion clip, and slot 1 holds skill
        // 30, expected to play Arrow Storm.
        data.EquipSkills[0] = 10;
        data.EquipSkills[1] = 30;
        data.SkillLevels[10] = 1;
        data.SkillLevels[30] = 1;

        PlayerInfo.GameInfo.PC.SkillUse(0);
        // The second request arrives while the potion clip is still playing, so it must be held
        // back and neither cast at once nor dropped.
        PlayerInfo.GameInfo.PC.SkillUse(1);
        Assert.Equal("Health Potion", Field.Player.animator.CurrentState);

        // The potion's clip ends.
        Field.Player.OnSkillAnimEnd();
        // Both end callbacks are called directly to finish the potion clip. Play.Until then allows
        // up to 60 frames for the held-back skill to start.
        Field.Player.OnAnimEnd(0.5f);
        Play.Until(() => Field.Player.animator.CurrentState == "Arrow Storm", 60);
        Assert.True(Field.Player.skillDelayTimes.ContainsKey(30));
    }

    [Fact]
    public void AnAimedSkillIsCastWhenTheRunReachesABigTargetsEdge()
    {
        Field.Start(SceneKey.Castle);
        MonsterPawn kobold = Field.Spawn(PawnType.Kobold, new Vector3(0, 0, 15));
        // A radius of 3 makes the kobold a big target. The ten-second stun keeps it at z 15 while
        // the player runs to it.
        kobold.Radius = 3;
        kobold.Stun(10f);

        Field.Player.SkillUse(27, 1, kobold, null);
        Play.Until(() => Field.Player.CurrState == GameActor.PawnStates.Skill, 120);
        // The gap between centres must be at least the radius of 3 and at most 3.01 plus the
        // attack distance. So the cast starts at the target's edge, not at its centre.
        Assert.InRange(kobold.transform.position.z - Field.Player.transform.position.z, 3f, 3.01f + Field.Player.GetAttackDist());
    }

    [Fact]
    public void ThePlayerStandsWhereTheLeadersDialogueOpens()
    {
        // With 10 kills, the first quest's goal as QuestTests reads it, the quest is done. The
        // player starts at (-10, 0, -6) and walks forward until IsQuest turns on.
        Field.Start(SceneKey.Castle, progress => progress.QuestKills = 10);
        Field.Player.transform.position = new Vector3(-10, 0, -6);

        Input.SetKey(KeyCode.W, true);
        Play.Until(() => PlayerInfo.GameInfo.PC.IsQuest, 120);
        Input.SetKey(KeyCode.W, false);
        Vector3 stop = Field.Player.transform.position;
        // Over 60 more frames the position must not change, so the dialogue holds the player
        // exactly where it opened.
        Play.Frames(60);

        Assert.Equal(stop, Field.Player.transform.position);
    }

    [Fact]
    public void ArrowRainByItsHotkeyFallsAheadWhereTheViewFaces()
    {
        Field.Start(SceneKey.Castle);
        Singleton<PlayerInfo>.Instance.ingameData.SkillLevels[16] = 1;
        int rain = EffectTests.Attach(Field.Player, "ArrowRain");
        // Mouse X turns the view for three frames. The view's forward is read after the turn and
        // later compared with the player's facing after the cast.
        Input.SetAxis("Mouse X", 10f);
        Play.Frames(3);
        Input.SetAxis("Mouse X", 0f);
        Vector3 view = PlayerInfo.GameInfo.PC.transform.forward;

        Press(KeyCode.E);
        // The target point effect is fired directly with the id returned by EffectTests.Attach.
        Field.Player.OnTargetPointEffect(rain);

        Assert.True(Vector3.Distance(view, Field.Player.transform.forward) < 0.01f, Field.Player.transform.forward.ToString());
        Transform effect = Assert.Single(EffectTests.Active<GameEffect>("ArrowRain")).transform;
        // A dot product above 0.5 with the unit view direction puts the rain more than half a unit
        // ahead of the player along the view.
        Assert.True(Vector3.Dot(effect.position - Field.Player.transform.position, view) > 0.5f, effect.position.ToString());
    }

    [Fact]
    public void EscapeOpensTheMenuButNotDuringAQuestDialogue()
    {
        Field.Start(SceneKey.Castle);
        // While IsQuest is set, Escape must open nothing. Once it is cleared, the same key opens
        // the menu and pauses the game.
        PlayerInfo.GameInfo.PC.IsQuest = true;
        Press(KeyCode.Escape);
        Assert.Null(Play.Window(WindowKey.Menu));

        PlayerInfo.GameInfo.PC.IsQuest = false;
        Press(KeyCode.Escape);
        Assert.NotNull(Play.Window(WindowKey.Menu));
        Assert.True(PlayerInfo.IsPause);
    }

    [Fact]
    public void TheCastlePortalOpensTeleportationWhereOnlyUnlockedMapsLead()
    {
        Field.Start(SceneKey.Castle);
        Singleton<PlayerInfo>.Instance.ingameData.StageIndex = 1;
        Play.Frames(1);

        // StageIndex 1 is expected to unlock only Map0. A frame passes before the player is moved
        // to (10, 0, 0.5), where the teleportation window must open within 60 frames.
        Field.Player.transform.position = new Vector3(10, 0, 0.5f);
        Play.Until(() => Play.Window(WindowKey.Teleportation) != null, 60);
        WindowBase teleportation = Play.Window(WindowKey.Teleportation);
        // A hidden Disable mask marks an unlocked map and a shown mask marks a locked one.
        Assert.False(WindowBase.FindChildByTreePath(teleportation.transform, "BG", "Scroll View", "Viewport", "Content", "Map0", "Mask", "Disable").gameObject.activeSelf);
        Assert.True(WindowBase.FindChildByTreePath(teleportation.transform, "BG", "Scroll View", "Viewport", "Content", "Map1", "Mask", "Disable").gameObject.activeSelf);

        // Clicking the locked Map1 must leave the scene at Castle, while clicking Map0 moves it to
        // the infested meadow.
        Play.Click(teleportation, "BG", "Scroll View", "Viewport", "Content", "Map1", "BG");
        Assert.Equal(SceneKey.Castle, Singleton<GameEngine>.Instance.CurrSceneKey);
        Play.Click(teleportation, "BG", "Scroll View", "Viewport", "Content", "Map0", "BG");
        Assert.Equal(SceneKey.MeadowOfWind_Infested, Singleton<GameEngine>.Instance.CurrSceneKey);
    }

    [Fact]
    public void TheHudShowsThePlayersHealthAndABarOverAWoundedEnemy()
    {
        Field.Start(SceneKey.Castle);
        MonsterPawn kobold = Field.Spawn(PawnType.Kobold, new Vector3(0, 0, 5));
        WindowBase ingame = Play.Window(WindowKey.Ingame);

        // Each side hits the other for 10. Seven frames then let the HUD update.
        Field.Player.Hit(kobold, 10, 0f);
        kobold.Hit(Field.Player, 10, 0f);
        Play.Frames(7);

        // The HP label reads current over maximum, with the maximum truncated to an int.
        Assert.Equal(Field.Player.currHP + "/" + (int)Field.Player.Statistics[StatisticsKey.Health], Play.Find<UnityEngine.UI.Text>(ingame, "Main", "HP", "Text").text);
        Assert.True(Play.Find<UnityEngine.UI.Slider>(ingame, "Main", "HP").value < 1f);
        Transform bar = WindowBase.FindChildByTreePath(ingame.transform, "PlayerHPBars").GetChild(0);
        Assert.True(bar.gameObject.activeSelf);
        Assert.Equal(kobold.currHP.ToString(), bar.Find("Hp").GetComponent<UnityEngine.UI.Text>().text);
        // The enemy bar's slider runs from 0 to 100: current HP divided by the maximum, times 100,
        // compared to three decimals.
        Assert.Equal(kobold.currHP / kobold.Statistics[StatisticsKey.Health] * 100f, bar.Find("ControllerHP").GetComponent<UnityEngine.UI.Slider>().value, 3);
    }

    /// <summary>
    /// Holds the key for one frame and lets one more frame pass after the release, so the press and
    /// the release each fall on a frame of their own.
    /// </summary>
    static void Press(KeyCode key)
    {
        Input.SetKey(key, true);
        Play.Frames(1);
        Input.SetKey(key, false);
        Play.Frames(1);
    }
}
