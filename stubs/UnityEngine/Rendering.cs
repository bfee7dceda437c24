// Stand-in for the Unity engine: rendering parts as plain state (nothing is drawn).
using System;

namespace UnityEngine
{
    public class Texture : Object
    {
    }

    public class Texture2D : Texture
    {
    }

    public class Sprite : Object
    {
    }

    public enum HideFlags
    {
        None = 0,
        HideAndDontSave = 61,
    }

    public class Material : Object
    {
        readonly System.Collections.Generic.Dictionary<string, object> properties = new System.Collections.Generic.Dictionary<string, object>();

        public void SetFloat(string name, float value) { properties[name] = value; }
        public void SetInt(string name, int value) { properties[name] = value; }
        public void SetVector(string name, Vector4 value) { properties[name] = value; }
        public void SetTextureOffset(string name, Vector2 value) { properties[name + "_ST"] = value; }

        public Vector2 GetTextureOffset(string name)
        {
            object value;
            return properties.TryGetValue(name + "_ST", out value) ? (Vector2)value : Vector2.zero;
        }

        public float GetFloat(string name)
        {
            object value;
            return properties.TryGetValue(name, out value) ? Convert.ToSingle(value) : 0f;
        }

        public Vector4 GetVector(string name)
        {
            object value;
            return properties.TryGetValue(name, out value) ? (Vector4)value : default(Vector4);
        }

        public Material()
        {
        }

        /// <summary>
        /// Copies only the name, so the copy starts with an empty property table and reads 0 or
        /// zero vectors for whatever was set on the source; Unity's copy constructor also copies
        /// the shader and every property value.
        /// </summary>
        public Material(Material source)
        {
            name = source.name;
        }
    }

    /// <summary>material hands back this renderer's own copy of the shared material, made on first use.</summary>
    public class Renderer : Component
    {
        public bool enabled = true;
        public Material sharedMaterial;
        /// <summary>
        /// A plain array that starts empty and is never tied to sharedMaterial or material; in
        /// Unity, materials returns the renderer's own copies of all its materials.
        /// </summary>
        public Material[] materials = new Material[0];
        bool ownMaterial;

        public Material material
        {
            get
            {
                if (!ownMaterial && sharedMaterial != null)
                {
                    sharedMaterial = new Material(sharedMaterial) { name = sharedMaterial.name + " (Instance)" };
                    ownMaterial = true;
                }
                return sharedMaterial;
            }
            set
            {
                sharedMaterial = value;
                ownMaterial = true;
            }
        }
    }

    public class MeshRenderer : Renderer
    {
    }

    public class SkinnedMeshRenderer : Renderer
    {
    }

    public class TrailRenderer : Renderer
    {
    }

    public class LineRenderer : Renderer
    {
        public bool useWorldSpace = true;
        public AnimationCurve widthCurve;
        public Gradient colorGradient;
        public int positionCount;
        Vector3[] positions = new Vector3[0];

        public void SetPositions(Vector3[] points)
        {
            positions = (Vector3[])points.Clone();
        }
    }

    public class Projector : Behaviour
    {
        public Material material;
        public float orthographicSize;
    }

    public class Light : Behaviour
    {
    }

    public class Camera : Behaviour
    {
        /// <summary>
        /// A settable field left null unless assigned; in Unity Camera.current is read-only and set
        /// by the engine only while a camera renders.
        /// </summary>
        public static Camera current;
        public float fieldOfView = 60f;

        /// <summary>Perspective projection onto the screen; z is the depth in front of the camera.</summary>
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            float half = Mathf.Sin(fieldOfView * 0.5f * Mathf.Deg2Rad) / Mathf.Cos(fieldOfView * 0.5f * Mathf.Deg2Rad);
            float aspect = (float)Screen.width / Screen.height;
            float depth = local.z == 0f ? 1E-05f : local.z;
            float x = (local.x / (depth * half * aspect) + 1f) * 0.5f * Screen.width;
            float y = (local.y / (depth * half) + 1f) * 0.5f * Screen.height;
            return new Vector3(x, y, local.z);
        }
    }

    public enum ParticleSystemSimulationSpace
    {
        Local,
        World,
    }

    /// <summary>Holds its particles as plain state: what SetParticles stored, GetParticles reads.</summary>
    public class ParticleSystem : Component
    {
        public struct Particle
        {
            public Vector3 position;
            public Vector3 velocity;
            public Vector3 rotation3D;
            public float remainingLifetime;
            public float startLifetime;
        }

        public struct MainModule
        {
            internal ParticleSystem system;

            public int maxParticles
            {
                get { return system.maxParticles; }
                set { system.maxParticles = value; }
            }

            public ParticleSystemSimulationSpace simulationSpace
            {
                get { return system.simulationSpace; }
                set { system.simulationSpace = value; }
            }

            public float simulationSpeed
            {
                get { return system.simulationSpeed; }
                set { system.simulationSpeed = value; }
            }
        }

        public struct ShapeModule
        {
            internal ParticleSystem system;

            public SkinnedMeshRenderer skinnedMeshRenderer
            {
                get { return system.shapeMesh; }
                set { system.shapeMesh = value; }
            }
        }

        Particle[] particles = new Particle[0];
        int maxParticles = 1000;
        float simulationSpeed = 1f;
        SkinnedMeshRenderer shapeMesh;

        public ParticleSystemSimulationSpace simulationSpace;

        public MainModule main
        {
            get { return new MainModule { system = this }; }
        }

        public ShapeModule shape
        {
            get { return new ShapeModule { system = this }; }
        }

        public int GetParticles(Particle[] buffer)
        {
            int count = System.Math.Min(buffer.Length, particles.Length);
            System.Array.Copy(particles, buffer, count);
            return count;
        }

        public void SetParticles(Particle[] buffer, int size)
        {
            particles = new Particle[System.Math.Min(size, maxParticles)];
            System.Array.Copy(buffer, particles, particles.Length);
        }
    }

    public class GUISkin : Object
    {
    }

    [Serializable]
    public class Gradient
    {
    }

    public static class RenderSettings
    {
        public static Color fogColor;
        public static float fogStartDistance;
        public static float fogEndDistance;
    }
}
