public class ScrollingUVs : UnityEngine.MonoBehaviour
{
	public UnityEngine.Vector2 uvAnimationRate = new UnityEngine.Vector2(1f, 0f);

	public string textureName = "_MainTex";

	public int materialIndex;

	private UnityEngine.Vector2 uvOffset = UnityEngine.Vector2.zero;

	private void LateUpdate()
	{
		// Offset keeps advancing while the renderer is disabled, so scrolling resumes where it
		// would have been.
		uvOffset += uvAnimationRate * UnityEngine.Time.deltaTime;
		if (GetComponent<UnityEngine.Renderer>().enabled)
		{
			// materialIndex must be below the renderer's material count.
			GetComponent<UnityEngine.Renderer>().materials[materialIndex].SetTextureOffset(textureName, uvOffset);
		}
	}
}
