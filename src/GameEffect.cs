/*
 * Base component for pooled effects. Init records the pose the object has when it is taken from
 * the pool and deactivates it. MyUpdate, driven by EffectManager, moves it with a follow target
 * and counts toward LifeTime. When LifeTime is reached, DeleteEffect either returns it to the pool
 * or queues its destruction, depending on IsDelete. OnDisable resets the timer and pose so a
 * reused instance starts fresh.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GameEffect : MonoBehaviour
{
	[Serializable]
	public class ShapeSkinnedMeshInfo
	{
		public string Key;

		public ParticleSystem Particle;
	}

	[HideInInspector]
	public string Key;

	[HideInInspector]
	public Transform tf;

	protected AutoAim autoAim;

	protected GameActor parent;

	protected Quaternion localRotation;

	protected Vector3 localPosition;

	protected float currentTime;

	/// <summary>
	/// Zero means the effect never expires through MyUpdate.
	/// </summary>
	public float LifeTime;

	public bool IsDelete;

	protected Transform follow;

	[HideInInspector]
	public Vector3 Offset = Vector3.zero;

	public List<ShapeSkinnedMeshInfo> shapeSkinnedMeshInfos = new List<ShapeSkinnedMeshInfo>();

	public bool IsPhysicsMotion;

	public Transform Follow
	{
		set
		{
			follow = value;
		}
	}

	protected GameObject targetAnchor;

	protected virtual void Awake()
	{
		tf = GetComponent<Transform>();
		autoAim = GetComponent<AutoAim>();
	}

	public virtual void Init(string key, GameActor parent)
	{
		Key = key;
		this.parent = parent;
		localRotation = tf.rotation;
		localPosition = tf.position;
		gameObject.SetActive(value: false);
	}

	public void SetFollow(Transform value, Vector3 offset)
	{
		Offset = offset;
		follow = value;
	}

	public void SetTargetAnchor(Transform parent, Vector3 point)
	{
		targetAnchor = new GameObject();
		// The anchor is hidden and unsaved, and it is destroyed when the effect is deleted.
		targetAnchor.hideFlags = HideFlags.HideAndDontSave;
		targetAnchor.transform.parent = parent;
		targetAnchor.transform.position = point;
		targetAnchor.transform.rotation = transform.rotation;
	}

	public void SetShapeMesh(string name, SkinnedMeshRenderer mesh)
	{
		for (int i = 0; i < shapeSkinnedMeshInfos.Count; i++)
		{
			if (shapeSkinnedMeshInfos[i].Key == name)
			{
				// Each entry whose Key matches is updated. Writes to a Unity ShapeModule copy
				// reach the particle system.
				ParticleSystem.ShapeModule shape = shapeSkinnedMeshInfos[i].Particle.shape;
				shape.skinnedMeshRenderer = mesh;
			}
		}
	}

	public virtual void MyUpdate()
	{
		if (LifeTime == 0f)
		{
			if (follow != null)
			{
				// Untimed effects add their recorded position, e.g. recorded (0,1,0) with follow
				// at (3,0,0) and zero Offset gives (3,1,0). Timed effects ignore it.
				tf.position = localPosition + follow.position + Offset;
			}
			return;
		}
		if (follow != null)
		{
			tf.position = follow.position + Offset;
		}
		currentTime += Time.deltaTime;
		if (currentTime >= LifeTime)
		{
			DeleteEffect();
		}
	}

	private void OnDisable()
	{
		currentTime = 0f;
		tf.rotation = localRotation;
		tf.position = localPosition;
	}

	protected virtual void OnEnable()
	{
	}

	public virtual void DeleteEffect()
	{
		if (targetAnchor != null)
		{
			Destroy(targetAnchor);
		}
		if (!IsDelete)
		{
			Singleton<EffectManager>.Instance.DisableEffect(Key, this);
		}
		else
		{
			Singleton<EffectManager>.Instance.DeleteEffect(this);
		}
	}
}
