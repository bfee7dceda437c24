/*
 * Builds a drifting, noise-distorted trail on this object's LineRenderer. Each frame Update
 * scrolls the noise offset, adds points along the path the object moved, nudges every point with
 * Perlin noise and gravity, trims the oldest expired points and copies the rest into the renderer.
 * Points live in the parallel lists positions, currentTimes and velocities, indexed together. Init
 * resets them in Start and on each re-enable.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class TrailTurbulence : MonoBehaviour
{
	public float TrailLifeTime;

	public float Gravity;

	public bool IsTurbulenceStrengthCurve;

	public float VertexLifeTime = 1f;

	public float MinVertexDistance = 0.1f;

	public Vector3 Frequency = new Vector3(1f, 1f, 1f);

	public Vector3 OffsetSpeed = new Vector3(1f, 1f, 1f);

	public float Amplitude = 1f;

	public float TurbulenceStrength = 1f;

	public AnimationCurve TurbulenceStrengthCurve = AnimationCurve.EaseInOut(0f, 1f, 1f, 1f);

	private LineRenderer lineRenderer;

	private List<Vector3> positions;

	private List<float> currentTimes;

	private List<Vector3> velocities;

	private Vector3 currentOffset;

	private Vector3 prevPosition;

	private Vector3 startPosition;

	private bool isInitialized;

	private float currentLifeTime;

	private void Start()
	{
		Init();
		// Set after the first Init so OnEnable, which Unity calls before Start, doesn't run Init a
		// second time on startup.
		isInitialized = true;
	}

	private void OnEnable()
	{
		if (isInitialized)
		{
			Init();
		}
	}

	private void Init()
	{
		positions = new List<Vector3>();
		currentTimes = new List<float>();
		velocities = new List<Vector3>();
		currentLifeTime = 0f;
		currentOffset = new Vector3(0f, 0f, 0f);
		prevPosition = this.transform.position;
		startPosition = this.transform.position;
		lineRenderer = GetComponent<LineRenderer>();
	}

	private void Update()
	{
		currentOffset += OffsetSpeed * Time.deltaTime;
		UpdatePositions();
		UpdateForce();
		RemovePositions();
		lineRenderer.positionCount = positions.Count;
		lineRenderer.SetPositions(positions.ToArray());
	}

	/// <summary>
	/// Counts down every point's time except index 0 and returns the highest index at or below
	/// zero, or -1; with times [_, 0.2, -0.1, 0.3] it returns 2.
	/// </summary>
	private int GetLastDeletedIndex()
	{
		int result = -1;
		for (int i = 1; i < currentTimes.Count; i++)
		{
			currentTimes[i] -= Time.deltaTime;
			if (currentTimes[i] <= 0f)
			{
				result = i;
			}
		}
		return result;
	}

	private void RemovePositions()
	{
		int lastDeletedIndex = GetLastDeletedIndex();
		if (lastDeletedIndex != -1)
		{
			// When the expired point is the last one, the whole trail is dropped.
			if (positions.Count - lastDeletedIndex == 1)
			{
				positions.Clear();
				currentTimes.Clear();
				velocities.Clear();
			}
			else
			{
				// Removes everything before the expired point and keeps that point, so index 2
				// drops the first two.
				positions.RemoveRange(0, lastDeletedIndex);
				currentTimes.RemoveRange(0, lastDeletedIndex);
				velocities.RemoveRange(0, lastDeletedIndex);
			}
		}
	}

	private void UpdatePositions()
	{
		// A TrailLifeTime of about zero means no limit; once exceeded, no points are added and
		// currentLifeTime stops growing.
		if (TrailLifeTime > 0.0001f && currentLifeTime > TrailLifeTime)
		{
			return;
		}
		currentLifeTime += Time.deltaTime;
		Vector3 lastPosition = ((positions.Count != 0) ? positions[positions.Count - 1] : this.transform.position);
		float distance = (this.transform.position - lastPosition).magnitude;
		// Under two spacings segments is 1 and nothing is added, so the gap grows until a later
		// frame.
		if (distance > MinVertexDistance && positions.Count > 0)
		{
			// Fills the gap with segments-1 evenly spaced points and leaves the remainder for
			// later frames. With distance 0.35 and spacing 0.1, segments is 3 and points go at 1/3
			// and 2/3.
			int segments = (int)(distance / MinVertexDistance);
			float lastTime = currentTimes.LastOrDefault();
			for (int i = 1; i <= segments - 1; i++)
			{
				Vector3 position = lastPosition + (this.transform.position - lastPosition) * i * 1f / segments;
				// Times move from the last point's time toward VertexLifeTime. With 0.4, 1 and
				// segments 3 they are 0.6 and 0.8.
				float time = lastTime + (VertexLifeTime - lastTime) * i * 1f / segments;
				positions.Add(position);
				currentTimes.Add(time);
				velocities.Add(Vector3.zero);
			}
		}
		else if (positions.Count == 0)
		{
			positions.Add(lastPosition);
			currentTimes.Add(currentLifeTime);
			velocities.Add(Vector3.zero);
		}
	}

	private void UpdateForce()
	{
		if (positions.Count < 1)
		{
			return;
		}
		for (int i = 0; i < positions.Count; i++)
		{
			Vector3 pos = positions[i];
			float age = currentLifeTime - currentTimes[i];
			float strength = 1f;
			if (IsTurbulenceStrengthCurve)
			{
				// Without the curve strength stays 1; TurbulenceStrength applies only through this
				// branch.
				strength = TurbulenceStrengthCurve.Evaluate(age / VertexLifeTime) * TurbulenceStrength;
			}
			// Dividing by Frequency stretches the noise field; the tiny term avoids division by
			// zero.
			pos.x /= Frequency.x + 1E-07f;
			pos.y /= Frequency.y + 1E-07f;
			pos.z /= Frequency.z + 1E-07f;
			Vector3 displacement = default(Vector3);
			// Each axis samples noise at the other two coordinates minus the offset, mapped from
			// 0..1 to -1..1 and scaled per second.
			displacement.x = (Mathf.PerlinNoise(pos.z - currentOffset.z, pos.y - currentOffset.y) * 2f - 1f) * Amplitude * strength * Time.deltaTime;
			displacement.y = (Mathf.PerlinNoise(pos.x - currentOffset.x, pos.z - currentOffset.z) * 2f - 1f) * Amplitude * strength * Time.deltaTime;
			displacement.z = (Mathf.PerlinNoise(pos.y - currentOffset.y, pos.x - currentOffset.x) * 2f - 1f) * Amplitude * strength * Time.deltaTime;
			// Gravity shifts y by a fixed amount per second, not an accumulating velocity.
			displacement.y += Gravity * Time.deltaTime;
			positions[i] += displacement;
		}
	}
}
