// Stand-in for the Unity engine: the transform tree (local position, rotation and scale under a parent).
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;

        public Vector3 localPosition;
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;

        public Transform parent
        {
            get { return parentTransform; }
            set { SetParent(value, true); }
        }

        public void SetParent(Transform newParent)
        {
            SetParent(newParent, true);
        }

        public void SetParent(Transform newParent, bool worldPositionStays)
        {
            Vector3 worldPosition = position;
            Quaternion worldRotation = rotation;
            Host.ChangeActive(gameObject, () =>
            {
                if (parentTransform != null)
                    parentTransform.children.Remove(this);
                parentTransform = newParent;
                if (newParent != null)
                    newParent.children.Add(this);
            });
            // Only world position and rotation are restored; Unity also adjusts localScale so the
            // world scale stays, which this stub never does.
            if (worldPositionStays)
            {
                position = worldPosition;
                rotation = worldRotation;
            }
        }

        internal void SetParentInternal(Transform newParent)
        {
            parentTransform = newParent;
        }

        public Transform root
        {
            get { return parentTransform == null ? this : parentTransform.root; }
        }

        public int childCount
        {
            get { return children.Count; }
        }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        public void SetAsLastSibling()
        {
            // A root transform stays where it is; in Unity a root object moves to the end of the
            // scene's root order.
            if (parentTransform == null)
                return;
            parentTransform.children.Remove(this);
            parentTransform.children.Add(this);
        }

        public Transform Find(string path)
        {
            Transform t = this;
            foreach (string part in path.Split('/'))
            {
                t = t.children.Find(c => c.name == part);
                if (t == null)
                    return null;
            }
            return t;
        }

        public Vector3 position
        {
            get { return parentTransform == null ? localPosition : parentTransform.TransformPoint(localPosition); }
            set { localPosition = parentTransform == null ? value : parentTransform.InverseTransformPoint(value); }
        }

        public Quaternion rotation
        {
            get { return parentTransform == null ? localRotation : parentTransform.rotation * localRotation; }
            set { localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value; }
        }

        public Vector3 eulerAngles
        {
            get { return rotation.eulerAngles; }
            set { rotation = Quaternion.Euler(value); }
        }

        public Vector3 lossyScale
        {
            get { return parentTransform == null ? localScale : Vector3.Scale(parentTransform.lossyScale, localScale); }
        }

        public Vector3 forward
        {
            get { return rotation * Vector3.forward; }
        }

        public Vector3 right
        {
            get { return rotation * Vector3.right; }
        }

        public Vector3 up
        {
            get { return rotation * Vector3.up; }
        }

        public Vector3 TransformPoint(Vector3 point)
        {
            Vector3 p = localPosition + localRotation * Vector3.Scale(localScale, point);
            return parentTransform == null ? p : parentTransform.TransformPoint(p);
        }

        public Vector3 InverseTransformPoint(Vector3 point)
        {
            Vector3 p = parentTransform == null ? point : parentTransform.InverseTransformPoint(point);
            Vector3 unrotated = Quaternion.Inverse(localRotation) * (p - localPosition);
            return new Vector3(Divide(unrotated.x, localScale.x), Divide(unrotated.y, localScale.y), Divide(unrotated.z, localScale.z));
        }

        static float Divide(float value, float scale)
        {
            return scale == 0f ? 0f : value / scale;
        }

        /// <summary>Turns about the transform's own axes.</summary>
        public void Rotate(Vector3 eulers)
        {
            localRotation = localRotation * Quaternion.Euler(eulers);
        }

        public void Rotate(float x, float y, float z)
        {
            Rotate(new Vector3(x, y, z));
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 sizeDelta;
        public Vector2 pivot = new Vector2(0.5f, 0.5f);
    }

    public static class RectTransformUtility
    {
        /// <summary>UI here is laid out in screen units, so a screen point is a point in the rectangle's plane.</summary>
        public static bool ScreenPointToWorldPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector3 worldPoint)
        {
            // Ignores cam and the rectangle's rotation and always returns true; Unity casts a ray
            // through the screen point onto the rectangle's plane and returns false when it
            // misses.
            worldPoint = new Vector3(screenPoint.x, screenPoint.y, rect.position.z);
            return true;
        }
    }
}
