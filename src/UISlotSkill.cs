/*
 * Shows one skill in a UI slot and lets the player drag it onto another slot or onto a receiver.
 * SetSkill stores the skill index and level and sets the icon and lock overlay, while MyUpdate
 * refreshes the cooldown and low-mana overlays of equipped active skills. OnBeginDrag shows the
 * ingame equip receiver, and the target's OnDrop or the source's OnEndDrag hides it again. The
 * dropPreformed flag on the source keeps that cleanup from running twice. A click asks the player
 * to use the skill at this slot's Index.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class UISlotSkill : MonoBehaviour, IBeginDragHandler, IEventSystemHandler, IDragHandler, IEndDragHandler, IDropHandler, IPointerClickHandler
{
	public void SetSkill(uint skillIndex, uint skillLevel)
	{
		// Both overlays are hidden first so a reused slot never keeps the state of its previous
		// skill.
		if (this.cooltimer != null)
		{
			this.cooltimer.SetActive(false);
		}
		if (this.disable != null)
		{
			this.disable.SetActive(false);
		}
		this.SkillIndex = skillIndex;
		this.SkillLevel = skillLevel;
		// uint.MaxValue marks an empty slot, which shows no icon and leaves Lock as it was.
		if (this.SkillIndex == uint.MaxValue)
		{
			this.Icon.gameObject.SetActive(false);
			return;
		}
		this.Icon.sprite = GameData.SkillIcon(this.SkillIndex);
		this.Icon.gameObject.SetActive(true);
		// Level 0 means the skill is shown but not learned, so the lock overlay covers it.
		if (this.SkillLevel == 0U)
		{
			this.Lock.SetActive(true);
			return;
		}
		this.Lock.SetActive(false);
	}

	public void MyUpdate()
	{
		// Only equipped slots track cooldown and mana, and nothing is refreshed while the player
		// is missing or dead.
		if (this.SlotType != SlotType.EquipSkill)
		{
			return;
		}
		if (Singleton<PlayerInfo>.Instance.Player == null || Singleton<PlayerInfo>.Instance.Player.CurrState == GameActor.PawnStates.Death)
		{
			return;
		}
		if (this.SkillIndex != uint.MaxValue && this.SkillLevel > 0U && GameData.SkillBases[this.SkillIndex].SkillType == SkillType.Active)
		{
			// A skill still listed in skillDelayTimes is cooling down, so the timer shows the
			// remaining value with one decimal, e.g. 3.456 becomes "3.5", and the low-mana overlay
			// stays off.
			if (Singleton<PlayerInfo>.Instance.Player.skillDelayTimes.ContainsKey(this.SkillIndex))
			{
				this.cooltimer.SetActive(true);
				float delay = Singleton<PlayerInfo>.Instance.Player.skillDelayTimes[this.SkillIndex];
				this.tCoolTime.text = string.Format("{0:N1}", delay);
				this.disable.SetActive(false);
				return;
			}
			this.cooltimer.SetActive(false);
			// Once the cooldown is over, the slot greys out when current MP is below the mana cost
			// for this skill at its level.
			if (Singleton<PlayerInfo>.Instance.Player.currMP < GameData.StatisticValue(this.SkillIndex, this.SkillLevel, StatisticsKey.ManaConsumption, true))
			{
				this.disable.SetActive(true);
				return;
			}
			this.disable.SetActive(false);
			return;
		}
	}

	public virtual void OnPointerClick(PointerEventData eventData)
	{
		// Uses the slot position Index rather than SkillIndex, so the skill is whatever is
		// equipped at that position.
		PlayerInfo.GameInfo.PC.SkillUse(this.Index);
	}

	public virtual void OnBeginDrag(PointerEventData eventData)
	{
		// An empty slot cannot be dragged.
		if (this.SkillIndex == uint.MaxValue)
		{
			return;
		}
		this.dragHasBegan = true;
		this.CreateTemporaryIcon(eventData);
		// The event is marked as used so other handlers do not also react to this drag start.
		eventData.Use();
		Window_Ingame window_Ingame = Singleton<GUIController>.Instance.GetOpenWindow(WindowKey.Ingame) as Window_Ingame;
		if (window_Ingame != null)
		{
			window_Ingame.EquipReceiver(true);
		}
		if (this.onDragStart != null)
		{
			this.onDragStart();
		}
		// Reset so OnEndDrag can tell whether a target's OnDrop has already finished the drag.
		this.dropPreformed = false;
	}

	public virtual void OnDrag(PointerEventData eventData)
	{
		if (this.dragHasBegan && this.currentDraggedObject != null)
		{
			this.UpdateDraggedPosition(eventData);
		}
	}

	public virtual void OnDrop(PointerEventData eventData)
	{
		// Runs on the target slot; draggedSlot is the slot the drag started from.
		UISlotSkill draggedSlot = (eventData.pointerDrag != null) ? eventData.pointerDrag.GetComponent<UISlotSkill>() : null;
		if (draggedSlot == null || draggedSlot.SkillIndex == uint.MaxValue)
		{
			return;
		}
		Window_Ingame window_Ingame = Singleton<GUIController>.Instance.GetOpenWindow(WindowKey.Ingame) as Window_Ingame;
		if (window_Ingame != null)
		{
			window_Ingame.EquipReceiver(false);
		}
		// Equipped skills move only between two different equip slots; any other drop just ends
		// the drag without changing equipment.
		if (draggedSlot.SlotType == SlotType.EquipSkill && this.SlotType == draggedSlot.SlotType && this.Index != draggedSlot.Index)
		{
			Singleton<PlayerInfo>.Instance.EquipSkillMove(draggedSlot.Index, this.Index);
			if (window_Ingame != null)
			{
				window_Ingame.UpdateSkillInfo();
			}
		}
		if (draggedSlot.currentDraggedObject != null)
		{
			UnityEngine.Object.Destroy(draggedSlot.currentDraggedObject);
			draggedSlot.currentDraggedObject = null;
		}
		// Set on the source so its OnEndDrag, which follows the drop, skips its own cleanup.
		draggedSlot.dropPreformed = true;
		if (this.onDragEnd != null)
		{
			this.onDragEnd();
		}
	}

	public virtual void OnEndDrag(PointerEventData eventData)
	{
		// Reached only when no OnDrop handled the drag, for example when the pointer was released
		// over empty space, so the cleanup happens here.
		if (!this.dropPreformed)
		{
			this.dropPreformed = true;
			if (this.onDragEnd != null)
			{
				this.onDragEnd();
			}
			Window_Ingame window_Ingame = Singleton<GUIController>.Instance.GetOpenWindow(WindowKey.Ingame) as Window_Ingame;
			if (window_Ingame != null)
			{
				window_Ingame.EquipReceiver(false);
			}
			UISlotSkill draggedSlot = (eventData.pointerDrag != null) ? eventData.pointerDrag.GetComponent<UISlotSkill>() : null;
			if (draggedSlot == null || draggedSlot.SkillIndex == uint.MaxValue)
			{
				return;
			}
			if (draggedSlot.currentDraggedObject != null)
			{
				UnityEngine.Object.Destroy(draggedSlot.currentDraggedObject);
				draggedSlot.currentDraggedObject = null;
			}
		}
	}

	protected virtual void CreateTemporaryIcon(PointerEventData eventData)
	{
		if (this.currentDraggedObject != null)
		{
			UnityEngine.Object.Destroy(this.currentDraggedObject);
			this.currentDraggedObject = null;
		}
		// The copy is parented under the DragIcon window and moved to the last sibling so it is
		// drawn above the other children there.
		Transform dragIconWindow = Singleton<GUIController>.Instance.OpenWindow(WindowKey.DragIcon).transform;
		GameObject dragIcon = UnityEngine.Object.Instantiate<GameObject>(base.gameObject, dragIconWindow);
		dragIcon.transform.SetAsLastSibling();
		(dragIcon.transform as RectTransform).pivot = new Vector2(0.5f, 0.5f);
		// Wide slots are capped at 76x76: a slot 100 wide gets a 76x76 copy, while a 60x80 slot
		// keeps 60x80.
		if ((base.transform as RectTransform).sizeDelta.x > 76f)
		{
			(dragIcon.transform as RectTransform).sizeDelta = new Vector2(76f, 76f);
		}
		else
		{
			(dragIcon.transform as RectTransform).sizeDelta = (base.transform as RectTransform).sizeDelta;
		}
		// The copy must not catch raycasts, or it would sit under the pointer and block drop
		// targets below it.
		dragIcon.AddComponent<UIIgnoreRaycast>();
		this.currentDraggingPlane = (dragIconWindow as RectTransform);
		this.currentDraggedObject = gameObject;
		this.UpdateDraggedPosition(eventData);
	}

	private void UpdateDraggedPosition(PointerEventData data)
	{
		RectTransform iconRect = this.currentDraggedObject.GetComponent<RectTransform>();
		Vector3 position;
		// Projects the screen point onto the dragging plane; when the projection fails, the object
		// keeps its last position.
		if (RectTransformUtility.ScreenPointToWorldPointInRectangle(this.currentDraggingPlane, data.position, data.pressEventCamera, out position))
		{
			iconRect.position = position;
			iconRect.rotation = this.currentDraggingPlane.rotation;
		}
	}

	/// <summary>
	/// Callbacks invoked when a drag starts and when it ends, on either the drop path or the
	/// end-drag path.
	/// </summary>
	public Action onDragStart;

	public Action onDragEnd;

	public Action<int> onClick;

	public Image Icon;

	public GameObject disable;

	public GameObject Lock;

	public GameObject cooltimer;

	public Text tCoolTime;

	[HideInInspector]
	public int Index;

	[HideInInspector]
	public SlotType SlotType;

	private bool dragHasBegan;

	[HideInInspector]
	public bool dropPreformed;

	[HideInInspector]
	public GameObject currentDraggedObject;

	private RectTransform currentDraggingPlane;

	/// <summary>
	/// uint.MaxValue means no skill is assigned to the slot.
	/// </summary>
	[HideInInspector]
	public uint SkillIndex;

	[HideInInspector]
	public uint SkillLevel;
}
