// Stand-in for the Unity player loop: keeps the scene, runs one frame at a time in Unity's order
// (Awake, Start, Update, invokes and coroutines, one physics step of FixedUpdate and trigger
// messages, destroys), copies prefabs and finds messages by name. The host (play/) calls Frame()
// and sets the pointer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        class Invocation
        {
            public MonoBehaviour owner;
            public string methodName;
            public double dueAt;
            public float repeatRate;
        }

        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Invocation> invocations = new List<Invocation>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<KeyValuePair<double, Object>> destroys = new List<KeyValuePair<double, Object>>();
        static readonly HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        /// <summary>Errors the scripts raised (exceptions and Debug.LogError), counted for tests.</summary>
        public static int errors;
        public static bool quitRequested;
        public static Action<string> output = Console.WriteLine;

        /// <summary>Forgets the whole scene and its timers, as closing the app does.</summary>
        public static void Reset()
        {
            objects.Clear(); invocations.Clear(); coroutines.Clear(); destroys.Clear(); touching.Clear();
            errors = 0; quitRequested = false;
            Time.time = 0f;
            Input.Reset();
        }

        internal static void Register(GameObject go) { objects.Add(go); }

        /// <summary>Takes an object and its children out of the scene: it becomes a prefab.</summary>
        public static void MakePrefab(GameObject go)
        {
            go.isPrefab = true;
            objects.Remove(go);
            foreach (Transform child in go.transform.children) MakePrefab(child.gameObject);
        }

        /// <summary>Every live object of the scene, active or not, in creation order.</summary>
        public static List<GameObject> SceneObjects() { return objects.FindAll(o => !o.destroyed); }

        internal static IEnumerable<Component> ActiveComponents(Type type)
        {
            foreach (GameObject go in objects.ToArray())
            {
                if (!go.activeInHierarchy) continue;
                foreach (Component c in go.components.ToArray())
                    if (type.IsInstanceOfType(c) && !c.destroyed) yield return c;
            }
        }

        internal static MethodInfo FindMethod(Type type, string name)
        {
            if (methods.TryGetValue((type, name), out MethodInfo found)) return found;
            for (Type t = type; t != null && found == null; t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.Name == name && m.GetParameters().Length <= 1) { found = m; break; }
            methods[(type, name)] = found;
            return found;
        }

        internal static void Call(Action action)
        {
            try { action(); }
            catch (Exception e)
            {
                Exception inner = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
                errors++;
                output("Exception: " + inner.GetType().Name + ": " + inner.Message + "\n" + inner.StackTrace);
            }
        }

        static void Message(Component c, string name, object arg = null)
        {
            MethodInfo m = FindMethod(c.GetType(), name);
            if (m == null) return;
            object[] args = m.GetParameters().Length == 0 ? null : new object[] { arg };
            Call(() => m.Invoke(c, args));
        }

        /// <summary>Sends a message to every script of every active object (used for the app's focus and pause).</summary>
        public static void Broadcast(string name, object arg)
        {
            foreach (Component c in ActiveComponents(typeof(MonoBehaviour))) Message(c, name, arg);
        }

        /// <summary>Runs one frame of Time.deltaTime.</summary>
        public static void Frame()
        {
            Input.BeginFrame();
            List<MonoBehaviour> live = Begin();
            foreach (MonoBehaviour b in live)
                if (b.started && b.enabled && Alive(b)) Message(b, "Update");
            Time.time += Time.deltaTime;
            RunInvokes();
            RunCoroutines();
            // One physics step a frame: FixedUpdate, then the trigger messages.
            foreach (MonoBehaviour b in live)
                if (b.started && b.enabled && Alive(b)) Message(b, "FixedUpdate");
            RunTriggers();
            RunDestroys();
        }

        /// <summary>Awake and Start for the scripts that have not had them yet: the first part of a
        /// frame, which the host also runs alone at launch, before the game gets the focus.</summary>
        public static List<MonoBehaviour> Begin()
        {
            List<MonoBehaviour> live = new List<MonoBehaviour>();
            foreach (Component c in ActiveComponents(typeof(MonoBehaviour))) live.Add((MonoBehaviour)c);
            foreach (MonoBehaviour b in live)
                if (!b.awoken) { b.awoken = true; Message(b, "Awake"); }
            foreach (MonoBehaviour b in live)
                if (!b.started && b.enabled && Alive(b)) { b.started = true; Message(b, "Start"); }
            return live;
        }

        static bool Alive(Component c) { return !c.destroyed && c.gameObject.activeInHierarchy; }

        internal static void Invoke(MonoBehaviour owner, string methodName, float time, float repeatRate)
        {
            invocations.Add(new Invocation { owner = owner, methodName = methodName, dueAt = Time.time + time, repeatRate = repeatRate });
        }

        internal static void CancelInvoke(MonoBehaviour owner, string methodName)
        {
            invocations.RemoveAll(i => i.owner == owner && i.methodName == methodName);
        }

        internal static bool IsInvoking(MonoBehaviour owner, string methodName)
        {
            return invocations.Exists(i => i.owner == owner && i.methodName == methodName);
        }

        static void RunInvokes()
        {
            foreach (Invocation i in invocations.ToArray())
            {
                if (i.dueAt > Time.time + 1e-6 || !invocations.Contains(i)) continue;
                i.dueAt += Math.Max(i.repeatRate, Time.deltaTime);
                if (i.owner.destroyed || i.owner.gameObject.destroyed) { invocations.Remove(i); continue; }
                // Inactive objects keep their schedule but the call is skipped.
                if (!i.owner.gameObject.activeInHierarchy) continue;
                MethodInfo m = FindMethod(i.owner.GetType(), i.methodName);
                if (m == null) { Debug.LogError("Trying to Invoke method: " + i.owner.GetType().Name + "." + i.methodName + " couldn't be called."); continue; }
                Call(() => m.Invoke(i.owner, null));
            }
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            Coroutine co = new Coroutine { owner = owner, methodName = methodName };
            co.stack.Push(routine);
            Step(co);
            if (co.stack.Count > 0) coroutines.Add(co);
            return co;
        }

        internal static void StopCoroutine(MonoBehaviour owner, string methodName)
        {
            foreach (Coroutine co in coroutines)
                if (co.owner == owner && co.methodName == methodName) co.stopped = true;
            coroutines.RemoveAll(co => co.stopped);
        }

        /// <summary>Runs a coroutine to its next yield.</summary>
        static void Step(Coroutine co)
        {
            while (co.stack.Count > 0 && !co.stopped)
            {
                IEnumerator top = co.stack.Peek();
                bool more = false;
                Call(() => more = top.MoveNext());
                if (!more) { co.stack.Pop(); continue; }
                object y = top.Current;
                if (y is IEnumerator nested) { co.stack.Push(nested); continue; }
                // A yield of null or of any other value resumes once Time.time reaches the current
                // time, so a coroutine started during Update resumes in that same frame's
                // RunCoroutines, after Time.time has advanced, whereas Unity waits for the next
                // frame.
                co.resumeAt = y is WaitForSeconds w ? Time.time + w.seconds : Time.time;
                return;
            }
        }

        static void RunCoroutines()
        {
            foreach (Coroutine co in coroutines.ToArray())
            {
                if (co.stopped) continue;
                // Unity ends a coroutine when its object is deactivated or destroyed.
                if (co.owner.destroyed || !co.owner.gameObject.activeInHierarchy) { co.stopped = true; continue; }
                if (co.resumeAt > Time.time + 1e-6) continue;
                Step(co);
                if (co.stack.Count == 0) co.stopped = true;
            }
            coroutines.RemoveAll(co => co.stopped);
        }

        static List<BoxCollider> LiveColliders()
        {
            List<BoxCollider> all = new List<BoxCollider>();
            foreach (Component c in ActiveComponents(typeof(BoxCollider)))
                if (((BoxCollider)c).enabled) all.Add((BoxCollider)c);
            return all;
        }

        static void Bounds(BoxCollider c, out Vector3 min, out Vector3 max)
        {
            Vector3 p = c.transform.position, s = c.transform.lossyScale;
            // Boxes are flat rectangles in x and y, sized from size times scale; rotation and z
            // depth are ignored, unlike Unity's box colliders.
            Vector3 half = new Vector3(Math.Abs(c.size.x * s.x) / 2f, Math.Abs(c.size.y * s.y) / 2f, 0f);
            min = new Vector3(p.x - half.x, p.y - half.y, p.z);
            max = new Vector3(p.x + half.x, p.y + half.y, p.z);
        }

        static bool Overlap(BoxCollider a, BoxCollider b)
        {
            Bounds(a, out Vector3 amin, out Vector3 amax);
            Bounds(b, out Vector3 bmin, out Vector3 bmax);
            return amin.x <= bmax.x && bmin.x <= amax.x && amin.y <= bmax.y && bmin.y <= amax.y;
        }

        /// <summary>Exits first, then OnTriggerStay on both sides of every overlapping pair.</summary>
        static void RunTriggers()
        {
            List<BoxCollider> all = LiveColliders();
            HashSet<(Collider, Collider)> now = new HashSet<(Collider, Collider)>();
            // Any two enabled box colliders on different objects count; no trigger flag or
            // Rigidbody is checked, though Unity requires both. OnTriggerEnter is never sent, only
            // Exit and Stay.
            for (int i = 0; i < all.Count; i++)
                for (int j = i + 1; j < all.Count; j++)
                    if (all[i].gameObject != all[j].gameObject && Overlap(all[i], all[j])) now.Add((all[i], all[j]));
            foreach ((Collider a, Collider b) in touching)
                if (!now.Contains((a, b)) && all.Contains((BoxCollider)a) && all.Contains((BoxCollider)b))
                {
                    SendTrigger(a, b, "OnTriggerExit");
                    SendTrigger(b, a, "OnTriggerExit");
                }
            touching.Clear();
            touching.UnionWith(now);
            foreach ((Collider a, Collider b) in now)
            {
                SendTrigger(a, b, "OnTriggerStay");
                SendTrigger(b, a, "OnTriggerStay");
            }
        }

        static void SendTrigger(Collider self, Collider other, string name)
        {
            if (self.destroyed || other.destroyed) return;
            foreach (Component c in self.gameObject.components.ToArray())
                if (c is MonoBehaviour && !c.destroyed) Message(c, name, other);
        }

        /// <summary>The nearest enabled collider whose box holds the ray's point, within distance.</summary>
        internal static bool Raycast(Ray ray, out RaycastHit hit, float distance)
        {
            hit = new RaycastHit();
            float best = float.MaxValue;
            foreach (BoxCollider c in LiveColliders())
            {
                Bounds(c, out Vector3 min, out Vector3 max);
                // Only the ray's origin is tested against each box, and its direction is ignored,
                // unlike Physics.Raycast. The distance is measured along z, from the origin to the
                // box's plane.
                float d = min.z - ray.origin.z;
                if (ray.origin.x < min.x || ray.origin.x > max.x || ray.origin.y < min.y || ray.origin.y > max.y) continue;
                if (d < 0f || d > distance || d > best) continue;
                best = d;
                hit.transform = c.transform;
            }
            return hit.transform != null;
        }

        internal static void ScheduleDestroy(Object obj, float t)
        {
            if (obj is GameObject g && g.isPrefab || obj is Component c && c.gameObject.isPrefab) return;
            destroys.Add(new KeyValuePair<double, Object>(Time.time + t, obj));
        }

        static void RunDestroys()
        {
            foreach (KeyValuePair<double, Object> d in destroys.ToArray())
            {
                if (d.Key > Time.time + 1e-6) continue;
                destroys.Remove(d);
                if (d.Value is GameObject go) DestroyNow(go);
                else if (d.Value is Component c) { c.destroyed = true; c.gameObject.components.Remove(c); }
            }
        }

        static void DestroyNow(GameObject go)
        {
            if (go.destroyed) return;
            go.destroyed = true;
            foreach (Component c in go.components) c.destroyed = true;
            foreach (Transform child in go.transform.children.ToArray()) DestroyNow(child.gameObject);
            if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
            objects.Remove(go);
        }

        /// <summary>Copies a hierarchy with its components and their field values, as Instantiate does;
        /// a field that referred into the copied hierarchy refers to the copy.</summary>
        internal static GameObject Copy(GameObject source)
        {
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            GameObject root = CopyTree(source, map);
            root.name = source.name + "(Clone)";
            foreach (Object copy in map.Values)
                if (copy is Component c && !(c is Transform)) Remap(c, map);
            return root;
        }

        static GameObject CopyTree(GameObject source, Dictionary<Object, Object> map)
        {
            GameObject go = new GameObject(source.name);
            go.tag = source.tag;
            go.SetActive(source.activeSelf);
            map[source] = go;
            map[source.transform] = go.transform;
            go.transform.localPosition = source.transform.localPosition;
            go.transform.localScale = source.transform.localScale;
            foreach (Component c in source.components)
            {
                if (c is Transform || c.destroyed) continue;
                Component copy = (Component)c.ShallowCopy();
                copy.gameObject = go;
                // Copy itself runs no Awake; the copies get Awake and Start at the next Begin,
                // whereas Unity's Instantiate runs Awake on active copies before it returns.
                if (copy is MonoBehaviour b) { b.awoken = false; b.started = false; }
                go.components.Add(copy);
                map[c] = copy;
            }
            foreach (Transform child in source.transform.children)
            {
                GameObject childCopy = CopyTree(child.gameObject, map);
                childCopy.transform.parent = go.transform;
                childCopy.transform.localPosition = child.localPosition;
            }
            return go;
        }

        static void Remap(Component c, Dictionary<Object, Object> map)
        {
            for (Type t = c.GetType(); t != typeof(Component); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object v = f.GetValue(c);
                    if (v is Object o && map.TryGetValue(o, out Object to)) f.SetValue(c, to);
                    else if (v is Object[] arr && f.FieldType.GetElementType() != null)
                    {
                        Array copy = (Array)arr.Clone();
                        for (int i = 0; i < copy.Length; i++)
                            if (arr[i] != null && map.TryGetValue(arr[i], out Object e)) copy.SetValue(e, i);
                        f.SetValue(c, copy);
                    }
                }
        }
    }
}
