/*
 * Sizes a projected square marker and places four edge markers around it for a given radius.
 */
using UnityEngine;


public class TargetBuilding : MonoBehaviour
{
    public Projector Center;
    public Transform Left;
    public Transform Right;
    public Transform Top;
    public Transform Bottom;

    public void TargetRadius(float radius)
    {
        // size = radius * sqrt(2); radius 2 gives about 2.83. Each marker sits 0.25 beyond that on
        // its axis at height 0.4, in world coordinates around the origin.
        float size = Mathf.Sqrt(radius * radius * 2);

        Center.orthographicSize = size;

        Left.position = new Vector3(-size - 0.25f, 0.4f, 0);
        Right.position = new Vector3(size + 0.25f, 0.4f, 0);
        Top.position = new Vector3(0, 0.4f, size + 0.25f);
        Bottom.position = new Vector3(0, 0.4f, -size - 0.25f);
    }
}
