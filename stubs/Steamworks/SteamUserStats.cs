// Stand-in for Steamworks (the Steam API): leaderboards (SteamUserStats), kept in memory by
// LeaderboardStore. Each call works out its result at once and returns a call handle; the result
// reaches the CallResult set on it at the next SteamAPI.RunCallbacks.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Steamworks
{
    public static class SteamUserStats
    {
        /// <summary>Finds the leaderboard by name, making it on the first find.</summary>
        public static SteamAPICall_t FindLeaderboard(string name)
        {
            if (!LeaderboardStore.names.TryGetValue(name, out ulong handle))
            {
                handle = SteamAPI.NewHandle();
                LeaderboardStore.names[name] = handle;
                LeaderboardStore.boards[handle] = new List<LeaderboardStore.Row>();
            }
            return SteamAPI.Complete(new LeaderboardFindResult_t { m_hSteamLeaderboard = new SteamLeaderboard_t(handle) });
        }

        /// <summary>Stores the current user's score in place of the one before (the game only force-updates).</summary>
        public static SteamAPICall_t UploadLeaderboardScore(SteamLeaderboard_t leaderboard, ELeaderboardUploadScoreMethod method, int score, int[] details, int detailsCount)
        {
            if (LeaderboardStore.boards.TryGetValue(leaderboard.handle, out List<LeaderboardStore.Row> rows))
            {
                CSteamID user = SteamUser.GetSteamID();
                LeaderboardStore.Row row = rows.FirstOrDefault(r => r.user.id == user.id);
                if (row == null)
                {
                    row = new LeaderboardStore.Row { user = user };
                    rows.Add(row);
                }
                row.score = score;
                int count = details == null ? 0 : Math.Min(Math.Max(detailsCount, 0), details.Length);
                row.details = details == null ? new int[0] : details.Take(count).ToArray();
            }
            return SteamAPI.Complete(new LeaderboardScoreUploaded_t());
        }

        /// <summary>Entries whose global rank (1 = best) lies in rangeStart..rangeEnd; (0, 100) gives the top 100.</summary>
        public static SteamAPICall_t DownloadLeaderboardEntries(SteamLeaderboard_t leaderboard, ELeaderboardDataRequest request, int rangeStart, int rangeEnd)
        {
            return Download(Ranked(leaderboard).Where(r => r.rank >= rangeStart && r.rank <= rangeEnd));
        }

        /// <summary>The entries of the given users only, best first.</summary>
        public static SteamAPICall_t DownloadLeaderboardEntriesForUsers(SteamLeaderboard_t leaderboard, CSteamID[] users, int userCount)
        {
            HashSet<ulong> wanted = new HashSet<ulong>(users.Take(userCount).Select(u => u.id));
            return Download(Ranked(leaderboard).Where(r => wanted.Contains(r.user.id)));
        }

        /// <summary>Reads one downloaded entry and copies up to detailsMax of its details.</summary>
        public static bool GetDownloadedLeaderboardEntry(SteamLeaderboardEntries_t entries, int index, out LeaderboardEntry_t entry, int[] details, int detailsMax)
        {
            entry = default(LeaderboardEntry_t);
            if (!LeaderboardStore.downloads.TryGetValue(entries.handle, out List<LeaderboardStore.Row> rows) || index < 0 || index >= rows.Count)
                return false;
            LeaderboardStore.Row row = rows[index];
            entry.m_steamIDUser = row.user;
            entry.m_nGlobalRank = row.rank;
            entry.m_nScore = row.score;
            entry.m_cDetails = row.details.Length;
            if (details != null)
                Array.Copy(row.details, details, Math.Min(row.details.Length, Math.Min(Math.Max(detailsMax, 0), details.Length)));
            return true;
        }

        /// <summary>Copies of the leaderboard's rows, highest score first, ranked from 1.</summary>
        static List<LeaderboardStore.Row> Ranked(SteamLeaderboard_t leaderboard)
        {
            if (!LeaderboardStore.boards.TryGetValue(leaderboard.handle, out List<LeaderboardStore.Row> rows))
                return new List<LeaderboardStore.Row>();
            return rows.OrderByDescending(r => r.score)
                       .Select((r, i) => new LeaderboardStore.Row { user = r.user, score = r.score, details = r.details, rank = i + 1 })
                       .ToList();
        }

        static SteamAPICall_t Download(IEnumerable<LeaderboardStore.Row> rows)
        {
            List<LeaderboardStore.Row> list = rows.ToList();
            ulong handle = SteamAPI.NewHandle();
            LeaderboardStore.downloads[handle] = list;
            return SteamAPI.Complete(new LeaderboardScoresDownloaded_t
            {
                m_hSteamLeaderboardEntries = new SteamLeaderboardEntries_t(handle),
                m_cEntryCount = list.Count
            });
        }
    }

    /// <summary>The leaderboards kept in memory. Reset clears them, for tests run one after another.</summary>
    public static class LeaderboardStore
    {
        internal sealed class Row
        {
            public CSteamID user;
            public int score;
            public int[] details;
            public int rank;
        }

        internal static readonly Dictionary<string, ulong> names = new Dictionary<string, ulong>();
        internal static readonly Dictionary<ulong, List<Row>> boards = new Dictionary<ulong, List<Row>>();
        internal static readonly Dictionary<ulong, List<Row>> downloads = new Dictionary<ulong, List<Row>>();

        /// <summary>Forgets every leaderboard, every downloaded entry set and every call not yet handed out.</summary>
        public static void Reset()
        {
            names.Clear();
            boards.Clear();
            downloads.Clear();
            SteamAPI.Clear();
        }
    }
}
