/*
 * Teleport list whose buttons are the children of the scroll view content, one per scene index in
 * child order. OpenWindow greys out entries beyond the player's StageIndex. A click on an unlocked
 * entry asks GameEngine to switch to the scene with that index.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;


public class Window_Teleportation : WindowBase
{
    class MapInfo
    {
        public Text tName;
        public GameObject Disable;
    }

    private Text tHead;
    private List<MapInfo> mapInfos = new List<MapInfo>();
    public override void Init(Transform parent)
    {
        base.Init(parent);
        tHead  = FindChildByTreePath(transform, "BG", "Head", "Name").GetComponent<Text>();

        Transform scroll = FindChildByTreePath(transform, "BG", "Scroll View", "Viewport", "Content");
        for (int i = 0; i < scroll.childCount; i++)
        {
            Transform item = scroll.GetChild(i);
            MapInfo info = new MapInfo();
            info.Disable = FindChildByTreePath(item, "Mask", "Disable").gameObject;
            info.tName = FindChildByTreePath(item, "Mask", "Name").GetComponent<Text>();

            // Copied to a local so each listener keeps its own index instead of sharing the loop
            // variable.
            int index = i;
            FindChildByTreePath(item, "BG").gameObject.GetComponent<Button>().onClick.AddListener(() => { OnSelectedMap(index); });

            mapInfos.Add(info);
        }


        FindChildByTreePath(transform, "BG", "Close").GetComponent<Button>().onClick.AddListener(() => { OnClose(); });
        UpdateLocalize();
    }

    public override void UpdateLocalize()
    {
        tHead.text = Localize_Base.Word(LocalizeKey.Teleportation);

        for (int i = 0; i < mapInfos.Count; i++)
        {
            mapInfos[i].tName.text = Localize_Name.SceneName(i);
        }
    }
    public override void OpenWindow()
    {
        base.OpenWindow();
        for(int i = 0; i < mapInfos.Count; ++i)
        {
            // Entry i is unlocked while i <= StageIndex - 1. With StageIndex 3, entries 0 to 2 are
            // enabled and the rest show the Disable overlay.
            if (Singleton<PlayerInfo>.Instance.ingameData.StageIndex - 1 < i)
            {
                mapInfos[i].Disable.SetActive(true);
            }
            else
                mapInfos[i].Disable.SetActive(false);
        }
    }
    public void OnSelectedMap(int index)
    {
        // The unlock test is repeated here, so a locked entry returns with no sound and no scene
        // change.
        if (Singleton<PlayerInfo>.Instance.ingameData.StageIndex - 1 < index )
            return;

        Singleton<SoundManager>.Instance.PlayFX("Click", 1);
        // The index is cast straight to SceneKey, so the child order must match the SceneKey
        // numbering.
        Singleton<GameEngine>.Instance.ChangedScene((SceneKey)index);
    }
    private void OnClose()
    {
        Singleton<SoundManager>.Instance.PlayFX("Click", 1);
        Singleton<GUIController>.Instance.CloseWindow(WindowKey.Teleportation);
    }
}
