/*
 * Spins the object by RotateVector degrees per second until LifeTime seconds pass, or forever when
 * LifeTime is near zero; re-enabling restores the rotation captured in Start.
 */
using UnityEngine;

public class RotationAround : MonoBehaviour
{
    public Vector3 Offset = Vector3.forward;
    public Vector3 RotateVector = Vector3.forward;
    public float LifeTime = 1;

    private Transform t;
    private float currentTime;
    private Quaternion rotation;
    void Start()
    {
        t = transform;
        rotation = t.rotation;
    }

    void OnEnable()
    {
        currentTime = 0;
        // t is still null on the first OnEnable, which runs before Start.
        if(t != null)
        {
            t.rotation = rotation;
        }
    }

    void Update()
    {
        if(currentTime >= LifeTime && LifeTime > 0.0001f) { return; }
        currentTime += Time.deltaTime;
        t.Rotate(RotateVector * Time.deltaTime);
    }
}
