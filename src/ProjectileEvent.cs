using UnityEngine;

/// <summary>
/// A part of a laser projectile that sits along the beam; the projectile sets the beam's length on
/// every launch.
/// </summary>
public class ProjectileEvent : MonoBehaviour
{
    private Vector3 startPosition;

    public void Init()
    {
        startPosition = transform.localPosition;
    }

    /// <summary>
    /// The length comes as a negative distance; the part is moved that far along the beam.
    /// </summary>
    public void LaserLength(float length)
    {
        transform.localPosition = startPosition + new Vector3(0, 0, -length);
    }
}
