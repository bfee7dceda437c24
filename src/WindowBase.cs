/*
 * Base behaviour for UI windows: Init fetches the Canvas and reparents the window, the open and
 * close methods toggle its active state, and SetDepth orders its canvas among other windows.
 * Callbacks added with RegisterCloseCallback run once on the next close and are then cleared.
 * Static helpers find a child by a case-insensitive name path and wire hover enter and exit events
 * to one callback.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

public class WindowBase : MonoBehaviour
{
	public virtual void Init(Transform parent)
	{
		this.canvas = base.GetComponent<Canvas>();
		base.transform.parent = parent;
	}

	public virtual void OpenWindow()
	{
		base.gameObject.SetActive(true);
	}

	public virtual void CloseWindow()
	{
		// An already inactive window does nothing here, so its callbacks stay registered until a
		// real close.
		if (!base.gameObject.activeSelf)
		{
			return;
		}
		base.gameObject.SetActive(false);
		if (this.onEventCloseCallBack != null)
		{
			for (int i = 0; i < this.onEventCloseCallBack.Count; i++)
			{
				if (this.onEventCloseCallBack[i] != null)
				{
					this.onEventCloseCallBack[i]();
				}
			}
		}
		// Clearing makes each registered callback one-shot.
		this.onEventCloseCallBack.Clear();
	}

	public virtual void UpdateLocalize()
	{
	}

	public virtual void UpdateUI()
	{
	}

	public virtual void SetDepth(int depth)
	{
		if (this.canvas != null)
		{
			// Top windows are offset by 10000 so they sort above normal ones: depth 5 gives
			// sortingOrder 10005, and GetDepth then returns 10005 as well.
			if (this.IsTop)
			{
				this.canvas.sortingOrder = depth + 10000;
				return;
			}
			this.canvas.sortingOrder = depth;
		}
	}

	public int GetDepth()
	{
		if (this.canvas != null)
		{
			return this.canvas.sortingOrder;
		}
		return 0;
	}

	public static Transform FindChildByTreePath(Transform parent, params string[] names)
	{
		if (parent == null)
		{
			return null;
		}
		Transform current = parent;
		Transform child = null;
		// Each name selects one level of the hierarchy, compared without case, so
		// ("Panel","button") matches Panel/Button. Any level without a match returns null, and an
		// empty name list returns parent itself.
		for (int i = 0; i < names.Length; i++)
		{
			child = null;
			for (int j = 0; j < current.childCount; j++)
			{
				child = current.GetChild(j);
				if (child.name.ToLower() == names[i].ToLower())
				{
					current = child;
					break;
				}
			}
			if (current != child)
			{
				current = null;
				break;
			}
		}
		return current;
	}

	public static void AddEventTrigger(Action<int> action, int type, GameObject obj)
	{
		EventTrigger eventTrigger = obj.AddComponent<EventTrigger>();
		EventTrigger.Entry enterEntry = new EventTrigger.Entry();
		enterEntry.eventID = EventTriggerType.PointerEnter;
		enterEntry.callback.AddListener(delegate(BaseEventData data)
		{
			// Pointer enter passes type to the callback and pointer exit passes -1, so the
			// callback can tell hover start from hover end.
			action(type);
		});
		eventTrigger.triggers.Add(enterEntry);
		EventTrigger.Entry exitEntry = new EventTrigger.Entry();
		exitEntry.eventID = EventTriggerType.PointerExit;
		exitEntry.callback.AddListener(delegate(BaseEventData data)
		{
			action(-1);
		});
		eventTrigger.triggers.Add(exitEntry);
	}

	public void RegisterCloseCallback(Action callback)
	{
		// Adding the same delegate twice has no effect, so it runs only once per close.
		if (!this.onEventCloseCallBack.Contains(callback))
		{
			this.onEventCloseCallBack.Add(callback);
		}
	}

	private List<Action> onEventCloseCallBack = new List<Action>();

	private Canvas canvas;

	public bool IsClose = true;

	public bool IsDestroy;

	public bool IsTop;
}
