/*
 * Gives each live particle of the sibling ParticleSystem its own child object carrying a
 * LineRenderer and a TrailTurbulence component, and moves that child to the particle every frame
 * so the renderer draws a trail behind it. Particles are matched to their children through a
 * dictionary keyed by the hash of the particle's rotation3D. A child is made the first time a key
 * is seen. Children are pruned when the dictionary outgrows the live particle count, and all are
 * destroyed when the component is disabled.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

[RequireComponent(typeof(ParticleSystem))]
public class ParticleTrailTurbulence : MonoBehaviour
{
    public float VertexLifeTime = 1;
    public float TrailLifeTime = 0;
    public float MinVertexDistance = 0.1f;
    public Material TrailMaterial;
    public float Gravity = 0;
    public Vector3 Frequency = new Vector3(1,1,1);
    public Vector3 OffsetSpeed = new Vector3(1, 1, 1);
    public float Amplitude = 1;
    public float TurbulenceStrength = 1;

    public bool IsTurbulenceStrengthCurve = false;
    public AnimationCurve TurbulenceStrengthCurve = AnimationCurve.EaseInOut(0, 1, 1, 1);

    public AnimationCurve WidthCurve = AnimationCurve.EaseInOut(0, 1, 1, 1);
    public Gradient VertexColor = new Gradient();

    public bool IsShaderColor = false;
    public float ShaderColorLifeTime = 1;
    public Gradient ShaderColor = new Gradient();

    private ParticleSystem particleSys;
    /// <summary>
    /// Sized once to maxParticles in Start, so GetParticles fills it in place each frame.
    /// </summary>
    private ParticleSystem.Particle[] particleArray;
    /// <summary>
    /// Maps a particle key to its child's LineRenderer; an entry can hold a destroyed renderer,
    /// which Unity's overloaded equality reports as null.
    /// </summary>
    private Dictionary<int, LineRenderer> dict = new Dictionary<int, LineRenderer>();

    void Start () {
        particleSys = GetComponent<ParticleSystem>();
        particleArray = new ParticleSystem.Particle[particleSys.main.maxParticles];
    }

    void OnEnable()
    {
       
    }

    void Update ()
    {
        int countParticles = particleSys.GetParticles(particleArray);
        // Pruning runs only when there are more trails than live particles. If one particle dies
        // and another spawns in the same frame the counts match, and the old trail stays until a
        // later frame tips the balance.
        if (dict.Count >countParticles)
        {
            RemoveEmptyTrails();
        }
        
        for (int i = 0; i < countParticles; i++)
        {
            // The key is the hash of rotation3D, so particles with equal rotation3D share one
            // trail, and a change of rotation can give a new key and thus a new trail.
            int id = particleArray[i].rotation3D.GetHashCode();
            LineRenderer currLR;
            if (!dict.ContainsKey(id))
            {
                GameObject go = new GameObject(id.ToString());
                // Parenting lets OnDisable and the parent's destruction reach the child; copying
                // the layer keeps it under the same camera culling as the system.
                go.transform.parent = transform;
                go.layer = gameObject.layer;
                go.transform.position = particleSys.transform.position;
                currLR = go.AddComponent<LineRenderer>();
                // In world space the renderer's points are not carried along when the child
                // transform moves.
                currLR.useWorldSpace = true;
                currLR.sharedMaterial = TrailMaterial;
                currLR.widthCurve = WidthCurve;
                currLR.colorGradient = VertexColor;
                // Settings are copied only at creation, so later inspector edits here reach only
                // trails created afterwards.
                TrailTurbulence tt = go.AddComponent<TrailTurbulence>();
                tt.VertexLifeTime = VertexLifeTime;
                tt.TrailLifeTime = TrailLifeTime;
                tt.MinVertexDistance = MinVertexDistance;
                tt.Gravity = Gravity;
                tt.Frequency = Frequency;
                tt.OffsetSpeed = OffsetSpeed;
                tt.Amplitude = Amplitude;
                tt.IsTurbulenceStrengthCurve = IsTurbulenceStrengthCurve;
                tt.TurbulenceStrength = TurbulenceStrength;
                tt.TurbulenceStrengthCurve = TurbulenceStrengthCurve;
                if (IsShaderColor)
                {
                    // Optional tint animation, added only when IsShaderColor is set, with IsLoop
                    // false and ShaderColorLifeTime as its duration.
                    ShaderColorGradient shaderPlugin = go.AddComponent<ShaderColorGradient>();
                    shaderPlugin.ShaderColorProperty = "_TintColor";//Default color material property in Legacy Particle Shader
                    shaderPlugin.LifeTime = ShaderColorLifeTime;
                    shaderPlugin.IsLoop = false;
                    shaderPlugin.Color = ShaderColor;
                }

                dict.Add(id, currLR);
            }
            else
            {
                currLR = dict[id];
                // A child destroyed elsewhere leaves its key behind; that particle gets no new
                // trail while the key stays in the dictionary.
                if (currLR == null)
                {
                    continue;
                }
            }

            // In local simulation space positions are relative to the system, so only the system's
            // position is added; its rotation and scale are not applied.
            if (particleSys.simulationSpace == ParticleSystemSimulationSpace.World)
            {
                currLR.transform.position = particleArray[i].position;
            }
            else
            {
                currLR.transform.position = particleArray[i].position + transform.position;
            }
        }
    }

    private void RemoveEmptyTrails()
    {
        int countParticles = particleSys.GetParticles(particleArray);
        // The index advances only when an entry is kept, because after a removal the next entry is
        // read at the same index.
        for (int i = 0; i < dict.Count;)
        {
            KeyValuePair<int, LineRenderer> currVal = dict.ElementAt(i);
            bool isBeend = false;
            for (int j = 0; j < countParticles; j++)
            {
                int id = particleArray[j].rotation3D.GetHashCode();
                if (currVal.Key == id)
                {
                    isBeend = true;
                    break;
                }
            }
            if (!isBeend)
            {
                if (currVal.Value != null)
                {
                    // The key is removed even when its renderer was already destroyed.
                    Destroy(currVal.Value.gameObject);
                }
                dict.Remove(currVal.Key);
            }
            else
            {
                i++;
            }
        }
    }

    private void OnDisable()
    {
        foreach (var val in dict)
        {
            if (val.Value != null)
            {
                Destroy(val.Value.gameObject);
            }
        }
        dict.Clear();
    }
}
