using UnityEngine;

/// <summary>
/// Scrolls one texture of one renderer material by an offset growing at uvAnimationRate per second.
/// </summary>
public class ScrollingUVs : MonoBehaviour
{
	public Vector2 uvAnimationRate = new Vector2(1f, 0f);

	public string textureName = "_MainTex";

	public int materialIndex;

	private Vector2 uvOffset = Vector2.zero;

	private void LateUpdate()
	{
		// Grows even while the renderer is disabled.
		uvOffset += uvAnimationRate * Time.deltaTime;
		if (GetComponent<Renderer>().enabled)
		{
			GetComponent<Renderer>().materials[materialIndex].SetTextureOffset(textureName, uvOffset);
		}
	}
}
