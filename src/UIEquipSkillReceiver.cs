/*
 * Drop target that ends a skill-slot drag: it removes the dragged slot's drag object, hides the
 * ingame equip receiver, and runs the slot's own end-drag handling. Drops from objects without a
 * UISlotSkill are ignored.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;

public class UIEquipSkillReceiver : MonoBehaviour, IDropHandler, IEventSystemHandler
{
	public void OnDrop(PointerEventData eventData)
	{
		UISlotSkill draggedSlot = (eventData.pointerDrag != null) ? eventData.pointerDrag.GetComponent<UISlotSkill>() : null;
		if (draggedSlot == null)
		{
			return;
		}
		if (eventData.pointerDrag == null)
		{
			return;
		}
		if (draggedSlot.currentDraggedObject != null)
		{
			UnityEngine.Object.Destroy(draggedSlot.currentDraggedObject);
			draggedSlot.currentDraggedObject = null;
		}
		Window_Ingame window_Ingame = Singleton<GUIController>.Instance.GetOpenWindow(WindowKey.Ingame) as Window_Ingame;
		if (window_Ingame != null)
		{
			window_Ingame.EquipReceiver(false);
		}
		draggedSlot.OnEndDrag(eventData);
	}

	public SlotType SlotType;
}
