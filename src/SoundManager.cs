/*
 * A singleton that owns a pool of 12 AudioSources for named clips from the "sounds" bundle. It
 * tracks every playing source per clip name in sounds, with a running count in totalSound.
 * InitSound must run before Play because it creates the pool and the clip table. Positional sounds
 * from SoundItem enter through PlayFX(AudioSource) and are limited by distance to AudioListener
 * and by per-clip and total counts. Sources leave tracking through StopFX, Stop, StopAll,
 * UpdateSounds or RemoveAll. PlayBGM stops every name in bgms before it starts a track.
 */
using UnityEngine;
using System.Collections.Generic;
using AssetBundles;

public class SoundManager : Singleton<SoundManager>
{
    /// <summary>
    /// VolumeBGM picks volumes by index in this array, so the order decides which tracks get which
    /// fixed level.
    /// </summary>
    string[] bgms = new string[] { "Defense1", "Defense2", "LobbyScene", "Win", "Lost",
                                   "BirdsWind_01", "BirdsWind_02", "Graveyard_01", "Night_02", 
                                   "Swamp_Frogs", "Wind", "Castle", "Ring"};

    /// <summary>
    /// Maps a clip name to the sources currently tracked for it; these are pool sources from Play
    /// and outside sources from PlayFX(AudioSource).
    /// </summary>
    Dictionary<string, List<AudioSource>> sounds = new Dictionary<string, List<AudioSource>>();
    /// <summary>
    /// A fixed pool, so at most 12 named clips play at once before Play logs an error and drops the
    /// call.
    /// </summary>
    AudioSource[] sfxSource = new AudioSource[12];
    Dictionary<string, AudioClip> sfxClip = new Dictionary<string, AudioClip>();
    public Transform AudioListener;

    int totalSound = 0;

    public void InitSound(string[] names)
    {
        for (int i = 0; i < sfxSource.Length; ++i)
        {
            sfxSource[i] = gameObject.AddComponent<AudioSource>();
            sfxSource[i].playOnAwake = false;
            sfxSource[i].volume = 1f;
            sfxSource[i].loop = false;
        }

        for (int i = 0; i < names.Length; i++)
        {
            // Loads each clip synchronously from the already loaded bundle, overwriting any entry
            // with the same name.
            sfxClip[names[i]] = AssetBundleManager.LoadAsset<AudioClip>("sounds", names[i]);
        }
    }

    public void LoadSound(string[] names)
    {
        for (int i = 0; i < names.Length; i++)
        {
            // Unlike InitSound, this keeps clips already loaded and creates no sources.
            if (!sfxClip.ContainsKey(names[i]))
                 sfxClip[names[i]] = AssetBundleManager.LoadAsset<AudioClip>("sounds", names[i]);
        }
    }

    public void Play(string name, float volume = 1, bool isLoop = false)
    {
        // Calls made while the engine is loading, or for a name with no loaded clip, are dropped
        // silently.
        if (Singleton<GameEngine>.Instance.IsLoading)
        {
            return;
        }

        if (!sfxClip.ContainsKey(name))
        {
            return;
        }

        AudioSource audio = GetEmptySource();

        if (audio == null)
        {            
            Debug.LogError("Sound Play" + name);
            return;
        }

        audio.clip = sfxClip[name];
        audio.volume = volume;
        audio.loop = isLoop;
        audio.enabled = true;
        audio.Play();
        totalSound++;

        // Recorded under its name so Stop, UpdateSounds and RemoveAll can find and release it.
        if (!sounds.ContainsKey(name))
        {
            sounds[name] = new List<AudioSource>();
        }
        sounds[name].Add(audio);
    }

    public void PlayBGM(string name, bool isLoop, float volume = 0.15f)
    {
        Debug.Log("PlayBGM  name = " + name);

        if (Singleton<GameEngine>.Instance.IsLoading)
        {
            return;
        }

        if (!PlayerInfo.IsBackgroundSound)
        {
            return;
        }

        // Every name in bgms is stopped, not only the one playing, before the new track starts
        // through Play.
        for (int i = 0; i < bgms.Length; i++)
        {
            Stop(bgms[i]);
        }
        Play(name, volume, isLoop);
    }

    public void VolumeBGM(float volume)
    {
        for (int i = 0; i < bgms.Length; i++)
        {
            if (sounds.ContainsKey(bgms[i]))
            {
                for (int j = 0; j < sounds[bgms[i]].Count; j++)
                {
                    // Indices 5 and up (BirdsWind_01 to Ring) get 0.07, and 3 to 4 (Win, Lost) get
                    // 0.2. 0 to 2 (Defense1, Defense2, LobbyScene) get the passed volume. A volume
                    // of 0 sets all of them to 0.
                    if (i > 4 && volume > 0)
                    {
                        sounds[bgms[i]][j].volume = 0.07f;
                    }
                    else if (i > 2 && volume > 0)
                    {
                        sounds[bgms[i]][j].volume = 0.2f;
                    }
                    else
                    {
                        sounds[bgms[i]][j].volume = volume;
                    }
                }
            }
        }
    }

    public void PlayFX(string name, float volume = 1)
    {
        if (Singleton<GameEngine>.Instance.IsLoading)
        {
            return;
        }

        // Named effects follow the effect-sound setting; PlayBGM follows the background-sound
        // setting instead.
        if (!PlayerInfo.IsEffectSound)
        {
            return;
        }

        Play(name, volume);
    }

    /// <summary>
    /// Decrements totalSound for each stopped source.
    /// </summary>
    public void Stop(string name)
    {
        if (sounds.ContainsKey(name))
        {
            for (int i = 0; i < sounds[name].Count; i++)
            {
                totalSound--;
                sounds[name][i].Stop();
                sounds[name][i].enabled = false;
            }
            // Clearing keeps the name's key, so a later play of that name reuses the list.
            sounds[name].Clear();
        }
    }

    public void StopAll()
    {
        foreach (var sound in sounds)
        {
            for (int i = 0; i < sounds[sound.Key].Count; i++)
            {
                totalSound--;
                sounds[sound.Key][i].Stop();
                sounds[sound.Key][i].enabled = false;
            }
            sounds[sound.Key].Clear();
        }
    }

    /// <summary>
    /// Returns the first pool source that is not playing, or null when all 12 are busy.
    /// </summary>
    AudioSource GetEmptySource()
    {
        for (int i = 0; i < sfxSource.Length; ++i)
        {
            if (!sfxSource[i].isPlaying)
                return sfxSource[i];
        }

        return null;
    }

    public void PlayFX(AudioSource audio)
    {
        if (Singleton<GameEngine>.Instance.IsLoading)
        {
            return;
        }

        if (audio == null || audio.clip == null || !PlayerInfo.IsEffectSound || PlayerInfo.IsGameEnd)
        {
            return;
        }

        // 625 is 25 squared, so a source more than 25 units from the listener is not played.
        if ((AudioListener.transform.position - audio.transform.position).sqrMagnitude > 625f)
            return;

        //同時に再生出来る数
        if (!sounds.ContainsKey(audio.clip.name))
        {
            sounds[audio.clip.name] = new List<AudioSource>();
        }
        else if (totalSound > 30)
        {
            return;
        }

        // At most three sources per clip name: with three tracked, Count > 2 rejects a fourth.
        if (sounds[audio.clip.name].Count > 2)
            return;

        totalSound++;
        audio.enabled = true;
        audio.Play();
        sounds[audio.clip.name].Add(audio);
    }

    public void StopFX(AudioSource audio)
    {
        if (audio == null || audio.clip == null)
        {
            return;
        }

        if (!sounds.ContainsKey(audio.clip.name))
        {
            return;
        }

        // Only the matching source is removed; it is disabled rather than stopped with Stop.
        for (int i = 0; i < sounds[audio.clip.name].Count; i++)
        {
            if (sounds[audio.clip.name][i] == audio)
            {
                totalSound--;
                audio.enabled = false;
                sounds[audio.clip.name].RemoveAt(i);
                break;
            }
        }
    }

    public void UpdateSounds()
    {
        // Releases sources: destroyed (null) entries are dropped without touching totalSound, and
        // finished ones are disabled, removed and subtracted.
        foreach (var sound in sounds)
        {
            int i = 0;
            // The index moves on only when nothing was removed, because RemoveAt shifts later
            // items down.
            while (i < sound.Value.Count)
            {
                if (sound.Value[i] == null)
                {
                    sound.Value.RemoveAt(i);
                }
                else if (!sound.Value[i].isPlaying)
                {
                    totalSound--;
                    sound.Value[i].enabled = false;
                    sound.Value.RemoveAt(i);
                }
                else
                {
                    ++i;
                }
            }
        }
    }

    public void RemoveAll()
    {
        foreach (var sound in sounds)
        {
            for (int i = 0; i < sounds[sound.Key].Count; i++)
            {
                sounds[sound.Key][i].Stop();
                sounds[sound.Key][i].enabled = false;
            }

            sounds[sound.Key].Clear();
        }

        // Resets the count outright instead of subtracting once per source.
        totalSound = 0;
    }
}
