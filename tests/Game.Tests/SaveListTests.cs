/*
 * Exercises the save-name list end to end on disk. Names are added and read back, then deleted
 * together with their save file. A broken list file must not wipe the names already loaded.
 */
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>The save-name list (job 22).</summary>
public class SaveListTests
{
    [Fact]
    public void TheListKeepsEachNameOnceDeletesANameWithItsSaveAndOutlivesAMalformedFile()
    {
        Play.Reset();
        Directory.CreateDirectory(Application.persistentDataPath);
        GameSaveSystem.SaveNames = new GameSaveSystem.SaveList();
        GameSaveSystem.SaveGameList("Hunter");
        // The repeated name must be stored only once, as the later read shows.
        GameSaveSystem.SaveGameList("Hunter");
        GameSaveSystem.SaveGameList("Archer");
        string save = Application.persistentDataPath + "/Hunter.FI";
        File.WriteAllText(save, "{}");

        // A fresh list before loading proves the names come from disk, not from memory.
        GameSaveSystem.SaveNames = new GameSaveSystem.SaveList();
        GameSaveSystem.LoadGameList();
        Assert.Equal(new[] { "Hunter", "Archer" }, GameSaveSystem.SaveNames.names);

        GameSaveSystem.DeleteGame("Hunter");
        // Deleting a name that was never saved must pass without error and leave the list as it
        // is.
        GameSaveSystem.DeleteGame("Nobody");
        Assert.False(File.Exists(save));
        Assert.Equal(new[] { "Archer" }, GameSaveSystem.SaveNames.names);

        // A truncated JSON array makes the list file unreadable.
        File.WriteAllText(Application.persistentDataPath + "/SaveGameList.FI", "{ \"names\": [");
        GameSaveSystem.LoadGameList();
        Assert.Equal(new[] { "Archer" }, GameSaveSystem.SaveNames.names);
    }
}
