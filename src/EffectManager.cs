/*
 * Pools effect objects by key. A prefab is loaded once per key, and GetEffect reuses an inactive
 * pooled instance or instantiates a new one, which it registers in activeEffects. UpdateEffects,
 * called from outside, ticks every active registered effect, which may finish by returning itself
 * to the pool through DisableEffect or by being queued through DeleteEffect for destruction on the
 * next UpdateEffects or RemoveAll.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class EffectManager : Singleton<EffectManager>
{
	public enum FollowingType
	{
		Child,
		Follow,
		StartPosition,
		StartTransform,
		TargetPosition
	}

	/// <summary>
	/// Loaded prefab per key. A null value marks a failed load, and GetEffect then returns no
	/// effect for that key.
	/// </summary>
	private Dictionary<string, GameObject> effectInstances = new Dictionary<string, GameObject>();

	/// <summary>
	/// Inactive instances waiting for reuse, per key. They stay listed in activeEffects while
	/// pooled, and UpdateEffects skips them because they are inactive.
	/// </summary>
	private Dictionary<string, List<GameObject>> effects = new Dictionary<string, List<GameObject>>();

	public List<GameEffect> activeEffects = new List<GameEffect>();

	/// <summary>
	/// Removals are deferred to this queue so activeEffects is not changed while UpdateEffects is
	/// iterating it.
	/// </summary>
	private List<GameEffect> deleteEffects = new List<GameEffect>();

	public void CreateEffect(string assetName)
	{
		// The prefab is stored even when null, so later lookups treat the key as already tried.
		effectInstances[assetName] = AssetBundles.AssetBundleManager.LoadAsset<GameObject>("effects", assetName);
		if (effectInstances[assetName] == null)
		{
			Debug.LogError("------------- AddEffect  key = " + assetName);
		}
		effects[assetName] = new List<GameObject>();
	}

	public IEnumerator CreateEffects(string[] particleKeys)
	{
		for (int i = 0; i < particleKeys.Length; i++)
		{
			if (!effectInstances.ContainsKey(particleKeys[i]))
			{
				CreateEffect(particleKeys[i]);
			}
		}
		yield return null;
	}

	private GameObject GetEffect(GameActor parent, string key)
	{
		GameObject effect = null;
		// Lookup order: oldest pooled instance, then a new instance of a loaded prefab, then load
		// and instantiate. Only new instances are added to activeEffects, because reused ones are
		// already there.
		if (effects.ContainsKey(key) && effects[key].Count > 0)
		{
			effect = effects[key][0];
			effects[key].RemoveAt(0);
		}
		else if (effectInstances.ContainsKey(key))
		{
			if (effectInstances[key] == null)
			{
				return null;
			}
			effect = UnityEngine.Object.Instantiate(effectInstances[key]);
			activeEffects.Add(effect.GetComponent<GameEffect>());
		}
		else
		{
			// Unknown keys are loaded on demand here; a key whose load failed gives no effect.
			CreateEffect(key);
			if (effectInstances[key] == null)
			{
				return null;
			}
			effect = UnityEngine.Object.Instantiate(effectInstances[key]);
			activeEffects.Add(effect.GetComponent<GameEffect>());
		}
		if (effect == null)
		{
			return null;
		}
		// Init records the key, parent and current pose, then deactivates the object, so callers
		// place it before activating.
		effect.GetComponent<GameEffect>().Init(key, parent);
		return effect;
	}

	/// <summary>
	/// Child parents the effect and adds the offset to its local position. Every other type adds
	/// the transform's position plus the offset to the effect's own position, e.g. prefab at
	/// (0,1,0), transform at (5,0,0), offset (0,0,2) gives (5,1,2). StartPosition and
	/// TargetPosition are handled the same way here.
	/// </summary>
	private void SetEffectTransform(GameObject effect, Transform transform, Vector3 offset, FollowingType followType)
	{
		if (followType == FollowingType.Child)
		{
			effect.transform.SetParent(transform, worldPositionStays: false);
		}
		else if (followType == FollowingType.Follow)
		{
			effect.GetComponent<GameEffect>().SetFollow(transform, offset);
		}
		if (followType != FollowingType.Child && transform != null)
		{
			effect.transform.position += transform.position + offset;
			if (followType == FollowingType.StartTransform)
			{
				// StartTransform also composes the transform's rotation onto the prefab's
				// rotation.
				effect.transform.rotation *= transform.rotation;
			}
		}
		else
		{
			effect.transform.position += offset;
		}
	}

	public GameObject ActiveEffect(GameActor parent, string key, Transform transform, Vector3 offset, FollowingType followType)
	{
		if (key == "" || PlayerInfo.IsGameEnd)
		{
			return null;
		}
		GameObject effect = GetEffect(parent, key);
		if (effect == null)
		{
			return null;
		}
		// With a null transform the effect keeps the pose Init recorded.
		if (transform != null)
		{
			SetEffectTransform(effect, transform, offset, followType);
		}
		effect.SetActive(value: true);
		return effect;
	}

	public GameObject ActiveEffect(GameActor parent, string key, Vector3 startPosition, Quaternion startQuaternion)
	{
		if (key == "" || PlayerInfo.IsGameEnd)
		{
			return null;
		}
		GameObject effect = GetEffect(parent, key);
		if (effect == null)
		{
			return null;
		}
		GameEffect gameEffect = effect.GetComponent<GameEffect>();
		gameEffect.tf.position = startPosition;
		gameEffect.tf.rotation = startQuaternion;
		effect.SetActive(value: true);
		return effect;
	}

	public void DisableEffect(string key, GameEffect effect)
	{
		// While the engine is loading the call does nothing: the effect stays active and is not
		// pooled.
		if (!Singleton<GameEngine>.Instance.IsLoading)
		{
			if (effect != null)
			{
				// Detaching keeps a Child effect from moving or being destroyed with its former
				// parent while it sits in the pool.
				effect.transform.SetParent(null, worldPositionStays: false);
				effect.gameObject.SetActive(value: false);
				if (!effects.ContainsKey(key))
				{
					effects[key] = new List<GameObject>();
				}
				effects[key].Add(effect.gameObject);
			}
		}
	}

	public void DeleteEffect(GameEffect effect)
	{
		effect.gameObject.SetActive(value: false);
		deleteEffects.Add(effect);
	}

	public void RemoveAll()
	{
		// Pooled and queued instances are destroyed and all lists emptied, while loaded prefabs in
		// effectInstances are kept.
		foreach (KeyValuePair<string, List<GameObject>> pool in effects)
		{
			for (int i = 0; i < pool.Value.Count; i++)
			{
				if (pool.Value[i] != null)
				{
					UnityEngine.Object.Destroy(pool.Value[i]);
				}
			}
			pool.Value.Clear();
		}
		for (int j = 0; j < deleteEffects.Count; j++)
		{
			for (int k = 0; k < activeEffects.Count; k++)
			{
				if (activeEffects[k] == deleteEffects[j])
				{
					activeEffects.RemoveAt(k);
					break;
				}
			}
			UnityEngine.Object.Destroy(deleteEffects[j].gameObject);
		}
		deleteEffects.Clear();
		effects.Clear();
		activeEffects.Clear();
	}

	public void UpdateEffects()
	{
		for (int i = 0; i < deleteEffects.Count; i++)
		{
			if (deleteEffects[i] != null)
			{
				for (int j = 0; j < activeEffects.Count; j++)
				{
					if (activeEffects[j] == deleteEffects[i])
					{
						activeEffects.RemoveAt(j);
						break;
					}
				}
				UnityEngine.Object.Destroy(deleteEffects[i].gameObject);
			}
		}
		deleteEffects.Clear();
		int index = 0;
		while (index < activeEffects.Count)
		{
			// Unity's null check also catches destroyed objects. The index advances only when no
			// entry was removed.
			if (activeEffects[index] == null)
			{
				activeEffects.RemoveAt(index);
			}
			else
			{
				if (activeEffects[index].gameObject.activeSelf)
				{
					activeEffects[index].MyUpdate();
				}
				index++;
			}
		}
	}
}
