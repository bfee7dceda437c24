// Stand-in for SteamManager, the helper script that starts Steam and keeps its callbacks running.
// Initialized makes its own GameObject with a SteamManager on first use (again after the old one is
// destroyed); Update runs SteamAPI.RunCallbacks each frame.
using UnityEngine;

public class SteamManager : MonoBehaviour
{
    static SteamManager instance;

    public static bool Initialized
    {
        get
        {
            if (instance == null)
                instance = new GameObject("SteamManager").AddComponent<SteamManager>();
            return true;
        }
    }

    void Awake()
    {
        DontDestroyOnLoad(gameObject);
    }

    void Update()
    {
        Steamworks.SteamAPI.RunCallbacks();
    }
}
