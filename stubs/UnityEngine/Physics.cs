// Stand-in for the Unity engine: colliders and physics queries answered from collider positions by
// distance (no simulation).
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled = true;

        internal virtual Vector3 Center
        {
            get { return transform.position; }
        }

        /// <summary>Radius of the sphere that holds the collider's body.</summary>
        internal virtual float Extent
        {
            get { return 0f; }
        }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size = Vector3.one;

        internal override Vector3 Center
        {
            get { return transform.TransformPoint(center); }
        }

        internal override float Extent
        {
            // Unity tests a box collider's real oriented box, but this stub uses the sphere that
            // encloses the box, so overlaps and hits near its corners count here where Unity would
            // miss them.
            get { return Vector3.Scale(size, transform.lossyScale).magnitude * 0.5f; }
        }
    }

    public enum QueryTriggerInteraction
    {
        UseGlobal,
        Ignore,
        Collide,
    }

    public struct Ray
    {
        public Vector3 origin;
        public Vector3 direction;

        public Ray(Vector3 origin, Vector3 direction)
        {
            this.origin = origin;
            this.direction = direction.normalized;
        }
    }

    public struct RaycastHit
    {
        public Vector3 point;
        public float distance;
        public Collider collider;

        public Transform transform
        {
            get { return collider == null ? null : collider.transform; }
        }
    }

    public static class Physics
    {
        static IEnumerable<Collider> Colliders(int layerMask)
        {
            foreach (Object found in Host.SceneObjects(typeof(Collider)))
            {
                Collider c = (Collider)found;
                if (c.enabled && (layerMask & (1 << c.gameObject.layer)) != 0)
                    yield return c;
            }
        }

        /// <summary>Colliders whose body (a sphere round its centre) reaches into the sphere, nearest first.</summary>
        public static Collider[] OverlapSphere(Vector3 position, float radius, int layerMask)
        {
            return Colliders(layerMask)
                .Where(c => Vector3.Distance(c.Center, position) - c.Extent <= radius)
                .OrderBy(c => Vector3.Distance(c.Center, position))
                .ToArray();
        }

        /// <summary>The nearest collider whose body the ray passes through within maxDistance; a body holding the ray's origin is not hit.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask, QueryTriggerInteraction queryTriggerInteraction)
        {
            // The queryTriggerInteraction argument is ignored here, while Unity uses it to include
            // or skip trigger colliders.
            hitInfo = new RaycastHit();
            float best = float.MaxValue;
            foreach (Collider c in Colliders(layerMask))
            {
                Vector3 toCenter = c.Center - ray.origin;
                float along = Vector3.Dot(toCenter, ray.direction);
                float missSqr = toCenter.sqrMagnitude - along * along;
                float extent = c.Extent;
                if (missSqr > extent * extent || toCenter.sqrMagnitude < extent * extent)
                    continue;
                float distance = Mathf.Max(0f, along - Mathf.Sqrt(extent * extent - missSqr));
                if (distance > maxDistance || distance >= best || along < -extent)
                    continue;
                best = distance;
                hitInfo = new RaycastHit { collider = c, distance = distance, point = ray.origin + ray.direction * distance };
            }
            return hitInfo.collider != null;
        }
    }
}
