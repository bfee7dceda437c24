/*
 * Copies the forward direction of a chosen light into the water material's _WorldLightDir every
 * frame, in the editor as well as in play.
 */
using System;
using UnityEngine;

[RequireComponent(typeof (WaterBase))]
[ExecuteInEditMode]
public class SpecularLighting : MonoBehaviour
{
    public void Start()
    {
        this.waterBase = (WaterBase) this.gameObject.GetComponent(typeof (WaterBase));
    }

    public void Update()
    {
        // Fetched again whenever the reference is empty, not only in Start.
        if (!this.waterBase)
            this.waterBase = (WaterBase) this.gameObject.GetComponent(typeof (WaterBase));
        // Nothing is written until both a light and a shared material are present.
        if (!this.specularLight || !this.waterBase.sharedMaterial)
            return;
        this.waterBase.sharedMaterial.SetVector("_WorldLightDir", (Vector4) this.specularLight.transform.forward);
    }

    public Transform specularLight;
    private WaterBase waterBase;
}
