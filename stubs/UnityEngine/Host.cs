// Stand-in for the Unity engine: the host's part. It keeps the objects of the running scene, sends
// the script messages (Awake, OnEnable, Start, Update, LateUpdate, OnDisable, OnDestroy), runs
// coroutines and Invoke, and destroys objects at the end of a frame. Step runs one frame; Reset
// clears everything between runs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        static readonly List<GameObject> gameObjects = new List<GameObject>();
        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<Invocation> invocations = new List<Invocation>();
        static readonly List<KeyValuePair<Object, float>> pendingDestroys = new List<KeyValuePair<Object, float>>();
        static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();

        class Invocation
        {
            public MonoBehaviour target;
            public string method;
            public float time;
        }

        /// <summary>Runs one frame of dt seconds: Start, Update, Invoke, coroutines, LateUpdate, destroys.</summary>
        public static void Step(float dt = 1f / 60f)
        {
            // No FixedUpdate is sent by this stub; Unity calls it on a fixed timestep, zero or
            // more times each frame, before Update.
            Time.Advance(dt);

            List<MonoBehaviour> pending;
            while ((pending = behaviours.Where(b => !b.started && b.awoken && b.isActiveAndEnabled && !b.destroyed).ToList()).Count > 0)
            {
                foreach (MonoBehaviour b in pending)
                {
                    b.started = true;
                    object result = Send(b, "Start");
                    if (result is IEnumerator routine)
                        StartCoroutine(b, routine);
                }
            }

            foreach (MonoBehaviour b in behaviours.ToList())
                if (b.started && b.isActiveAndEnabled && !b.destroyed)
                    Send(b, "Update");

            foreach (Invocation call in invocations.ToList())
            {
                if (call.time > Time.time)
                    continue;
                invocations.Remove(call);
                if (!call.target.destroyed)
                    Send(call.target, call.method);
            }

            foreach (Coroutine routine in coroutines.ToList())
                Advance(routine);
            coroutines.RemoveAll(c => c.done);

            foreach (MonoBehaviour b in behaviours.ToList())
                if (b.started && b.isActiveAndEnabled && !b.destroyed)
                    Send(b, "LateUpdate");

            foreach (KeyValuePair<Object, float> item in pendingDestroys.ToList())
            {
                if (item.Value > Time.time)
                    continue;
                pendingDestroys.Remove(item);
                DestroyNow(item.Key);
            }

            Input.EndFrame();
        }

        /// <summary>Destroys every object and clears the engine's state, as a fresh start of the player.</summary>
        public static void Reset()
        {
            foreach (GameObject go in gameObjects.ToList())
                if (!go.destroyed && go.transform.parent == null)
                    DestroyNow(go);
            gameObjects.Clear();
            behaviours.Clear();
            coroutines.Clear();
            invocations.Clear();
            pendingDestroys.Clear();
            Time.Reset();
            Debug.Lines.Clear();
            Input.Reset();
            Application.Reset();
            PlayerPrefs.Reset();
        }

        internal static void Register(GameObject go)
        {
            gameObjects.Add(go);
        }

        internal static IEnumerable<GameObject> SceneGameObjects()
        {
            return gameObjects.Where(go => !go.isAsset && !go.destroyed).ToList();
        }

        /// <summary>The active scene objects of the type, and their components of it.</summary>
        internal static IEnumerable<Object> SceneObjects(Type type)
        {
            foreach (GameObject go in SceneGameObjects())
            {
                if (!go.activeInHierarchy)
                    continue;
                if (type.IsInstanceOfType(go))
                    yield return go;
                foreach (Component c in go.components.ToList())
                    if (type.IsInstanceOfType(c) && !c.destroyed)
                        yield return c;
            }
        }

        internal static Transform TransformOf(Object obj)
        {
            if (obj is GameObject go)
                return go.transform;
            if (obj is Component c)
                return c.transform;
            return null;
        }

        internal static MethodInfo FindMethod(Type type, string name)
        {
            string key = type.FullName + "." + name;
            if (!methods.TryGetValue(key, out MethodInfo found))
            {
                for (Type t = type; t != null && found == null; t = t.BaseType)
                    found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                             .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == 0);
                methods[key] = found;
            }
            return found;
        }

        /// <summary>Calls a script message; an exception is logged and the frame goes on, as in the player.</summary>
        internal static object Send(MonoBehaviour target, string message)
        {
            MethodInfo method = FindMethod(target.GetType(), message);
            if (method == null)
                return null;
            try
            {
                return method.Invoke(target, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
                return null;
            }
        }

        internal static void ComponentAdded(Component c)
        {
            if (c is MonoBehaviour b && !c.gameObject.isAsset)
            {
                behaviours.Add(b);
                if (c.gameObject.activeInHierarchy)
                    Activate(b);
            }
        }

        static void Activate(MonoBehaviour b)
        {
            if (!b.awoken)
            {
                b.awoken = true;
                Send(b, "Awake");
            }
            if (b.enabled && !b.destroyed)
                Send(b, "OnEnable");
        }

        internal static void EnabledChanged(Behaviour behaviour)
        {
            if (behaviour is MonoBehaviour b && b.awoken && !b.gameObject.isAsset && b.gameObject.activeInHierarchy)
                Send(b, b.enabled ? "OnEnable" : "OnDisable");
        }

        static IEnumerable<GameObject> Subtree(GameObject go)
        {
            yield return go;
            foreach (Transform child in go.transform.children.ToList())
                foreach (GameObject inner in Subtree(child.gameObject))
                    yield return inner;
        }

        /// <summary>Makes a change to the tree, then sends OnEnable or OnDisable where it changed what is active.</summary>
        internal static void ChangeActive(GameObject root, Action change)
        {
            List<GameObject> before = Subtree(root).Where(go => go.activeInHierarchy).ToList();
            change();
            if (root.isAsset)
                return;
            List<GameObject> after = Subtree(root).Where(go => go.activeInHierarchy).ToList();
            foreach (GameObject go in before.Except(after))
            {
                foreach (MonoBehaviour b in go.components.OfType<MonoBehaviour>().ToList())
                {
                    if (!b.awoken)
                        continue;
                    if (b.enabled)
                        Send(b, "OnDisable");
                    StopCoroutines(b, null);
                }
            }
            foreach (GameObject go in after.Except(before))
                foreach (MonoBehaviour b in go.components.OfType<MonoBehaviour>().ToList())
                    Activate(b);
        }

        internal static Object Clone(Object original, Transform parent)
        {
            return Cloning.Clone(original, parent);
        }

        /// <summary>A new copy joins the scene: its scripts get Awake and OnEnable where active.</summary>
        internal static void Instantiated(GameObject root)
        {
            List<GameObject> tree = Subtree(root).ToList();
            foreach (GameObject go in tree)
                behaviours.AddRange(go.components.OfType<MonoBehaviour>());
            foreach (GameObject go in tree)
                if (go.activeInHierarchy)
                    foreach (MonoBehaviour b in go.components.OfType<MonoBehaviour>().ToList())
                        Activate(b);
        }

        internal static void SwapTransform(GameObject go, Transform replacement)
        {
            Transform old = go.transform;
            replacement.Attach(go);
            replacement.localPosition = old.localPosition;
            replacement.localRotation = old.localRotation;
            replacement.localScale = old.localScale;
            Transform parent = old.parent;
            int index = parent == null ? -1 : parent.children.IndexOf(old);
            if (parent != null)
                parent.children[index] = replacement;
            replacement.SetParentInternal(parent);
            foreach (Transform child in old.children)
            {
                replacement.children.Add(child);
                child.SetParentInternal(replacement);
            }
            go.ReplaceTransform(replacement);
        }

        internal static void ScheduleDestroy(Object obj, float delay)
        {
            pendingDestroys.Add(new KeyValuePair<Object, float>(obj, Time.time + delay));
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj.destroyed)
                return;
            if (obj is GameObject go)
            {
                List<GameObject> tree = Subtree(go).ToList();
                if (go.activeInHierarchy)
                    foreach (GameObject inner in tree)
                        if (inner.activeInHierarchy)
                            foreach (MonoBehaviour b in inner.components.OfType<MonoBehaviour>().ToList())
                                if (b.awoken && b.enabled)
                                    Send(b, "OnDisable");
                foreach (GameObject inner in tree)
                    foreach (Component c in inner.components.ToList())
                        DestroyComponent(c);
                if (go.transform.parent != null)
                    go.transform.parent.children.Remove(go.transform);
                foreach (GameObject inner in tree)
                {
                    inner.destroyed = true;
                    gameObjects.Remove(inner);
                }
            }
            else if (obj is Component c && !(c is Transform))
            {
                if (c is MonoBehaviour b && b.awoken && b.enabled && c.gameObject.activeInHierarchy)
                    Send(b, "OnDisable");
                DestroyComponent(c);
                c.gameObject.components.Remove(c);
            }
            else
            {
                obj.destroyed = true;
            }
        }

        static void DestroyComponent(Component c)
        {
            if (c is MonoBehaviour b)
            {
                if (b.awoken)
                    Send(b, "OnDestroy");
                behaviours.Remove(b);
                StopCoroutines(b, null);
                invocations.RemoveAll(i => i.target == b);
            }
            c.destroyed = true;
        }

        /// <summary>Destroys the scene's objects except those kept with DontDestroyOnLoad.</summary>
        internal static void UnloadScene()
        {
            foreach (GameObject go in SceneGameObjects())
                if (go.transform.parent == null && !go.keepOnLoad)
                    DestroyNow(go);
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName = null)
        {
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            Coroutine coroutine = new Coroutine { owner = owner, methodName = methodName };
            coroutine.stack.Push(routine);
            Advance(coroutine);
            if (!coroutine.done)
                coroutines.Add(coroutine);
            return coroutine;
        }

        internal static void StopCoroutines(MonoBehaviour owner, string methodName)
        {
            foreach (Coroutine c in coroutines)
                if (c.owner == owner && (methodName == null || c.methodName == methodName))
                    c.done = true;
        }

        static bool Waiting(Coroutine c)
        {
            if (c.waitFor is Coroutine inner)
                return !inner.done;
            if (c.waitFor is AsyncOperation op)
                return !op.isDone;
            if (c.waitFor is WaitForSeconds)
                return Time.time < c.resumeTime;
            // Any other yielded value resumes in the next frame's coroutine pass here; Unity
            // resumes WaitForEndOfFrame at the end of the same frame and WaitForFixedUpdate after
            // the next FixedUpdate.
            return false;
        }

        /// <summary>Runs a coroutine up to its next wait; a nested IEnumerator runs at once in its place.</summary>
        static void Advance(Coroutine c)
        {
            // What yielded in this frame goes on in the next one, as in the player.
            if (c.done || c.yieldFrame == Time.frameCount || Waiting(c))
                return;
            c.waitFor = null;
            while (!c.done)
            {
                IEnumerator top = c.stack.Peek();
                bool more;
                try
                {
                    more = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    c.done = true;
                    return;
                }
                if (!more)
                {
                    c.stack.Pop();
                    if (c.stack.Count == 0)
                        c.done = true;
                    continue;
                }
                object current = top.Current;
                if (current is IEnumerator nested)
                {
                    c.stack.Push(nested);
                    continue;
                }
                c.waitFor = current;
                c.yieldFrame = Time.frameCount;
                if (current is WaitForSeconds wait)
                    c.resumeTime = Time.time + wait.seconds;
                return;
            }
        }

        internal static void Invoke(MonoBehaviour target, string method, float delay)
        {
            invocations.Add(new Invocation { target = target, method = method, time = Time.time + delay });
        }

        internal static void CancelInvoke(MonoBehaviour target, string method)
        {
            invocations.RemoveAll(i => i.target == target && i.method == method);
        }
    }
}
