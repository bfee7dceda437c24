using System.Linq;

/// <summary>
/// Trail points live in three lists that share indices: positions, currentTimes and velocities.
/// Every add and remove must touch all three.
/// </summary>
public class TrailTurbulence : UnityEngine.MonoBehaviour
{
	public float TrailLifeTime;

	public float Gravity;

	public bool IsTurbulenceStrengthCurve;

	public float VertexLifeTime = 1f;

	public float MinVertexDistance = 0.1f;

	public UnityEngine.Vector3 Frequency = new UnityEngine.Vector3(1f, 1f, 1f);

	public UnityEngine.Vector3 OffsetSpeed = new UnityEngine.Vector3(1f, 1f, 1f);

	public float Amplitude = 1f;

	public float TurbulenceStrength = 1f;

	public UnityEngine.AnimationCurve TurbulenceStrengthCurve = UnityEngine.AnimationCurve.EaseInOut(0f, 1f, 1f, 1f);

	private UnityEngine.LineRenderer lineRenderer;

	private System.Collections.Generic.List<UnityEngine.Vector3> positions;

	private System.Collections.Generic.List<float> currentTimes;

	private System.Collections.Generic.List<UnityEngine.Vector3> velocities;

	private UnityEngine.Vector3 currentOffset;

	private UnityEngine.Vector3 prevPosition;

	private UnityEngine.Vector3 startPosition;

	private bool isInitialized;

	private float currentLifeTime;

	private void Start()
	{
		Init();
		// OnEnable runs before Start on the first enable, so this flag stops a double Init. Later
		// re-enables reset the trail.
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
		positions = new System.Collections.Generic.List<UnityEngine.Vector3>();
		currentTimes = new System.Collections.Generic.List<float>();
		velocities = new System.Collections.Generic.List<UnityEngine.Vector3>();
		currentLifeTime = 0f;
		currentOffset = new UnityEngine.Vector3(0f, 0f, 0f);
		prevPosition = this.transform.position;
		startPosition = this.transform.position;
		lineRenderer = base.GetComponent<UnityEngine.LineRenderer>();
	}

	private void Update()
	{
		currentOffset += OffsetSpeed * UnityEngine.Time.deltaTime;
		UpdatePositions();
		UpdateForce();
		RemovePositions();
		lineRenderer.positionCount = positions.Count;
		lineRenderer.SetPositions(positions.ToArray());
	}

	private int GetLastDeletedIndex()
	{
		int result = -1;
		// Starts at 1, so index 0 is never counted down or picked. The result is the highest
		// expired index.
		for (int i = 1; i < currentTimes.Count; i++)
		{
			currentTimes[i] -= UnityEngine.Time.deltaTime;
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
			// If the newest point expired, everything is cleared. Otherwise points before it are
			// dropped and the expired point becomes the head. With 5 points and index 3 expired, 2
			// points remain.
			if (positions.Count - lastDeletedIndex == 1)
			{
				positions.Clear();
				currentTimes.Clear();
				velocities.Clear();
			}
			else
			{
				positions.RemoveRange(0, lastDeletedIndex);
				currentTimes.RemoveRange(0, lastDeletedIndex);
				velocities.RemoveRange(0, lastDeletedIndex);
			}
		}
	}

	private void UpdatePositions()
	{
		// A TrailLifeTime near zero means no limit. Once the limit is passed, no points are added,
		// but existing ones keep aging out.
		if (TrailLifeTime > 0.0001f && currentLifeTime > TrailLifeTime)
		{
			return;
		}
		currentLifeTime += UnityEngine.Time.deltaTime;
		UnityEngine.Vector3 vector = ((positions.Count != 0) ? positions[positions.Count - 1] : this.transform.position);
		float magnitude = (this.transform.position - vector).magnitude;
		if (magnitude > MinVertexDistance && positions.Count > 0)
		{
			// Fills the gap with num-1 evenly spaced points and leaves the remainder for later
			// frames. With distance 0.35 and spacing 0.1, num is 3 and points go at 1/3 and 2/3.
			int num = (int)(magnitude / MinVertexDistance);
			float num2 = currentTimes.LastOrDefault();
			UnityEngine.Vector3 zero = UnityEngine.Vector3.zero;
			for (int i = 1; i <= num - 1; i++)
			{
				UnityEngine.Vector3 item = vector + (this.transform.position - vector) * i * 1f / num;
				// Times move from the last point's time toward VertexLifeTime. With 0.4, 1 and num
				// 3 they are 0.6 and 0.8.
				float item2 = num2 + (VertexLifeTime - num2) * i * 1f / num;
				positions.Add(item);
				currentTimes.Add(item2);
				velocities.Add(zero);
			}
		}
		else if (positions.Count == 0)
		{
			positions.Add(vector);
			currentTimes.Add(currentLifeTime);
			velocities.Add(UnityEngine.Vector3.zero);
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
			UnityEngine.Vector3 vector = positions[i];
			float num = currentLifeTime - currentTimes[i];
			float num2 = 1f;
			if (IsTurbulenceStrengthCurve)
			{
				// When the curve is off, the strength is 1 and TurbulenceStrength is ignored.
				num2 = TurbulenceStrengthCurve.Evaluate(num / VertexLifeTime) * TurbulenceStrength;
			}
			// Dividing by Frequency scales the noise sampling coordinates. The epsilon avoids
			// division by zero when a component is 0.
			vector.x /= Frequency.x + 1E-07f;
			vector.y /= Frequency.y + 1E-07f;
			vector.z /= Frequency.z + 1E-07f;
			UnityEngine.Vector3 vector2 = default(UnityEngine.Vector3);
			// PerlinNoise in [0,1] is mapped to [-1,1]. Each axis samples the other two
			// coordinates, and deltaTime makes Amplitude a per-second displacement.
			vector2.x = (UnityEngine.Mathf.PerlinNoise(vector.z - currentOffset.z, vector.y - currentOffset.y) * 2f - 1f) * Amplitude * num2 * UnityEngine.Time.deltaTime;
			vector2.y = (UnityEngine.Mathf.PerlinNoise(vector.x - currentOffset.x, vector.z - currentOffset.z) * 2f - 1f) * Amplitude * num2 * UnityEngine.Time.deltaTime;
			vector2.z = (UnityEngine.Mathf.PerlinNoise(vector.y - currentOffset.y, vector.x - currentOffset.x) * 2f - 1f) * Amplitude * num2 * UnityEngine.Time.deltaTime;
			// Gravity is added as a fixed displacement per second, not an accumulating velocity.
			vector2.y += Gravity * UnityEngine.Time.deltaTime;
			positions[i] += vector2;
		}
	}
}
