/*
 * Checks that reaching the lobby registers a window for every WindowKey but None, and that its
 * Menu button opens the menu. A second test checks that a tree-path lookup stops at a node with no
 * children.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>The asset bundles: every window built from its view with its controls bound.</summary>
public class AssetBundleTests
{
    public AssetBundleTests()
    {
        Play.Reset();
    }

    [Fact]
    public void TheLobbyRegistersEveryWindowFromItsViewWithItsControlsBound()
    {
        Play.ToLobby();

        foreach (WindowKey key in Enum.GetValues(typeof(WindowKey)))
            if (key != WindowKey.None)
                Assert.True(Singleton<GUIController>.Instance.GetWindow(key) != null, key + " is not registered");
        Play.Click(Play.Window(WindowKey.Lobby), "Main", "Menu");
        Assert.NotNull(Play.Window(WindowKey.Menu));
        Assert.DoesNotContain(Debug.Lines, line => line.StartsWith("Exception") || line.StartsWith("Error"));
    }

    [Fact]
    public void ATreePathThroughAChildlessNodeFindsNothing()
    {
        Transform window = new GameObject("Window").transform;
        Transform bg = new GameObject("Bg").transform;
        bg.SetParent(window);

        Assert.Same(bg, WindowBase.FindChildByTreePath(window, "bg"));
        // The lookup matches "bg" to the child named "Bg", but Bg has no children, so the longer
        // path gives null.
        Assert.Null(WindowBase.FindChildByTreePath(window, "Bg", "Ok"));
    }
}
