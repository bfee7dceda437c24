using System.IO;
using UnityEngine;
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
        Assert.True(File.Exists(Application.persistentDataPath + "/IngameData.FI"));
        Assert.Equal(new uint[] { 10, 16, 27, 30 }, Singleton<PlayerInfo>.Instance.ingameData.EquipSkills);
        Assert.Contains("PlayBGM  name = LobbyScene", Debug.Lines);
    }
}
