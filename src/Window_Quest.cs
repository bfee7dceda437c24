/*
 * Runs the quest interface: an intro slideshow for the tutorial's first quest, a quest briefing
 * panel, a kill-progress line, speech dialogues and a reward panel. OpenWindow chooses the mode
 * from the saved quest index and the current scene. UpdateQuestProgress compares kills with the
 * quest's target and, in the tutorial, opens the first dialogue by itself. Outside the tutorial,
 * the dialogues and reward that follow quest N are read from quest entry N+1, and OnNextQuest
 * advances questIndex only once those dialogues run out. The character's IsQuest flag is set when
 * a dialogue opens and cleared when the player confirms a quest or the dialogue chain ends.
 */
using AssetBundles;
using ZenlaZo;
using UnityEngine;
using UnityEngine.UI;

public class Window_Quest : WindowBase
{
    private GameObject questWindow;
    private GameObject questReward;
    private GameObject questDialogue;
    private GameObject questIntro;
    private GameObject tutorial;
    private Text tQuestProgress;
    private Text tQuestComplete;
    private Text tHeadWindow;
    private Text tQuestDetailWindow;
    private Text tRewardWindow;
    private Text tAcceptWindow;
    private Text windowRewardValue;
    private Text rewardRewardValue;
    private Text tRewardReward;
    private Text tAcceptReward;
    private Text tNameDialogue;
    private Text tSpeechDialogue;
    private Text tIntro;
    /// <summary>
    /// Loaded from PlayerInfo in OpenWindow and then advanced by OnNextQuest; it also selects which
    /// GameData.Quests entries every panel reads.
    /// </summary>
    private int questIndex;
    /// <summary>
    /// Position in the Dialogues list of the entry being played; OnNextQuest moves it forward by
    /// one.
    /// </summary>
    private int currDialoguesIndex;
    /// <summary>
    /// Intro page on screen; pages 0 to 2 show text, and reaching 3 ends the intro.
    /// </summary>
    private int currIntro;
    /// <summary>
    /// Slot 0 holds the leader portrait and slot 1 the ghost portrait; each dialogue branch turns
    /// on exactly one of them.
    /// </summary>
    private GameObject[] dialogueIcons = new GameObject[2];

    public override void Init(Transform parent)
    {
        base.Init(parent);

        questWindow = FindChildByTreePath(this.transform, "QuestWindow").gameObject;
        questReward = FindChildByTreePath(this.transform, "QuestReward").gameObject;
        questDialogue = FindChildByTreePath(this.transform, "QuestDialogue").gameObject;
        questIntro = FindChildByTreePath(this.transform, "Intro").gameObject;
        tutorial = FindChildByTreePath(this.transform, "Tutorial").gameObject;

        // Every panel starts hidden; OpenWindow and the dialogue methods switch on only the panel
        // they need.
        questWindow.SetActive(false);
        questReward.SetActive(false);
        questDialogue.SetActive(false);
        questIntro.SetActive(false);
        tutorial.SetActive(false);

        tQuestProgress = FindChildByTreePath(this.transform, "QuestProgress").GetComponent<Text>();
        tQuestComplete = FindChildByTreePath(this.transform, "QuestComplete").GetComponent<Text>();

        //Quest Window
        tHeadWindow = FindChildByTreePath(questWindow.transform, "QuestName").GetComponent<Text>();
        tQuestDetailWindow = FindChildByTreePath(questWindow.transform, "Description", "Text").GetComponent<Text>();
        tRewardWindow = FindChildByTreePath(questWindow.transform, "Reward").GetComponent<Text>();
        tAcceptWindow = FindChildByTreePath(questWindow.transform, "Ok", "Text").GetComponent<Text>();
        windowRewardValue = FindChildByTreePath(questWindow.transform, "RewardItem", "Value").GetComponent<Text>();

        //Reward Window
        rewardRewardValue = FindChildByTreePath(questReward.transform, "RewardItem", "Value").GetComponent<Text>();
        tRewardReward = FindChildByTreePath(questReward.transform, "Reward").GetComponent<Text>();
        tAcceptReward = FindChildByTreePath(questReward.transform, "Ok", "Text").GetComponent<Text>();

        //Dialogue Window
        tNameDialogue = FindChildByTreePath(questDialogue.transform, "BG", "Name", "Text").GetComponent<Text>();
        tSpeechDialogue = FindChildByTreePath(questDialogue.transform, "BG", "Text").GetComponent<Text>();
        dialogueIcons[0] = FindChildByTreePath(questDialogue.transform, "BG", "LeaderIcon").gameObject;
        dialogueIcons[1] = FindChildByTreePath(questDialogue.transform, "BG", "HunterIcon").gameObject;

        //Intro Window
        tIntro = FindChildByTreePath(questIntro.transform, "Text").GetComponent<Text>();

        // The Ok and Next buttons drive the quest chain: briefing Ok closes the panels, reward Ok
        // and dialogue Next both go through OnNextQuest.
        FindChildByTreePath(questWindow.transform, "Ok").GetComponent<Button>().onClick.AddListener(() => OnQuestOk());
        FindChildByTreePath(questReward.transform, "Ok").GetComponent<Button>().onClick.AddListener(() => OnRewardOk());
        FindChildByTreePath(questDialogue.transform, "BG", "Next").GetComponent<Button>().onClick.AddListener(() => OnNextQuest());
        FindChildByTreePath(questIntro.transform, "Next").GetComponent<Button>().onClick.AddListener(() =>
        {
            SoundManager.Instance.PlayFX("Click");
            // currIntro is incremented before the call, so from page 0 the third click passes 3
            // and closes the intro.
            OnNextIntro(currIntro += 1);
        });

        // Runs last because it writes to the Text fields found above and then calls
        // UpdateQuestProgress, which reads GameData.Quests at questIndex, still 0 here.
        UpdateLocalize();
    }

    public override void UpdateLocalize()
    {
        tAcceptWindow.text = Localize_Base.Word(LocalizeKey.Ok);
        tAcceptReward.text = Localize_Base.Word(LocalizeKey.Ok);
        tRewardWindow.text = Localize_Base.Word(LocalizeKey.Reward);
        tRewardReward.text = Localize_Base.Word(LocalizeKey.Reward);
        tQuestComplete.text = Localize_Quest.QuestComplete();

        UpdateQuestProgress();
    }

    public override void OpenWindow()
    {
        base.OpenWindow();

        tutorial.SetActive(false);
        // Re-read on every open, so the window follows quest progress saved elsewhere rather than
        // its own earlier value.
        questIndex = PlayerInfo.Instance.ingameData.QuestIndex;

        // Tutorial start: kills are reset to 0 and the game is paused while the intro plays; the
        // ingame HUD is closed until OnNextIntro reaches page 3.
        if (questIndex == 0 && GameEngine.Instance.CurrSceneKey == SceneKey.Tutorial)
        {
            tQuestProgress.text = "";
            tQuestComplete.gameObject.SetActive(false);
            PlayerInfo.Instance.ingameData.QuestKills = 0;
            PlayerInfo.Pause(true);

            questIntro.SetActive(true);
            GUIController.Instance.CloseWindow(WindowKey.Ingame);
            OnNextIntro(0);
        }
        else if (questIndex < GameData.Quests.Count)
        {
            UpdateQuestProgress();
        }
        else
        {
            tQuestProgress.text = "";
            tQuestComplete.gameObject.SetActive(false);
        }
    }

    public void OnNextIntro(int index)
    {
        currIntro = index;

        // Page 3 ends the intro: the briefing for questIndex is shown and the Ingame and Quest
        // windows are reopened.
        if (currIntro == 3)
        {
            questIntro.SetActive(false);
            OpenQuestWindow();
            GUIController.Instance.OpenWindow(WindowKey.Ingame);
            GUIController.Instance.OpenWindow(WindowKey.Quest);
        }
        else
        {
            tIntro.text = Localize_Quest.Intro(currIntro);
        }
    }

    //------------------------ Dialogues ------------------------
    public void OpenDialogues(int index)
    {
        currDialoguesIndex = index;
        // Stays true until OnQuestOk or the end of the dialogue chain clears it.
        PlayerInfo.GameInfo.PC.IsQuest = true;
        // The tutorial's first quest reads its dialogues from its own entry, and every line is
        // spoken by the ghost.
        if (questIndex == 0 && GameEngine.Instance.CurrSceneKey == SceneKey.Tutorial) //튜토리얼 대화
        {
            if (index == 0)
            {
                SoundManager.Instance.PlayFX("Quest", 0.35f);
            }

            questWindow.SetActive(false);
            questReward.SetActive(false);
            questDialogue.SetActive(true);
            dialogueIcons[0].SetActive(false); //리더 악마
            dialogueIcons[1].SetActive(true);   //쿨쿨 귀신
            tutorial.SetActive(false);
            tNameDialogue.text = Localize_Name.PawnName(PawnType.Ghost);

            // Dialogues[index].Index is the key passed to the localized speech lookup, not the
            // list position.
            tSpeechDialogue.text = Localize_Quest.QuestSpeech(GameData.Quests[questIndex].Dialogues[index].Index);
        }
        else if (GameData.Quests[questIndex + 1].Dialogues[index].Type == DialoguesType.Reward) //보상
        {
            // A Reward-type dialogue entry shows the reward panel with the current quest's reward,
            // marks that quest complete and refreshes the HUD resources.
            questWindow.SetActive(false);
            questReward.SetActive(true);
            questDialogue.SetActive(false);
            // The format gives digit grouping with at least one digit, e.g. 1500 becomes "1,500"
            // and 0 becomes "0".
            rewardRewardValue.text = $"{GameData.Quests[questIndex].Reward:#,###0}";
            PlayerInfo.Instance.QuestComplete(questIndex);
            (GUIController.Instance.GetOpenWindow(WindowKey.Ingame) as Window_Ingame).UpdateResources();
        }
        else
        {
            if (index == 0)
            {
                SoundManager.Instance.PlayFX("Quest", 0.35f);
            }
            questWindow.SetActive(false);
            questReward.SetActive(false);
            questDialogue.SetActive(true);

            // Leader entries show the leader portrait with the warlock name; any other type shows
            // the ghost.
            if (GameData.Quests[questIndex + 1].Dialogues[index].Type == DialoguesType.Leader) //캐릭터1
            {
                dialogueIcons[0].SetActive(true); //리더 악마
                dialogueIcons[1].SetActive(false);   //쿨쿨 귀신
                tNameDialogue.text = Localize_Name.PawnName(PawnType.Warlock);
            }
            else //캐릭터2
            {
                dialogueIcons[0].SetActive(false); //리더 악마
                dialogueIcons[1].SetActive(true);   //쿨쿨 귀신
                tNameDialogue.text = Localize_Name.PawnName(PawnType.Ghost);
            }
            // Outside the tutorial the speech comes from entry questIndex + 1, the same entry
            // whose type chose the branch.
            tSpeechDialogue.text = Localize_Quest.QuestSpeech(GameData.Quests[questIndex + 1].Dialogues[index].Index);
        }
    }

    public void OpenQuestWindow()
    {
        questWindow.SetActive(true);
        questReward.SetActive(false);
        questDialogue.SetActive(false);

        // Header, details and reward all come from questIndex, so callers must update questIndex
        // before opening the briefing.
        tHeadWindow.text = Localize_Quest.QuestHead(questIndex);
        tQuestDetailWindow.text = Localize_Quest.QuestDetail(questIndex);
        windowRewardValue.text = $"{GameData.Quests[questIndex].Reward:#,###0}";
    }
    //-----------------------------------------------------------------

    public void UpdateQuestProgress()
    {
        // Completion needs an exact match, so a kill count above the target falls to the else
        // branch as unfinished.
        if (GameData.Quests[questIndex].KillCount == PlayerInfo.Instance.ingameData.QuestKills)
        {
            // Darker green for a finished quest; the else branch uses a lighter green. Text reads
            // like "details (3/5)".
            tQuestProgress.color = new Color(111f / 255f, 138f / 255f, 76f / 255f); //완료
            tQuestProgress.text = Localize_Quest.QuestDetail(questIndex);
            tQuestProgress.text += " (" + PlayerInfo.Instance.ingameData.QuestKills.ToString()
                                    + "/" + GameData.Quests[questIndex].KillCount.ToString() + ")";
            tQuestComplete.gameObject.SetActive(true);

            // In the tutorial, reaching the kill target immediately starts the dialogue chain at
            // its first line.
            if(questIndex == 0 && GameEngine.Instance.CurrSceneKey == SceneKey.Tutorial)
            {
                OpenDialogues(0);
            }
        }
        else
        {
            tQuestProgress.color = new Color(187f / 255f, 231f / 255f, 132f / 255f);
            tQuestProgress.text = Localize_Quest.QuestDetail(questIndex);
            tQuestProgress.text += " (" + PlayerInfo.Instance.ingameData.QuestKills.ToString()
                                   + "/" + GameData.Quests[questIndex].KillCount.ToString() + ")";
            tQuestComplete.gameObject.SetActive(false);
        }
    }

    //--------------------------------- 버튼 이벤트 ---------------------------------
    #region Button Event
    private void OnQuestOk()
    {
        SoundManager.Instance.PlayFX("Quest", 0.35f);
        // Progress is refreshed before the panels are hidden so the HUD line reflects the quest
        // just accepted.
        UpdateQuestProgress();
        questWindow.SetActive(false);
        questReward.SetActive(false);
        questDialogue.SetActive(false);

        PlayerInfo.GameInfo.PC.IsQuest = false;

        // Ending the tutorial briefing resumes the game paused in OpenWindow and shows the
        // tutorial panel.
        if(questIndex == 0 && GameEngine.Instance.CurrSceneKey == SceneKey.Tutorial)
        {
            PlayerInfo.Pause(false);
            tutorial.SetActive(true);
        }
    }

    private void OnRewardOk()
    {
        SoundManager.Instance.PlayFX("Reward", 0.35f);
        questWindow.SetActive(false);
        questReward.SetActive(false);
        questDialogue.SetActive(false);
        // Moves to the dialogue after the reward entry, so the chain continues past the reward;
        // OnNextQuest also plays its own click sound.
        OnNextQuest();
    }

    private void OnNextQuest()
    {
        SoundManager.Instance.PlayFX("Click");

        if (questIndex == 0 && GameEngine.Instance.CurrSceneKey == SceneKey.Tutorial) //튜토리얼
        {
            // More lines remain while Count exceeds the next index, e.g. Count 3 with index 1
            // opens index 2, and index 2 ends the chain.
            if (GameData.Quests[questIndex].Dialogues.Count > currDialoguesIndex + 1)    //다음 대화
            {
                OpenDialogues(currDialoguesIndex + 1);
            }
            else
            {
                questDialogue.SetActive(false);
                PlayerInfo.GameInfo.PC.IsQuest = false;
            }
        }
        else  //튜토리얼 외부
        {
            // Non-tutorial chains are counted in entry questIndex + 1, matching the entry
            // OpenDialogues reads.
            if (GameData.Quests[questIndex + 1].Dialogues.Count > currDialoguesIndex + 1)  //다음 대화
            {
                OpenDialogues(currDialoguesIndex + 1);
            }
            else //다음 퀘스트
            {
                questIndex += 1;

                // A briefing opens only if one more entry follows the new index; e.g. with 5
                // quests, moving from 3 to 4 fails 4 + 1 < 5 and the Quest window closes.
                if (questIndex + 1 < GameData.Quests.Count)
                {
                    OpenQuestWindow();
                }
                else
                {
                    GUIController.Instance.CloseWindow(WindowKey.Quest);
                    PlayerInfo.GameInfo.PC.IsQuest = false;
                }
            }
        }
    }
    #endregion
}
