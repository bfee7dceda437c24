// Stand-in for the Unity engine: Instantiate as a deep copy of a game object tree and its components.
// Copied, as the engine's serializer would: the engine's own component state, and of a script's fields
// the public and [SerializeField] ones of serializable types. References into the copied tree point
// at the copies; events get no runtime listeners; everything else starts as the script's initializers set it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    static class Cloning
    {
        const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        static readonly Assembly engine = typeof(Object).Assembly;

        public static Object Clone(Object original, Transform parent)
        {
            if (original == null)
                throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject source = original is Component c ? c.gameObject : original as GameObject;
            // Any other object, such as a ScriptableObject, is returned uncopied here; Unity's
            // Instantiate makes a new copy of it.
            if (source == null)
                return original;
            Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            GameObject copy = CopyTree(source, map);
            copy.name = source.name + "(Clone)";
            foreach (KeyValuePair<object, object> pair in map)
                if (pair.Key is Component from && !(from is Transform))
                    CopyFields(from, (Component)pair.Value, map);
            copy.transform.SetParent(parent, false);
            Host.Instantiated(copy);
            return (Object)map[original];
        }

        static GameObject CopyTree(GameObject source, Dictionary<object, object> map)
        {
            GameObject copy = new GameObject(source.name, false);
            copy.layer = source.layer;
            copy.SetActiveQuietly(source.activeSelf);
            // Of a RectTransform's own state only sizeDelta is carried over here; Unity's
            // Instantiate copies the whole component, anchors and pivot included.
            if (source.transform is RectTransform rect)
            {
                Host.SwapTransform(copy, new RectTransform());
                ((RectTransform)copy.transform).sizeDelta = rect.sizeDelta;
            }
            copy.transform.localPosition = source.transform.localPosition;
            copy.transform.localRotation = source.transform.localRotation;
            copy.transform.localScale = source.transform.localScale;
            map[source] = copy;
            map[source.transform] = copy.transform;
            foreach (Component component in source.components)
            {
                if (component is Transform || component.destroyed)
                    continue;
                Component added = (Component)Activator.CreateInstance(component.GetType());
                added.Attach(copy);
                copy.components.Add(added);
                map[component] = added;
            }
            foreach (Transform child in source.transform.children)
            {
                GameObject childCopy = CopyTree(child.gameObject, map);
                childCopy.transform.SetParentInternal(copy.transform);
                copy.transform.children.Add(childCopy.transform);
            }
            return copy;
        }

        static void CopyFields(Component from, Component to, Dictionary<object, object> map)
        {
            if (from is Behaviour b)
                ((Behaviour)to).SetEnabledQuietly(b.enabled);
            for (Type t = from.GetType(); t != typeof(Behaviour) && t != typeof(Component) && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                bool own = t.Assembly == engine;
                foreach (FieldInfo field in t.GetFields(Fields))
                {
                    if (field.IsInitOnly || field.IsDefined(typeof(NonSerializedAttribute)) || typeof(Delegate).IsAssignableFrom(field.FieldType))
                        continue;
                    if (!own && !(field.IsPublic || field.IsDefined(typeof(SerializeField))))
                        continue;
                    if (!own && !Serializable(field.FieldType))
                        continue;
                    field.SetValue(to, Copy(field.GetValue(from), map, 0));
                }
            }
        }

        /// <summary>
        /// A script's serialized fields are never null, as the engine's serializer makes them: empty
        /// strings, arrays and lists, and new instances of serializable classes.
        /// </summary>
        public static void InitSerialized(object target, int depth = 0)
        {
            for (Type t = target.GetType(); t != null && t.Assembly != engine && t != typeof(object); t = t.BaseType)
            {
                foreach (FieldInfo field in t.GetFields(Fields))
                {
                    if (field.IsInitOnly || !(field.IsPublic || field.IsDefined(typeof(SerializeField))) || field.GetValue(target) != null
                        || field.FieldType.IsValueType || typeof(Object).IsAssignableFrom(field.FieldType) || !Serializable(field.FieldType))
                        continue;
                    if (field.FieldType == typeof(string))
                        field.SetValue(target, "");
                    else if (field.FieldType.IsArray)
                        field.SetValue(target, Array.CreateInstance(field.FieldType.GetElementType(), 0));
                    else if (depth < 7 && field.FieldType.GetConstructor(Type.EmptyTypes) != null)
                    {
                        object value = Activator.CreateInstance(field.FieldType);
                        if (!field.FieldType.IsGenericType)
                            InitSerialized(value, depth + 1);
                        field.SetValue(target, value);
                    }
                }
            }
        }

        static bool Serializable(Type type)
        {
            if (type.IsPrimitive || type.IsEnum || type == typeof(string) || typeof(Object).IsAssignableFrom(type))
                return true;
            if (type.IsArray)
                return Serializable(type.GetElementType());
            if (type.IsGenericType)
                return type.GetGenericTypeDefinition() == typeof(List<>) && Serializable(type.GetGenericArguments()[0]);
            return type.IsDefined(typeof(SerializableAttribute), false) && !typeof(IDictionary).IsAssignableFrom(type);
        }

        static object Copy(object value, Dictionary<object, object> map, int depth)
        {
            if (value == null || value is string || value.GetType().IsValueType)
                return value;
            if (value is Object obj)
                return map.TryGetValue(obj, out object mapped) ? mapped : obj;
            if (value is Events.UnityEventBase)
                return Activator.CreateInstance(value.GetType());
            if (value is Array array)
            {
                Array copy = Array.CreateInstance(array.GetType().GetElementType(), array.Length);
                for (int i = 0; i < array.Length; i++)
                    copy.SetValue(Copy(array.GetValue(i), map, depth + 1), i);
                return copy;
            }
            if (value is IList list && value.GetType().IsGenericType)
            {
                IList copy = (IList)Activator.CreateInstance(value.GetType());
                foreach (object item in list)
                    copy.Add(Copy(item, map, depth + 1));
                return copy;
            }
            if (depth > 10 || value is IDictionary || value is Delegate)
                return value;
            object clone = RuntimeHelpers.GetUninitializedObject(value.GetType());
            // Every field of a nested object is copied here, private and non-serialized ones too;
            // Unity's serializer carries over only the fields it serializes.
            for (Type t = value.GetType(); t != null && t != typeof(object) && t != typeof(ValueType); t = t.BaseType)
                foreach (FieldInfo field in t.GetFields(Fields))
                    field.SetValue(clone, Copy(field.GetValue(value), map, depth + 1));
            return clone;
        }
    }
}
