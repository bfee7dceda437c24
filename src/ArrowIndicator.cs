/// <summary>
/// Loops the projector material's "_Duration" shader value from 0 up to 4 over four durations, then
/// wraps; Start begins this with duration 1 when a Projector is set.
/// </summary>
public class ArrowIndicator : GameEffect
{
	public UnityEngine.Projector Projector;

	private UnityEngine.Material mat;

	private float duration;

	private bool isDuration;

	private float timer;

	private void Start()
	{
		if (Projector != null)
		{
			mat = Projector.material;
			InitIndicator(1f, 5f);
		}
	}

	public void InitIndicator(float time, float indicator, float size = 1.6f)
	{
		mat.SetFloat("_Duration", 0f);
		duration = time;
		timer = 0f;
		isDuration = true;
	}

	private void Update()
	{
		if (isDuration)
		{
			timer += UnityEngine.Time.deltaTime;
			if (timer >= duration * 4f)
			{
				// Subtracting keeps the overshoot, so 4.02 wraps to 0.02.
				timer -= duration * 4f;
			}
			mat.SetFloat("_Duration", timer / duration);
		}
	}
}
