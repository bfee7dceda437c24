/*
 * Shows a reusable message dialog with OK and Cancel buttons, either of which can be hidden, and
 * runs the caller's actions when the user chooses. A caller sets the text, the buttons and the
 * callbacks through MessageBox. OnOK and OnClose close the window through GUIController and then
 * run the matching callback once.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class Window_MessageBox : WindowBase
{
    /// <summary>
    /// These are flag values, so OK_Cancle is 3 and shows both buttons, while OK alone is 1.
    /// </summary>
    public enum ButtonType
    {
        OK          = 1,
        Cancle      = 1 << 1,
        OK_Cancle   = OK | Cancle,
    }

    private Text tMessage, tOk, tCancle;
    private GameObject ok, cancle;

    private Action onOkCallback;
    private Action onCancleCallback;

    public override void Init(Transform parent)
    {
        base.Init (parent);

        FindChildByTreePath (this.transform, "AllBack").GetComponent<Button> ().onClick.AddListener(delegate() {
            OnClose ();
        });

        Transform body_trans = FindChildByTreePath (this.transform, "Window");

        tMessage = FindChildByTreePath(body_trans, "CenterLayout", "Message").GetComponent<Text> ();
        tOk = FindChildByTreePath(body_trans, "Buttons", "Ok", "Text").GetComponent<Text> ();
        tCancle = FindChildByTreePath(body_trans, "Buttons", "Cancle", "Text").GetComponent<Text> ();

        ok = FindChildByTreePath(body_trans, "Buttons", "Ok").gameObject;
        ok.GetComponent<Button> ().onClick.AddListener (delegate() {
            OnOK ();
        });

        cancle = FindChildByTreePath(body_trans, "Buttons", "Cancle").gameObject;
        cancle.GetComponent<Button> ().onClick.AddListener (delegate() {
            OnClose ();
        });

        UpdateLocalize ();
    }

    public override void UpdateLocalize()
    {
        tOk.text = Localize_Base.Word(LocalizeKey.Ok);
        tCancle.text = Localize_Base.Word(LocalizeKey.Cancle);
    }

    void OnOK()
    {
        Singleton<SoundManager>.Instance.Play("Click", 1.0f, false);

        // Closing first means the callback runs after this box is already gone.
        Singleton<GUIController>.Instance.CloseWindow(WindowKey.MessageBox);
        if (onOkCallback != null)
        {
            Action callback = onOkCallback;
            // Cleared before the call, so one box's callback cannot fire again for a later box and
            // the box it opens keeps its own.
            onOkCallback = null;
            callback();
        }
    }

    void OnClose()
    {
        // With the Cancel button hidden, neither that button nor the backdrop can dismiss the box,
        // so an OK-only box waits for OK.
        if (cancle.activeSelf == false)
            return;

        Singleton<SoundManager>.Instance.Play("Click", 1.0f, false);

        Singleton<GUIController>.Instance.CloseWindow(WindowKey.MessageBox);
        if (onCancleCallback != null) {
            Action callback = onCancleCallback;
            onCancleCallback = null;
            callback ();
        }
    }

    /// <summary>
    /// Replaces any callbacks still pending from an earlier box. Either callback may be null, in
    /// which case that choice just closes the box.
    /// </summary>
    public void MessageBox(string msg, ButtonType buttonType, Action onOKCallback, Action onCancleCallback)
    {
        this.onOkCallback = onOKCallback;
        this.onCancleCallback = onCancleCallback;

        tMessage.text = msg;

        // Each button shows only when its bit is set; for example, ButtonType.OK hides Cancel.
        if ((buttonType & ButtonType.OK) == ButtonType.OK)
            ok.SetActive(true);
        else
            ok.SetActive(false);

        if ((buttonType & ButtonType.Cancle) == ButtonType.Cancle)
            cancle.SetActive(true);
        else
            cancle.SetActive(false);
    }
}
