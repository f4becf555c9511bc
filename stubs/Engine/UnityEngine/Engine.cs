// Stand-in for the Unity player loop (Unity engine): no Unity type of this name exists; this is
// the engine-internal API the host and tests drive. It owns the scenes and their root objects,
// runs the MonoBehaviour messages as Unity does (Awake/OnEnable on activation, parents before
// children; Start before the first Update; Update, coroutines and Invoke, LateUpdate,
// end-of-frame coroutines, then the destroy queue) and catches what scripts throw.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        /// The fixed frame step: Time.deltaTime (before timeScale) of every Step().
        public const float FrameTime = 1f / 30f;

        internal sealed class SceneData
        {
            internal readonly string Name;
            internal readonly List<GameObject> Roots = new List<GameObject>();
            internal SceneData(string name) { Name = name; }
        }

        internal sealed class Invocation
        {
            internal MethodInfo Method;
            internal string Name;
            internal float Due, Repeat;
        }

        internal static SceneData ActiveSceneData = new SceneData("BoostScene");
        internal static SceneData DdolScene = new SceneData("DontDestroyOnLoad");

        static readonly List<MonoBehaviour> sBehaviours = new List<MonoBehaviour>();
        static readonly List<MonoBehaviour> sInvokers = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> Coroutines = new List<Coroutine>();
        static readonly List<Object> sDestroyQueue = new List<Object>();
        static readonly List<KeyValuePair<float, Object>> sDelayedDestroys = new List<KeyValuePair<float, Object>>();
        /// True inside Step() until its end-of-frame coroutines run.
        internal static bool EndOfFrameAhead;

        /// Per-frame work of the plugin stand-ins (timers, tweens), run after the coroutines.
        internal static event Action Ticks;
        /// Run by Reset() so that the plugin stand-ins drop their state.
        internal static event Action Resets;

        /// Where Resources.Load looks: the Resources folder next to the program unless set.
        public static string ResourcesRoot { get; set; } = System.IO.Path.Combine(AppContext.BaseDirectory, "Resources");

        /// True once Application.Quit() was called.
        public static bool QuitRequested { get; internal set; }

        /// The live root objects: the active scene's roots, then DontDestroyOnLoad roots, each in sibling order.
        public static GameObject[] Roots
        {
            get
            {
                var list = new List<GameObject>(ActiveSceneData.Roots);
                list.AddRange(DdolScene.Roots);
                return list.ToArray();
            }
        }

        /// The objects active in the hierarchy, each live root's subtree in pre-order.
        internal static IEnumerable<GameObject> ActiveObjects()
        {
            foreach (var root in Roots)
                foreach (var t in root.m_Transform.Walk(false)) yield return t.m_GameObject;
        }

        /// Runs one frame of FrameTime seconds.
        public static void Step()
        {
            Time.Advance(FrameTime);
            EndOfFrameAhead = true;
            for (int i = 0; i < sBehaviours.Count; i++)
            {
                var mb = sBehaviours[i];
                if (mb.m_Started || !mb.isActiveAndEnabled) continue;
                mb.m_Started = true;
                var start = mb.m_Msgs.Start;
                if (start == null) continue;
                object r = Call(mb, start, null);
                if (r is System.Collections.IEnumerator e && mb.isActiveAndEnabled) mb.StartCoroutine(e);
            }
            RunMessage(s => s.Update);
            RunCoroutines(false);
            RunInvokes();
            try { Ticks?.Invoke(); } catch (Exception e) { Debug.LogException(e); }
            RunMessage(s => s.LateUpdate);
            EndOfFrameAhead = false;
            RunCoroutines(true);
            FlushDestroys();
        }

        /// Drops every object, coroutine, timer and cached asset and starts again at frame 0 in an
        /// empty "BoostScene" (OnDisable/OnDestroy of live objects run, as on quit).
        public static void Reset()
        {
            foreach (var go in Roots) DestroyNow(go);
            sBehaviours.Clear(); sInvokers.Clear(); Coroutines.Clear();
            sDestroyQueue.Clear(); sDelayedDestroys.Clear();
            ActiveSceneData = new SceneData("BoostScene");
            DdolScene = new SceneData("DontDestroyOnLoad");
            Time.ResetClock();
            Resources.ClearCache();
            PlayerPrefs.Forget();
            QuitRequested = false;
            try { Resets?.Invoke(); } catch (Exception e) { Debug.LogException(e); }
        }

        static void RunMessage(Func<Messages.Set, MethodInfo> pick)
        {
            int n = sBehaviours.Count;
            for (int i = 0; i < n && i < sBehaviours.Count; i++)
            {
                var mb = sBehaviours[i];
                var m = pick(mb.m_Msgs);
                if (m != null && mb.m_Started && mb.isActiveAndEnabled) Call(mb, m, null);
            }
        }

        static void RunCoroutines(bool endOfFrame)
        {
            int n = Coroutines.Count;
            for (int i = 0; i < n && i < Coroutines.Count; i++)
            {
                var co = Coroutines[i];
                if (co.ReadyToResume(endOfFrame)) co.Resume();
            }
            Coroutines.RemoveAll(c => c.m_Done);
        }

        internal static void NoteInvoke(MonoBehaviour mb) { if (sInvokers.IndexOfRef(mb) < 0) sInvokers.Add(mb); }

        static void RunInvokes()
        {
            if (sInvokers.Count == 0) return;
            foreach (var mb in sInvokers.ToArray())
            {
                if (mb.IsDead) { mb.m_Invokes.Clear(); continue; }
                foreach (var inv in mb.m_Invokes.ToArray())
                {
                    if (inv.Due > Time.time || !mb.m_Invokes.Contains(inv)) continue;
                    if (inv.Repeat > 0f) inv.Due += inv.Repeat; else mb.m_Invokes.Remove(inv);
                    Call(mb, inv.Method, null);
                }
            }
            sInvokers.RemoveAll(mb => mb.m_Invokes.Count == 0);
        }

        /// Calls a script method as Unity calls a message: what it throws is logged, not passed on.
        internal static object Call(MonoBehaviour mb, MethodInfo m, object[] args)
        {
            try { return m.Invoke(mb, BindingFlags.DoNotWrapExceptions, null, args, null); }
            catch (Exception e) { Debug.LogException(e, mb); return null; }
        }

        // ---- lifecycle ----
        internal static void Awaken(MonoBehaviour mb)
        {
            if (mb.IsDead) return;
            if (!mb.m_Awoken)
            {
                mb.m_Awoken = true;
                mb.m_Msgs = Messages.For(mb.GetType());
                sBehaviours.Add(mb);
                if (mb.m_Msgs.Awake != null) Call(mb, mb.m_Msgs.Awake, null);
            }
            if (mb.m_Enabled && !mb.m_EnableSent && !mb.IsDead && mb.m_GameObject.activeInHierarchy) SendEnable(mb);
        }
        internal static void SendEnable(MonoBehaviour mb)
        {
            mb.m_EnableSent = true;
            if (mb.m_Msgs.OnEnable != null) Call(mb, mb.m_Msgs.OnEnable, null);
        }
        internal static void SendDisable(MonoBehaviour mb)
        {
            if (!mb.m_EnableSent) return;
            mb.m_EnableSent = false;
            if (mb.m_Msgs.OnDisable != null) Call(mb, mb.m_Msgs.OnDisable, null);
        }

        /// go has just become active in the hierarchy: Awake/OnEnable down its subtree, parents first.
        internal static void Activate(GameObject go)
        {
            foreach (var t in go.m_Transform.Walk(false))
                foreach (var c in t.m_GameObject.m_Components.ToArray())
                    if (c is MonoBehaviour mb && t.m_GameObject.activeInHierarchy) Awaken(mb);
        }

        /// go has just become inactive in the hierarchy: OnDisable down its subtree; coroutines stop.
        internal static void Deactivate(GameObject go)
        {
            foreach (var t in go.m_Transform.WalkFlagged())
                foreach (var c in t.m_GameObject.m_Components.ToArray())
                    if (c is MonoBehaviour mb && !mb.m_Destroyed && !t.m_GameObject.activeInHierarchy)
                    {
                        SendDisable(mb);
                        mb.StopAllCoroutines();
                    }
        }

        // ---- scenes ----
        internal static void MoveToScene(GameObject go, SceneData scene)
        {
            go.Root.m_Scene?.Roots.RemoveRef(go);
            go.m_Scene = scene;
            scene?.Roots.Add(go);
        }

        internal static void LoadScene(string name)
        {
            foreach (var go in ActiveSceneData.Roots.ToArray()) DestroyNow(go);
            ActiveSceneData = new SceneData(name);
            var cam = new GameObject("Main Camera", typeof(Camera)) { tag = "MainCamera" };
            cam.transform.position = new Vector3(0f, 1f, -10f);
        }

        // ---- destroy ----
        internal static void QueueDestroy(Object obj, float delay)
        {
            if (delay > 0f) sDelayedDestroys.Add(new KeyValuePair<float, Object>(Time.time + delay, obj));
            else if (sDestroyQueue.IndexOfRef(obj) < 0) sDestroyQueue.Add(obj);
        }

        static void FlushDestroys()
        {
            for (int i = sDelayedDestroys.Count - 1; i >= 0; i--)
                if (sDelayedDestroys[i].Key <= Time.time) { sDestroyQueue.Add(sDelayedDestroys[i].Value); sDelayedDestroys.RemoveAt(i); }
            while (sDestroyQueue.Count > 0)
            {
                var batch = sDestroyQueue.ToArray();
                sDestroyQueue.Clear();
                foreach (var o in batch) DestroyNow(o);
            }
            sBehaviours.RemoveAll(mb => mb.m_Destroyed);
        }

        internal static void DestroyNow(Object obj)
        {
            if (Object.IsNull(obj)) return;
            if (obj is GameObject go)
            {
                if (go.activeInHierarchy)
                {
                    go.m_Active = false;
                    Deactivate(go);
                    go.m_Active = true;
                }
                foreach (var t in go.m_Transform.Walk(true))
                    foreach (var c in t.m_GameObject.m_Components.ToArray()) DestroyComponent(c);
                foreach (var t in go.m_Transform.Walk(true)) t.m_GameObject.m_Destroyed = true;
                if (go.m_Transform.m_Parent != null) go.m_Transform.m_Parent.m_Children.RemoveRef(go.m_Transform);
                else go.m_Scene?.Roots.RemoveRef(go);
            }
            else if (obj is Component c)
            {
                if (c is Transform) return;
                DestroyComponent(c);
                c.m_GameObject.m_Components.RemoveRef(c);
            }
            else obj.m_Destroyed = true;
        }

        static void DestroyComponent(Component c)
        {
            if (c.m_Destroyed) return;
            if (c is MonoBehaviour mb)
            {
                SendDisable(mb);
                mb.StopAllCoroutines();
                mb.m_Invokes.Clear();
                if (mb.m_Awoken && mb.m_Msgs.OnDestroy != null) Call(mb, mb.m_Msgs.OnDestroy, null);
            }
            c.m_Destroyed = true;
        }
    }

    /// Finds and caches the message methods of script types (private ones too, base classes included).
    internal static class Messages
    {
        internal sealed class Set
        {
            internal MethodInfo Awake, OnEnable, Start, Update, LateUpdate, OnDisable, OnDestroy;
        }
        static readonly Dictionary<Type, Set> sSets = new Dictionary<Type, Set>();
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        internal static Set For(Type t)
        {
            if (!sSets.TryGetValue(t, out var s))
            {
                sSets[t] = s = new Set
                {
                    Awake = Find(t, "Awake", null, 0), OnEnable = Find(t, "OnEnable", null, 0), Start = Find(t, "Start", null, 0),
                    Update = Find(t, "Update", null, 0), LateUpdate = Find(t, "LateUpdate", null, 0),
                    OnDisable = Find(t, "OnDisable", null, 0), OnDestroy = Find(t, "OnDestroy", null, 0),
                };
            }
            return s;
        }

        /// The most derived method of that name taking the argument (or none).
        internal static MethodInfo Find(Type t, string name, object arg, int args = -1)
        {
            for (; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                MethodInfo none = null, one = null;
                foreach (var m in t.GetMethods(Flags))
                {
                    if (m.Name != name || m.IsGenericMethodDefinition) continue;
                    var ps = m.GetParameters();
                    if (ps.Length == 0) none = m;
                    else if (ps.Length == 1 && (arg == null ? !ps[0].ParameterType.IsValueType || args == 1 : ps[0].ParameterType.IsInstanceOfType(arg))) one = m;
                }
                var pick = args == 0 ? none : args == 1 ? one : (arg != null ? one ?? none : none ?? one);
                if (pick != null) return pick;
            }
            return null;
        }
    }
}
