// Plain stand-in for the standard water package's WaterBase: holds the water material; nothing is drawn.
using UnityEngine;

public class WaterBase : MonoBehaviour
{
    public Material sharedMaterial;

    public void WaterTileBeingRendered(Transform tr, Camera currentCam)
    {
    }
}
