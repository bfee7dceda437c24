/*
 * Swaps a list of objects between their own materials and one translucent material, or hides and
 * shows them when no translucent material is set.
 */
using System.Collections.Generic;
using UnityEngine;

public class Translucent : MonoBehaviour
{
	[System.Serializable]
	public class ObjectInfo
	{
		public GameObject Obj;

		[HideInInspector]
		public List<Material> OriginMats = new List<Material>();
	}

	public List<ObjectInfo> ObjectInfos;

	public Material TranslucentMat;

	public void Clairvoyance(bool value)
	{
		if (value)
		{
			for (int i = 0; i < ObjectInfos.Count; i++)
			{
				MeshRenderer meshRenderer = ObjectInfos[i].Obj.GetComponent<MeshRenderer>();
				if (TranslucentMat != null)
				{
					// Originals are recorded only once, so repeated calls with true don't store
					// the translucent material as an original.
					if (ObjectInfos[i].OriginMats.Count == 0)
					{
						for (int j = 0; j < meshRenderer.materials.Length; j++)
						{
							ObjectInfos[i].OriginMats.Add(meshRenderer.materials[j]);
						}
					}
					meshRenderer.materials = new Material[1] { TranslucentMat };
				}
				else
				{
					meshRenderer.enabled = false;
				}
			}
			return;
		}
		for (int k = 0; k < ObjectInfos.Count; k++)
		{
			MeshRenderer meshRenderer = ObjectInfos[k].Obj.GetComponent<MeshRenderer>();
			if (TranslucentMat != null)
			{
				// Restores only if originals were recorded; every Obj needs a MeshRenderer.
				if (ObjectInfos[k].OriginMats.Count > 0)
				{
					meshRenderer.materials = ObjectInfos[k].OriginMats.ToArray();
				}
			}
			else
			{
				meshRenderer.enabled = true;
			}
		}
	}
}
