/*
 * Shows a Steam leaderboard: the player's own rank in a separate row and up to 100 global entries
 * in a pooled list. Init builds all 100 row objects once, and OpenWindow hides them and starts
 * LeaderboardList. That coroutine runs three Steam calls in sequence: find the board, download the
 * player's entry, download the global range. Each call completes through a CallResult callback,
 * and the coroutine waits on a shared flag before the next step. Failure of the find or the user
 * download stops the sequence, and CloseWindow stops the coroutine.
 */
using AssetBundles;
using Steamworks;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Window_Ranking : WindowBase
{
    private Text tRanking;
    private Text tName;
    private Text tScore;
    private Text tCurrRanking;
    private Text tCurrName;
    private Text tCurrScore;
    /// <summary>
    /// Fixed pool of row objects created in Init; rows are reused on each open, never destroyed or
    /// added.
    /// </summary>
    private List<RankingItemInfo> rankingItems = new List<RankingItemInfo>();
    /// <summary>
    /// Kept so CloseWindow can stop a download still in progress.
    /// </summary>
    private Coroutine resultUpdateCoroutine;

    public override void Init(Transform parent)
    {
        base.Init(parent);

        FindChildByTreePath(this.transform, "Close").GetComponent<Button>().onClick.AddListener(OnClose);

        tRanking = FindChildByTreePath(this.transform, "Ranking").GetComponent<Text>();
        tName = FindChildByTreePath(this.transform, "Name").GetComponent<Text>();
        tScore = FindChildByTreePath(this.transform, "Score").GetComponent<Text>();
        tCurrRanking = FindChildByTreePath(this.transform, "Rank_Current", "Ranking").GetComponent<Text>();
        tCurrName = FindChildByTreePath(this.transform, "Rank_Current", "Name").GetComponent<Text>();
        tCurrScore = FindChildByTreePath(this.transform, "Rank_Current", "Score").GetComponent<Text>();
        tCurrRanking.text = "-";
        tCurrName.text = "";
        tCurrScore.text = "";

        Transform parentTransform = FindChildByTreePath(this.transform, "Scroll View", "Viewport", "Content").transform;

        // The 100 rows match the 100-entry global request made by LeaderboardList.
        for (int i = 0; i < 100; i++)
        {
            RankingItemInfo tInfo = new RankingItemInfo();
            tInfo.Obj = UnityEngine.Object.Instantiate(AssetBundleManager.LoadAsset<GameObject>("gui", "RankItem"), parentTransform);
            tInfo.tRanking = FindChildByTreePath(tInfo.Obj.transform, "Ranking").GetComponent<Text>();
            tInfo.tName = FindChildByTreePath(tInfo.Obj.transform, "Name").GetComponent<Text>();
            tInfo.tScore = FindChildByTreePath(tInfo.Obj.transform, "Score").GetComponent<Text>();
            // Rows stay hidden until a downloaded entry fills them.
            tInfo.Obj.SetActive(false);

            rankingItems.Add(tInfo);
        }

        UpdateLocalize();
    }

    public override void OpenWindow()
    {
        base.OpenWindow();

        // Hides the previous results so rows not filled by the new download do not show stale
        // data.
        for (int i = 0; i < rankingItems.Count; i++)
        {
            rankingItems[i].Obj.SetActive(false);
        }

        resultUpdateCoroutine = StartCoroutine(LeaderboardList("DH_SCORE"));
    }

    public override void CloseWindow()
    {
        base.CloseWindow();

        if (resultUpdateCoroutine != null)
        {
            StopCoroutine(resultUpdateCoroutine);
        }
    }

    public override void UpdateLocalize()
    {
        tRanking.text = Localize_Base.Word(LocalizeKey.Ranking);
        tName.text = Localize_Base.Word(LocalizeKey.Name);
        tScore.text = Localize_Base.Word(LocalizeKey.Score);
    }

    private void OnClose()
    {
        GUIController.Instance.CloseWindow(WindowKey.Ranking);
    }

    private class RankingItemInfo
    {
        public GameObject Obj;
        public Text tRanking;
        public Text tName;
        public Text tScore;
    }

    /// <summary>
    /// Each step sets steamAPIProcessing to false inside its callback and then waits on it; the
    /// flag is reset to true before the next call so the wait does not pass at once.
    /// </summary>
    public IEnumerator LeaderboardList(string leaderboardId)
    {
        SteamLeaderboard_t leaderboard = default;
        CallResult<LeaderboardFindResult_t> callResult = new CallResult<LeaderboardFindResult_t>();
        bool steamAPIProcessing = true;
        bool steamAPIFailure = false;
        //--- QuerySteamLeaderboard
        {
            #region QuerySteamLeaderboard
            SteamAPICall_t tSteamCall = SteamUserStats.FindLeaderboard(leaderboardId);

            // The callback writes the handle and failure flag into locals captured by the
            // coroutine; the handle is used by both download steps.
            callResult.Set(tSteamCall, (pCallback, failure) =>
            {
                steamAPIFailure = failure;
                leaderboard = pCallback.m_hSteamLeaderboard;

                steamAPIProcessing = false;
            });

            yield return new WaitUntil(() => !steamAPIProcessing);

            // Without a board handle the two download steps cannot run, so the coroutine ends and
            // the rows stay hidden.
            if (steamAPIFailure)
            {
                yield break;
            }
            #endregion
        }

        //--- 유저점수
        {
            #region 유저점수
            steamAPIProcessing = true;

            CSteamID[] users = new CSteamID[1];
            // Only the local player's ID is requested, so at most one entry is read at index 0.
            users[0] = SteamUser.GetSteamID();

            SteamAPICall_t tSteamCall = SteamUserStats.DownloadLeaderboardEntriesForUsers(leaderboard, users, users.Length);
            CallResult<LeaderboardScoresDownloaded_t> tCallResult = new CallResult<LeaderboardScoresDownloaded_t>();
            tCallResult.Set(tSteamCall, (pCallback, failure) =>
            {
                steamAPIFailure = failure;

                if ((failure == false) && (pCallback.m_cEntryCount > 0))
                {
                    SteamUserStats.GetDownloadedLeaderboardEntry(pCallback.m_hSteamLeaderboardEntries, 0, out LeaderboardEntry_t tLeaderboardEntry, null, 0);

                    string tUserName = SteamFriends.GetFriendPersonaName(tLeaderboardEntry.m_steamIDUser);

                    tCurrRanking.text = "";
                    // A global rank of 0 or less leaves the rank empty and keeps the name and
                    // score from earlier.
                    if(tLeaderboardEntry.m_nGlobalRank > 0)
                    {
                        tCurrRanking.text = tLeaderboardEntry.m_nGlobalRank.ToString();
                        tCurrName.text = tUserName;
                        tCurrScore.text = tLeaderboardEntry.m_nScore.ToString();
                    }
                }
                else
                {
                    // On failure or no entry the row resets to "-" with empty name and score, the
                    // same as set in Init.
                    tCurrRanking.text = "-";
                    tCurrName.text = "";
                    tCurrScore.text = "";
                }

                steamAPIProcessing = false;
            });

            yield return new WaitUntil(() => !steamAPIProcessing);

            // A failed user download also skips the global list.
            if (steamAPIFailure)
            {
                yield break;
            }
            #endregion
        }

        //--- QuerySteamLeaderboard
        {
            #region QuerySteamLeaderboard
            steamAPIProcessing = true;

            // Requests the global range 0 to 100; the callback below caps the read at the pool
            // size.
            SteamAPICall_t tSteamCall = SteamUserStats.DownloadLeaderboardEntries(leaderboard, ELeaderboardDataRequest.k_ELeaderboardDataRequestGlobal, 0, 100);
            CallResult<LeaderboardScoresDownloaded_t> tCallResult = new CallResult<LeaderboardScoresDownloaded_t>();
            tCallResult.Set(tSteamCall, (pCallback, failure) =>
            {
                steamAPIFailure = failure;

                if ((failure == false) && (pCallback.m_cEntryCount > 0))
                {
                    for (int i = 0; i < pCallback.m_cEntryCount; i++)
                    {
                        // Stops at the pool size so entries beyond 100 never index past
                        // rankingItems.
                        if (i >= rankingItems.Count) break;
                        SteamUserStats.GetDownloadedLeaderboardEntry(pCallback.m_hSteamLeaderboardEntries, i, out LeaderboardEntry_t tLeaderboardEntry, null, 0);

                        // Entries with detail values or an invalid user ID are skipped, leaving
                        // their row hidden at that index.
                        if ( (tLeaderboardEntry.m_cDetails == 0) && (tLeaderboardEntry.m_steamIDUser.IsValid() == true) )
                        {
                            string tUserName = SteamFriends.GetFriendPersonaName(tLeaderboardEntry.m_steamIDUser);
                            int tRank = tLeaderboardEntry.m_nGlobalRank;
                            int tScore = tLeaderboardEntry.m_nScore;
                            rankingItems[i].Obj.SetActive(true);
                            rankingItems[i].tName.text = tUserName;
                            rankingItems[i].tScore.text = tScore.ToString();
                            rankingItems[i].tRanking.text = tRank.ToString();
                        }
                    }
                }

                steamAPIProcessing = false;
            });

            yield return new WaitUntil(() => !steamAPIProcessing);
            #endregion
        }
    }
}
