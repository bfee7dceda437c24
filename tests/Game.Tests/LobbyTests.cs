/*
 * Runs the lobby from a first start through Play.ToLobby and works its windows by clicking named
 * child paths. It then checks the save file, PlayerInfo settings, audio volume, scene loads and
 * quitting. Play.Restart followed by Play.ToLobby starts the game again over the same save, which
 * is how the tests check that the language and settings are kept.
 */
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

/// <summary>The lobby's jobs, each from Launcher through the game's own code.</summary>
public class LobbyTests
{
    public LobbyTests()
    {
        Play.Reset();
    }

    [Fact]
    public void FirstStartReachesTheLobbyWithLanguagesOpenAndWritesANewSave()
    {
        Play.ToLobby();

        Assert.NotNull(Play.Window(WindowKey.Languages));
        Assert.Null(Play.Window(WindowKey.Loading));
        // A first start must write IngameData.FI under the persistent data path and equip skills
        // 10, 16, 27 and 30.
        Assert.True(File.Exists(Application.persistentDataPath + "/IngameData.FI"));
        Assert.Equal(new uint[] { 10, 16, 27, 30 }, Singleton<PlayerInfo>.Instance.ingameData.EquipSkills);
        Assert.Contains("PlayBGM  name = LobbyScene", Debug.Lines);
    }

    [Fact]
    public void TheChosenLanguageIsSavedAndEveryWindowRelocalized()
    {
        Play.ToLobby();
        WindowBase languages = Play.Window(WindowKey.Languages);

        // Turning on Item4 must switch the language at once, before Ok is pressed.
        Play.Find<Toggle>(languages, "Bg", "Item4").isOn = true;
        Assert.Equal(LanguageKey.Deutsch, PlayerInfo.CurrLanguage);
        Play.Click(languages, "Bg", "Ok");

        Assert.Null(Play.Window(WindowKey.Languages));
        Assert.Equal(Localize_Base.Word(LocalizeKey.Start), Play.Find<Text>(Play.Window(WindowKey.Lobby), "Main", "Play", "Text").text);
        // The menu is fetched with GetWindow while it is not open, so this shows that windows off
        // screen were relocalized too. The last check makes sure the word really changed from
        // "Menu".
        WindowBase menu = Singleton<GUIController>.Instance.GetWindow(WindowKey.Menu);
        Assert.Equal(Localize_Base.Word(LocalizeKey.Menu), Play.Find<Text>(menu, "Bg", "Head", "Name").text);
        Assert.NotEqual("Menu", Localize_Base.Word(LocalizeKey.Menu));

        // A restart over the same save must bring the chosen language back.
        Play.Restart();
        Play.ToLobby();
        Assert.Equal(LanguageKey.Deutsch, PlayerInfo.CurrLanguage);
    }

    [Fact]
    public void TheMenuSetsTheVolumeResumesAndGoesBackToTheLobbyWithASave()
    {
        Play.ToLobby();
        Play.Click(Play.Window(WindowKey.Lobby), "Main", "Menu");
        WindowBase menu = Play.Window(WindowKey.Menu);
        Assert.True(PlayerInfo.IsPause);

        // Setting the slider to 80 must store 80 in SoundVolume, set the listener volume to 0.8
        // and show "80%".
        Play.Find<Slider>(menu, "Bg", "SoundVolume", "Controller").value = 80;
        Assert.Equal(80f, PlayerInfo.SoundVolume);
        Assert.Equal(0.8f, AudioListener.volume, 3);
        Assert.Equal("80%", Play.Find<Text>(menu, "Bg", "SoundVolume", "Percents").text);

        Play.Click(menu, "Bg", "Continue");
        Assert.Null(Play.Window(WindowKey.Menu));
        Assert.False(PlayerInfo.IsPause);

        // Resources change only in memory here. Returning to the lobby through the menu must write
        // them, which shows in the JSON save as "Resources":777.
        Singleton<PlayerInfo>.Instance.ingameData.Resources = 777;
        Play.Click(Play.Window(WindowKey.Lobby), "Main", "Menu");
        Play.Click(Play.Window(WindowKey.Menu), "Bg", "Lobby");
        Play.Until(() => Play.Window(WindowKey.Lobby) != null);
        Assert.Contains("\"Resources\":777", File.ReadAllText(Application.persistentDataPath + "/IngameData.FI"));

        Play.Click(Play.Window(WindowKey.Lobby), "Main", "Menu");
        Play.Click(Play.Window(WindowKey.Menu), "Bg", "Exit");
        Assert.True(Application.isQuitting);
    }

    [Fact]
    public void SettingsOverTheMenuAreSavedAndReadAtTheNextStart()
    {
        Play.ToLobby();
        Play.Click(Play.Window(WindowKey.Lobby), "Main", "Menu");
        Play.Click(Play.Window(WindowKey.Menu), "Bg", "Settings");
        WindowBase settings = Play.Window(WindowKey.Settings);
        // The settings window must sit above the menu it was opened from.
        Assert.True(settings.GetDepth() > Play.Window(WindowKey.Menu).GetDepth());

        Play.Find<Toggle>(settings, "Bg", "BackSound").isOn = false;
        Play.Find<Toggle>(settings, "Bg", "EffectSound").isOn = false;
        // A slider value of 75 is expected to give a mouse sensitivity of 1.5.
        Play.Find<Slider>(settings, "Bg", "MousesSensitivity", "Controller").value = 75;
        Play.Click(settings, "Bg", "Ok");
        Assert.Null(Play.Window(WindowKey.Settings));
        Assert.False(PlayerInfo.IsBackgroundSound);
        Assert.Equal(1.5f, PlayerInfo.MousesSensitivity);

        // The settings must survive Exit and a restart, and Settings' Ok is the only other step
        // taken before that.
        Play.Click(Play.Window(WindowKey.Menu), "Bg", "Exit");
        Play.Restart();
        Play.ToLobby();
        Assert.False(PlayerInfo.IsBackgroundSound);
        Assert.False(PlayerInfo.IsEffectSound);
        Assert.Equal(1.5f, PlayerInfo.MousesSensitivity);
    }

    [Theory]
    [InlineData(0, SceneKey.Tutorial, "Wind")]
    [InlineData(1, SceneKey.Castle, "Castle")]
    public void PlayGoesToTheTutorialForANewPlayerElseToTheCastle(int questIndex, SceneKey scene, string music)
    {
        Play.ToLobby();
        // Quest index 0 marks a new player, who goes to the tutorial with the Wind music. Index 1
        // goes to the castle.
        Singleton<PlayerInfo>.Instance.ingameData.QuestIndex = questIndex;
        string loaded = null;
        // The handler records the loaded scene's name and is removed once loading ends, so it does
        // not outlive this test.
        UnityEngine.Events.UnityAction<Scene, LoadSceneMode> record = (loadedScene, mode) => loaded = loadedScene.name;
        SceneManager.sceneLoaded += record;

        Play.Click(Play.Window(WindowKey.Lobby), "Main", "Play");

        // The scene key changes and the loading window replaces the lobby right at the click,
        // before the scene itself has loaded.
        Assert.Equal(scene, Singleton<GameEngine>.Instance.CurrSceneKey);
        Assert.NotNull(Play.Window(WindowKey.Loading));
        Assert.Null(Play.Window(WindowKey.Lobby));
        Play.Until(() => Play.Window(WindowKey.Loading) == null);
        SceneManager.sceneLoaded -= record;
        Assert.Equal(GameData.SceneInfos[scene].SceneName, loaded);
        Assert.Contains("PlayBGM  name = " + music, Debug.Lines);
    }

    [Fact]
    public void AMessageBoxOpenedFromTheOkOfAnotherKeepsItsOwnOk()
    {
        Play.ToLobby();
        Window_MessageBox box = Singleton<GUIController>.Instance.OpenWindow(WindowKey.MessageBox) as Window_MessageBox;
        int confirmed = 0;
        // The outer OK opens the message box again and calls MessageBox on the same object with a
        // new callback. The first click must keep the box open under that callback, and the second
        // must run it once and close the box.
        box.MessageBox("Reset?", Window_MessageBox.ButtonType.OK, () =>
        {
            Singleton<GUIController>.Instance.OpenWindow(WindowKey.MessageBox);
            box.MessageBox("Done", Window_MessageBox.ButtonType.OK, () => confirmed++, null);
        }, null);

        Play.Click(box, "Window", "Buttons", "Ok");
        Assert.NotNull(Play.Window(WindowKey.MessageBox));
        Play.Click(box, "Window", "Buttons", "Ok");
        Assert.Equal(1, confirmed);
        Assert.Null(Play.Window(WindowKey.MessageBox));
    }

    [Fact]
    public void ExitQuits()
    {
        Play.ToLobby();

        Play.Click(Play.Window(WindowKey.Lobby), "Main", "Exit");

        Assert.True(Application.isQuitting);
    }
}
