/*
 * Reports to the water's PlanarReflection and WaterBase each time a camera is about to render this
 * tile, passing the tile's transform and that camera.
 */
using System;
using UnityEngine;

[ExecuteInEditMode]
public class WaterTile : MonoBehaviour
{
    public void Start()
    {
        this.AcquireComponents();
    }

    /// <summary>
    /// Each component is looked up on the parent when there is one and on this object otherwise;
    /// references already assigned are kept. This lookup only happens in Start.
    /// </summary>
    private void AcquireComponents()
    {
        if (!this.reflection) {
            if (this.transform.parent)
                this.reflection = this.transform.parent.GetComponent<PlanarReflection>();
            else
                this.reflection = this.transform.GetComponent<PlanarReflection>();
        }
        if (!this.waterBase) {
            if (this.transform.parent)
                this.waterBase = this.transform.parent.GetComponent<WaterBase>();
            else
                this.waterBase = this.transform.GetComponent<WaterBase>();
        }
    }

    public void OnWillRenderObject()
    {
        // Camera.current here is the camera rendering this object; a missing reflection is
        // skipped, while a missing WaterBase ends the call.
        if (this.reflection)
            this.reflection.WaterTileBeingRendered(this.transform, Camera.current);
        if (!this.waterBase)
            return;
        this.waterBase.WaterTileBeingRendered(this.transform, Camera.current);
    }

    public PlanarReflection reflection;
    public WaterBase waterBase;
}
