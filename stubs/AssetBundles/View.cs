// Replacement for the asset-bundle manager: builds a game object asset from a plain text view.
// One line a game object, by its path below the root ("." is the root itself), then the
// components on it, each by its type name, with field values in brackets where the asset needs them:
//   Bg/SoundVolume/Controller: Slider(maxValue=100)
// Missing levels of a path are made as plain game objects; "inactive" as a component name leaves the
// object inactive and "layer=N" puts it on layer N. Lines starting with # are comments.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace AssetBundles
{
    static class View
    {
        public static GameObject Build(string name, string[] lines)
        {
            GameObject root = new GameObject(name, true);
            foreach (string raw in lines)
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                    continue;
                int colon = line.IndexOf(':');
                string path = colon < 0 ? line : line.Substring(0, colon).Trim();
                GameObject go = Node(root, path);
                if (colon >= 0)
                    foreach (string component in Split(line.Substring(colon + 1)))
                        Add(go, component);
            }
            return root;
        }

        static GameObject Node(GameObject root, string path)
        {
            Transform t = root.transform;
            if (path == ".")
                return root;
            foreach (string part in path.Split('/'))
            {
                Transform child = t.children.FirstOrDefault(c => c.name == part);
                if (child == null)
                {
                    child = new GameObject(part, true).transform;
                    child.SetParent(t, false);
                }
                t = child;
            }
            return t.gameObject;
        }

        /// <summary>Splits "A B(x=1; y=2) C" into its components, keeping each bracket whole.</summary>
        static string[] Split(string text)
        {
            System.Collections.Generic.List<string> parts = new System.Collections.Generic.List<string>();
            int depth = 0;
            int start = 0;
            for (int i = 0; i <= text.Length; i++)
            {
                char c = i < text.Length ? text[i] : ' ';
                if (c == '(')
                    depth++;
                else if (c == ')')
                    depth--;
                else if (c == ' ' && depth == 0)
                {
                    if (i > start)
                        parts.Add(text.Substring(start, i - start));
                    start = i + 1;
                }
            }
            return parts.ToArray();
        }

        static void Add(GameObject go, string component)
        {
            int bracket = component.IndexOf('(');
            string typeName = bracket < 0 ? component : component.Substring(0, bracket);
            if (typeName == "inactive")
            {
                go.SetActive(false);
                return;
            }
            if (typeName.StartsWith("layer="))
            {
                go.layer = int.Parse(typeName.Substring(6));
                return;
            }
            Type type = FindType(typeName);
            if (type == null)
                throw new ArgumentException("View of " + go.name + ": no component type " + typeName);
            Component added = go.GetComponent(type) ?? go.AddComponent(type);
            if (bracket < 0)
                return;
            foreach (string assignment in component.Substring(bracket + 1).TrimEnd(')').Split(';'))
            {
                string[] pair = assignment.Split(new[] { '=' }, 2);
                Set(added, pair[0].Trim(), pair[1].Trim());
            }
        }

        static Type FindType(string name)
        {
            return AppDomain.CurrentDomain.GetAssemblies()
                .SelectMany(a => a.GetTypes())
                .FirstOrDefault(t => t.Name == name && typeof(Component).IsAssignableFrom(t));
        }

        static void Set(Component target, string member, string text)
        {
            FieldInfo field = target.GetType().GetField(member);
            PropertyInfo property = target.GetType().GetProperty(member);
            Type type = field != null ? field.FieldType : property.PropertyType;
            object value = type.IsEnum ? Enum.Parse(type, text) : Convert.ChangeType(text, type, System.Globalization.CultureInfo.InvariantCulture);
            if (field != null)
                field.SetValue(target, value);
            else
                property.SetValue(target, value);
        }
    }
}
