// Plain stand-in for the standard water package's PlanarReflection: renders no reflection.
using UnityEngine;

public class PlanarReflection : MonoBehaviour
{
    public void WaterTileBeingRendered(Transform tr, Camera currentCam)
    {
    }
}
