/*
 * Scrolls texture offsets on this object's material. Each frame both offsets grow by speed times
 * elapsed time, and the result is written to every property named in TextureNames.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShaderUVScroll : MonoBehaviour
{
    public float SpeedX = 4;
    public float SpeedY = 4;

    public string[] TextureNames;

    private Material instanceMaterial;
    private float currentOffsetX;
    private float currentOffsetY;

    private void OnEnable()
    {
        currentOffsetX = 0;
        currentOffsetY = 0;
    }

    void Start()
    {
        // The material source is tried in order: Renderer, then Projector, then UI Image.
        Renderer myRenderer = GetComponent<Renderer>();
        if (myRenderer == null)
        {
            Projector myProjector = GetComponent<Projector>();
            if (myProjector != null)
            {
                // A Projector's material is cloned and tagged " (Instance)" so scrolling leaves
                // the shared asset untouched; an already tagged material is reused.
                if (!myProjector.material.name.EndsWith("(Instance)"))
                {
                    myProjector.material = new Material(myProjector.material)
                    {
                        name = myProjector.material.name + " (Instance)"
                    };
                }
                instanceMaterial = myProjector.material;
            }
        }
        else
        {
            // Renderer.material hands back a per-renderer copy, so other users of the asset are
            // unaffected.
            instanceMaterial = myRenderer.material;
        }
        if (instanceMaterial == null)
        {
            Image sprite = gameObject.GetComponent<Image>();
            instanceMaterial = sprite.material;
        }
        currentOffsetX = 0;
        currentOffsetY = 0;
        UpdateMaterial();
    }

    void Update()
    {
        currentOffsetX += Time.deltaTime * SpeedX;
        currentOffsetY += Time.deltaTime * SpeedY;
        UpdateMaterial();
    }

    void UpdateMaterial()
    {
        Vector2 vect = new Vector2(currentOffsetX, currentOffsetY);
        if (instanceMaterial != null)
        {
            foreach (string texName  in TextureNames)
            {
                instanceMaterial.SetTextureOffset(texName, vect);
            }
        }       
    }

}
