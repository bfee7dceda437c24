/// <summary>
/// Plays a one-shot fill: InitIndicator sets the shader angle, then Update raises "Duration" from 0
/// to 1 over the given time.
/// </summary>
public class CircleIndicator : GameEffect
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
			// Works on a copy so later shader values stay on this projector; the suffix prevents
			// copying it again.
			if (!Projector.material.name.EndsWith("(Instance)"))
			{
				Projector.material = new UnityEngine.Material(Projector.material)
				{
					name = Projector.material.name + " (Instance)"
				};
			}
			mat = Projector.material;
		}
	}

	public void Range(float size)
	{
		Projector.orthographicSize = size;
	}

	public void InitIndicator(int angle, float time)
	{
		mat.SetInt("Angle", angle);
		mat.SetFloat("Duration", 0f);
		duration = time;
		timer = 0f;
		isDuration = true;
	}

	private void Update()
	{
		if (isDuration)
		{
			timer += UnityEngine.Time.deltaTime;
			if (timer >= duration)
			{
				// Clamping makes the final value exactly 1.
				isDuration = false;
				timer = duration;
			}
			mat.SetFloat("Duration", timer / duration);
		}
	}
}
