/*
 * When the object is enabled, it plays its own AudioSource through SoundManager.PlayFX, after
 * Delay seconds if Delay is positive.
 */
using UnityEngine;

public class SoundItem : MonoBehaviour
{
    public float Delay;

    AudioSource audio;

    void Awake()
    {
        audio = GetComponent<AudioSource>();
        // Starts disabled; PlayFX turns it on only when it actually plays.
        audio.enabled = false;
    }

    void OnEnable()
    {
        if (Delay > 0)
        {
            Invoke("ActivateGO", Delay);
            return;
        }

        ActivateGO();
    }

    void ActivateGO()
    {
        if (audio != null)
        {
            Singleton<SoundManager>.Instance.PlayFX(audio);
        }
    }

    void OnDisable()
    {
        // Drops a pending delayed play, so a disabled object does not sound later.
        CancelInvoke("ActivateGO");
    }
}
