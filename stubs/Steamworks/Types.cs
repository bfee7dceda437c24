// Stand-in for Steamworks (the Steam API): the handles, the user id, the call results and the
// enums the game names. Written from the game's calls.
namespace Steamworks
{
    /// <summary>Handle of a Steam call whose result a CallResult waits for.</summary>
    public struct SteamAPICall_t
    {
        internal ulong handle;

        internal SteamAPICall_t(ulong handle)
        {
            this.handle = handle;
        }
    }

    /// <summary>Handle of a leaderboard; 0 (the default) names none.</summary>
    public struct SteamLeaderboard_t
    {
        internal ulong handle;

        internal SteamLeaderboard_t(ulong handle)
        {
            this.handle = handle;
        }
    }

    /// <summary>Handle of a set of downloaded leaderboard entries.</summary>
    public struct SteamLeaderboardEntries_t
    {
        internal ulong handle;

        internal SteamLeaderboardEntries_t(ulong handle)
        {
            this.handle = handle;
        }
    }

    /// <summary>A Steam user's id; 0 (the default) is not valid.</summary>
    public struct CSteamID
    {
        internal ulong id;

        internal CSteamID(ulong id)
        {
            this.id = id;
        }

        public bool IsValid()
        {
            return id != 0;
        }
    }

    public enum ELeaderboardDataRequest
    {
        k_ELeaderboardDataRequestGlobal
    }

    public enum ELeaderboardUploadScoreMethod
    {
        k_ELeaderboardUploadScoreMethodForceUpdate
    }

    public struct LeaderboardFindResult_t
    {
        public SteamLeaderboard_t m_hSteamLeaderboard;
    }

    public struct LeaderboardScoresDownloaded_t
    {
        public SteamLeaderboardEntries_t m_hSteamLeaderboardEntries;
        public int m_cEntryCount;
    }

    public struct LeaderboardScoreUploaded_t
    {
    }

    public struct LeaderboardEntry_t
    {
        public CSteamID m_steamIDUser;
        public int m_nGlobalRank;
        public int m_nScore;
        public int m_cDetails;
    }
}
