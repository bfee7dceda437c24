using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Sound (job 23): the music and the clicks from the sounds bundle, and the placed effect sounds within their limits.</summary>
public class SoundTests
{
    public SoundTests()
    {
        Play.Reset();
    }

    static AudioSource Playing(string clip)
    {
        return Object.FindObjectsOfType<AudioSource>().FirstOrDefault(s => s.clip != null && s.clip.name == clip && s.isPlaying);
    }

    [Fact]
    public void TheLobbyMusicPlaysUntilAnotherTrackReplacesItAndTheTogglesSilenceWhatComesNext()
    {
        Play.ToLobby();
        SoundManager sound = Singleton<SoundManager>.Instance;
        AudioSource lobby = Playing("LobbyScene");
        Assert.True(lobby.loop);
        Assert.Equal(0.4f, lobby.volume);

        Play.Click(Play.Window(WindowKey.Lobby), "Main", "Menu");
        Assert.Equal(0.5f, Playing("Click").volume);

        sound.PlayBGM("Castle", true, 0.6f);
        Assert.Null(Playing("LobbyScene"));
        Assert.Equal(0.6f, Playing("Castle").volume);

        PlayerInfo.IsBackgroundSound = false;
        PlayerInfo.IsEffectSound = false;
        Play.Frames(1);
        sound.PlayBGM("Win", false);
        sound.PlayFX("Click");
        Assert.Null(Playing("Win"));
        Assert.Null(Playing("Click"));
        Assert.NotNull(Playing("Castle"));

        sound.StopAll();
        Assert.Null(Playing("Castle"));
    }

    /// <summary>A placed sound as an effect prefab holds it: an AudioSource with its clip and a SoundItem.</summary>
    static AudioSource Placed(AudioClip clip, Vector3 position, float delay = 0)
    {
        GameObject go = new GameObject(clip.name);
        go.SetActive(false);
        go.transform.position = position;
        AudioSource audio = go.AddComponent<AudioSource>();
        audio.clip = clip;
        go.AddComponent<SoundItem>().Delay = delay;
        go.SetActive(true);
        return audio;
    }

    [Fact]
    public void PlacedSoundsPlayOnlyWhenAllowedNearTheListenerAndWithinTheLimits()
    {
        PlayerInfo.IsEffectSound = true;
        PlayerInfo.IsGameEnd = false;
        SoundManager sound = Singleton<SoundManager>.Instance;
        // The listener, which the field's PlayerController gives the SoundManager.
        sound.AudioListener = new GameObject("Main Camera").transform;
        AudioClip swing = new AudioClip { name = "Swing", length = 1 };

        Assert.False(Placed(swing, new Vector3(0, 0, 26)).enabled);
        AudioSource[] near = Enumerable.Range(0, 4).Select(i => Placed(swing, new Vector3(0, 0, 24))).ToArray();
        Assert.Equal(new[] { true, true, true, false }, near.Select(s => s.isPlaying));

        // Once the clips have ended, UpdateSounds frees their places; a delayed one plays after its delay.
        Play.Frames(70);
        sound.UpdateSounds();
        AudioSource late = Placed(swing, Vector3.zero, 0.5f);
        Assert.False(late.isPlaying);
        Play.Frames(40);
        Assert.True(late.isPlaying);

        PlayerInfo.IsGameEnd = true;
        Assert.False(Placed(swing, Vector3.zero).isPlaying);
        PlayerInfo.IsGameEnd = false;
        PlayerInfo.IsEffectSound = false;
        Assert.False(Placed(swing, Vector3.zero).isPlaying);
        PlayerInfo.IsEffectSound = true;

        // Over thirty at once, a clip already playing gets no more places.
        for (int i = 0; i < 29; i++)
            Placed(new AudioClip { name = "Hit" + i / 3, length = 1 }, Vector3.zero);
        Assert.True(Placed(new AudioClip { name = "Roar", length = 1 }, Vector3.zero).isPlaying);
        Assert.False(Placed(new AudioClip { name = "Roar", length = 1 }, Vector3.zero).isPlaying);

        sound.RemoveAll();
        Assert.False(late.isPlaying);
        Assert.True(Placed(new AudioClip { name = "Roar", length = 1 }, Vector3.zero).isPlaying);
    }
}
