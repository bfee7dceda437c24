/*
 * Rejects every raycast point, so this object never blocks or receives pointer events.
 */
using UnityEngine;
using UnityEngine.EventSystems;

[AddComponentMenu("UI/Raycast Filters/Ignore Raycast Filter")]
public class UIIgnoreRaycast : MonoBehaviour, ICanvasRaycastFilter
{
	public bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera)
	{
		return false;
	}
}
