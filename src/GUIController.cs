/*
 * Loads window prefabs from the "gui" asset bundle once, keeps them registered and hidden, and
 * stacks the open ones by depth in steps of 100. RegistWindow creates a window, OpenWindow pushes
 * it onto the top slot or raises an already open one there, and CloseWindow pulls one out and
 * shifts the windows above it down. finalDepth is the depth the next newly opened window gets, so
 * opening, closing and RemoveAll must keep it in step with openWindows.
 */
using System.Collections.Generic;
using UnityEngine;
using AssetBundles;

public class GUIController : Singleton<GUIController>
{
    private Dictionary<WindowKey, WindowBase> registWindows = new Dictionary<WindowKey, WindowBase>();
    private Dictionary<WindowKey, WindowBase> openWindows = new Dictionary<WindowKey, WindowBase>();
    /// <summary>
    /// Example: opening A, B and C gives them depths 100, 200 and 300 and leaves this at 400;
    /// closing B drops it to 300 and moves C to 200.
    /// </summary>
    private int finalDepth = 100;

    /// <summary>
    /// A key that is already registered returns its existing window, looked up as T, without
    /// loading again. A missing asset returns null. New windows stay inactive until OpenWindow is
    /// called.
    /// </summary>
    public T RegistWindow<T>(string assetName, WindowKey key, bool isOpen=false) where T : WindowBase
    {
        Debug.Log("GUIController  assetName =  " + assetName);
        if (registWindows.ContainsKey(key))
        {
            if (isOpen)
                OpenWindow(key);

            return registWindows[key].GetComponent<T>();
        }

        GameObject asset = AssetBundleManager.LoadAsset<GameObject>("gui", assetName);
        
        if (asset == null)
            return null;

        T window = GameObject.Instantiate(asset).AddComponent<T>();
        if (window == null)
            return null;

        registWindows.Add(key, window);


        window.Init(this.transform);
        window.gameObject.SetActive(false);

        if (isOpen)
            OpenWindow(key);

        return window;
    }

    public bool IsPopupWindow()
    {
        if (openWindows.Count > 1)
            return true;

        return false;
    }

    public WindowBase GetOpenWindow(WindowKey key)
    {
        if (openWindows.ContainsKey(key))
        {
            return openWindows[key];
        }

        return null;
    }

    public WindowBase GetWindow(WindowKey key)
    {
        if (openWindows.ContainsKey(key))
        {
            return openWindows[key];
        }

        if (registWindows.ContainsKey(key))
        {
            return registWindows[key];
        }

        return null;
    }

    /// <summary>
    /// Reopening a window that is already open lifts it to finalDepth - 100 and moves each
    /// non-IsTop window above it down by 100, leaving finalDepth unchanged. Example: A 100, B 200,
    /// C 300; reopening A gives B 100, C 200, A 300.
    /// </summary>
    public WindowBase OpenWindow(WindowKey key)
    {
        if (registWindows.ContainsKey(key) == false)
            return null;

        WindowBase window = null;
        if (openWindows.ContainsKey(key) == false)
        {
            window = registWindows[key];
            window.SetDepth(finalDepth);
            finalDepth += 100;

            openWindows.Add(key, window);
            window.OpenWindow();
        } else
        {
            window = registWindows[key];
            int iDepth = window.GetDepth();

            foreach (KeyValuePair<WindowKey, WindowBase> windowItem in openWindows)
            {
                if (windowItem.Value.GetDepth() > iDepth && windowItem.Value.IsTop == false)
                {
                    windowItem.Value.SetDepth(windowItem.Value.GetDepth() - 100);
                }
            }

            window.SetDepth(finalDepth - 100);
        }
        
        return window;
    }

    public void UpdateUI()
    {
        foreach (KeyValuePair<WindowKey, WindowBase> openWindow in openWindows)
        {
            openWindow.Value.UpdateUI();
        }
    }

    /// <summary>
    /// Covers every registered window, not just the open ones, so hidden windows are already
    /// localized when they are shown.
    /// </summary>
    public void UpdateLocalize()
    {
        foreach (KeyValuePair<WindowKey, WindowBase> registWindow in registWindows)
        {
            registWindow.Value.UpdateLocalize();
        }
    }

    /// <summary>
    /// A window whose IsClose is false stays open, and false is returned. The remaining windows are
    /// shifted and refreshed before the closed window's own CloseWindow runs.
    /// </summary>
    public bool CloseWindow(WindowKey key)
    {
        if (openWindows.ContainsKey(key))
        {
            if (openWindows[key].IsClose == false)
                return false;

            WindowBase closeWindow = openWindows[key];
            int iDepth = openWindows[key].GetDepth();
            openWindows.Remove(key);
            finalDepth -= 100;

            foreach (KeyValuePair<WindowKey, WindowBase> windowItem in openWindows)
            {
                if (windowItem.Value.GetDepth() > iDepth)
                {
                    windowItem.Value.SetDepth(windowItem.Value.GetDepth() - 100);
                }

                windowItem.Value.UpdateUI();
            }

            closeWindow.CloseWindow();

            return true;
        }

        return false;
    }

    /// <summary>
    /// Picks the closable open window with the highest depth and returns false if none qualifies.
    /// </summary>
    public bool CloseWindowLast()
    {
        int iDepth = 0;
        WindowKey key = WindowKey.None;
        foreach (KeyValuePair<WindowKey, WindowBase> window in openWindows)
        {
            if (window.Value.GetDepth() > iDepth && window.Value.IsClose == true)
            {
                key = window.Key;
                iDepth = window.Value.GetDepth();
            }
        }

        if (key != WindowKey.None)
        {
            CloseWindow(key);
            return true;
        }

        return false;
    }

    public void CloseWindowAll()
    {
        // Keys are collected first because CloseWindow removes entries from openWindows, which
        // can't change while it is being enumerated.
        List<WindowKey> removeWindows = new List<WindowKey>();
        foreach (KeyValuePair<WindowKey, WindowBase> openWindow in openWindows)
        {
            if(openWindow.Value.IsClose == true)
                removeWindows.Add(openWindow.Key);
        }

        for (int i = 0; i < removeWindows.Count; i++)
            CloseWindow(removeWindows[i]);

    }

    /// <summary>
    /// Closes every open window regardless of IsClose and resets the depth counter. It then
    /// destroys the windows flagged IsDestroy, or all of them when isCompulsionDestory is true, and
    /// removes their keys after the loop.
    /// </summary>
    public void RemoveAll(bool isCompulsionDestory=false)
    {
        finalDepth = 100;
        foreach (KeyValuePair<WindowKey, WindowBase> closeWindow in openWindows)
            closeWindow.Value.CloseWindow();
        openWindows.Clear();

        List<WindowKey> removeWindows = new List<WindowKey>();

        foreach (KeyValuePair<WindowKey, WindowBase> registWindow in registWindows)
        {
            if (registWindow.Value.IsDestroy || isCompulsionDestory)
            {
                Destroy(registWindow.Value.gameObject);
                removeWindows.Add(registWindow.Key);
            }
        }

        foreach (WindowKey removeWindow in removeWindows)
            registWindows.Remove(removeWindow);
    }
}
