/*
 * Shows the end-of-match screen: Result picks victory or defeat, and after a short delay the
 * matching music plays, the panel with the Ok button appears and the game pauses. OpenWindow hides
 * that panel and flags the game as ended; Ok closes the window and loads the Castle scene.
 */
using ZenlaZo;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class Window_Result : WindowBase
{
    private GameObject allBack;
    private GameObject defeat;
    private GameObject win;
    private Text tContinue;


    public override void Init(Transform parent)
    {
        base.Init(parent);

        allBack = FindChildByTreePath(this.transform, "AllBack").gameObject;
        tContinue = FindChildByTreePath(this.transform, "AllBack", "Ok", "Text").GetComponent<Text>();

        defeat = FindChildByTreePath(this.transform, "AllBack", "Defeat").gameObject;
        win = FindChildByTreePath(this.transform, "AllBack", "Victory").gameObject;

        //----- 버튼 이벤트 -----
        FindChildByTreePath(this.transform, "AllBack", "Ok").GetComponent<Button>().onClick.AddListener(() => OnOk());
        //-----------------------------

        UpdateLocalize();
    }

    public override void OpenWindow()
    {
        base.OpenWindow();

        // Hidden until ResultUpdate shows it, so the Ok button cannot be pressed during the delay.
        allBack.SetActive(false);

        PlayerInfo.IsGameEnd = true;
    }

    public override void CloseWindow()
    {
        base.CloseWindow();
    }

    public override void UpdateLocalize()
    {
        tContinue.text = Localize_Base.Word(LocalizeKey.Ok);
    }

    public void Result(bool isWin)
    {
        StartCoroutine(ResultUpdate());
        // These run before ResultUpdate checks win.activeSelf, because the coroutine first waits
        // one second.
        defeat.SetActive(!isWin);
        win.SetActive(isWin);
    }

    private IEnumerator ResultUpdate()
    {
        yield return new WaitForSeconds(1f);

        // The victory object's active state, set by Result, chooses the music.
        if (win.activeSelf) //승리
        {
            SoundManager.Instance.PlayBGM("Win", false, 0.15f);
        }
        else //패배
        {
            SoundManager.Instance.PlayBGM("Lost", false, 0.15f);
        }
        // Total delay before the panel appears is 2.5 seconds (1 + 1.5).
        yield return new WaitForSeconds(1.5f);
        allBack.SetActive(true);

        // The pause comes after both waits, once the panel is shown.
        PlayerInfo.Pause(true);
    }

    //------ Button Event -------
    private void OnOk()
    {
        SoundManager.Instance.PlayFX("Click");
        GUIController.Instance.CloseWindow(WindowKey.Result);
        GameEngine.Instance.ChangedScene(SceneKey.Castle);
    }
}
