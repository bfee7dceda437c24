/*
 * Keeps an on-screen list of messages that shows each text for seven seconds and fades it out over
 * the last second. Entries are pooled: hidden items move from systemInfos to stockSystemInfos, and
 * Message reuses them before creating a new copy of the SystemFont asset under Messages. UpdateUI
 * counts the timers down by Time.deltaTime, so it is meant to run once per frame.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Window_SystemMessage : WindowBase
{
    class SystemInfo
    {
        public GameObject Owner;
        public Text MsgText;
        public float Timer;
        public LocalizeKey Key;
    }

    private List<SystemInfo> systemInfos = new List<SystemInfo>();
    private List<SystemInfo> stockSystemInfos = new List<SystemInfo>();
    private GameObject systemItem;
    private Transform messages;

    public override void Init(Transform parent)
    {
        base.Init(parent);
        IsClose = false;
        IsTop = true;
        systemItem = AssetBundles.AssetBundleManager.LoadAsset<GameObject>("gui", "SystemFont");
        messages = FindChildByTreePath(transform, "Messages");
    }

    public override void CloseWindow()
    {
        base.CloseWindow();
        for (int i = 0; i < systemInfos.Count; i++)
        {
            systemInfos[i].Owner.SetActive(false);
            stockSystemInfos.Add(systemInfos[i]);
        }
        systemInfos.Clear();
    }

    public void ClearAll()
    {
        for (int i = 0; i < systemInfos.Count; i++)
        {
            systemInfos[i].Owner.SetActive(false);
            stockSystemInfos.Add(systemInfos[i]);
        }
        systemInfos.Clear();
    }

    public void SkillSata(uint skillIndex, uint skillLevel)
    {
    }

    public void Message(string msg)
    {
        // The cap is checked before duplicates are removed, so with 16 messages showing, even a
        // repeat of a visible text is dropped.
        if (systemInfos.Count > 15)
            return;

        for (int i = 0; i < systemInfos.Count; i++)
        {
            // A repeated text replaces its older entry, so it moves to the end with a fresh timer.
            // The loop stops at the first match because RemoveAt shifts the later items.
            if (systemInfos[i].MsgText.text == msg)
            {
                systemInfos[i].Owner.SetActive(false);
                stockSystemInfos.Add(systemInfos[i]);
                systemInfos.RemoveAt(i);
                break;
            }
        }

        SystemInfo info = null;
        if (stockSystemInfos.Count > 0)
        {
            info = stockSystemInfos[0];
            stockSystemInfos.RemoveAt(0);
        }
        else
        {
            GameObject item = Object.Instantiate(systemItem, messages);
            info = new SystemInfo();
            info.Owner = item;
            info.MsgText = item.GetComponent<Text>();
        }

        info.Owner.SetActive(true);
        info.Timer = 7.0f;
        info.MsgText.color = new Color(1.0f, 0.3f, 0.0f, 1);
        info.MsgText.text = msg;
        systemInfos.Add(info);
    }

    public override void UpdateUI()
    {
        // i advances only when no entry was removed, since RemoveAt moves the next entry into slot
        // i.
        for (int i = 0; i < systemInfos.Count; )
        {
            systemInfos[i].Timer -= Time.deltaTime;
            if (systemInfos[i].Timer <= 0)
            {
                systemInfos[i].Owner.SetActive(false);
                stockSystemInfos.Add(systemInfos[i]);
                systemInfos.RemoveAt(i);
                continue;
            }
            else if (systemInfos[i].Timer <= 1.0f)
            {
                // Alpha follows the remaining time, so 0.4 seconds left gives an alpha of 0.4.
                systemInfos[i].MsgText.color = new Color(1.0f, 0.3f, 0.0f, systemInfos[i].Timer);
            }
            i++;
        }
    }
}
