// Stand-in for UnityEngine.Object (Unity engine): the base of every engine object. Names,
// instance ids, Instantiate (deep copy, see Cloner.cs), Destroy at the end of the frame,
// DontDestroyOnLoad, and Unity's "destroyed object == null" comparison.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        static int sNextId;
        internal int m_Id = ++sNextId;
        internal static int NewId() => ++sNextId;
        internal object ShallowCopy() => MemberwiseClone();
        internal bool m_Destroyed;
        string m_Name = "";

        public virtual string name { get => m_Name; set => m_Name = value ?? ""; }
        public override string ToString() => IsNull(this) ? "null" : name + " (" + GetType().FullName + ")";
        public override bool Equals(object other) => other is Object o ? this == o : other == null && IsNull(this);
        public override int GetHashCode() => m_Id;

        internal static bool IsNull(Object o) => ReferenceEquals(o, null) || o.IsDead;
        internal virtual bool IsDead => m_Destroyed;

        public static bool operator ==(Object a, Object b)
        {
            bool an = IsNull(a), bn = IsNull(b);
            return an || bn ? an && bn : ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => !IsNull(o);

        // ---- Instantiate ----
        public static Object Instantiate(Object original) => Cloner.Clone(original, null, false, null, null);
        public static Object Instantiate(Object original, Transform parent) => Cloner.Clone(original, parent, false, null, null);
        public static Object Instantiate(Object original, Transform parent, bool instantiateInWorldSpace) => Cloner.Clone(original, parent, instantiateInWorldSpace, null, null);
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) => Cloner.Clone(original, null, false, position, rotation);
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation, Transform parent) => Cloner.Clone(original, parent, false, position, rotation);
        public static T Instantiate<T>(T original) where T : Object => (T)Instantiate((Object)original);
        public static T Instantiate<T>(T original, Transform parent) where T : Object => (T)Instantiate((Object)original, parent);
        public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object => (T)Instantiate((Object)original, parent, worldPositionStays);
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object => (T)Instantiate((Object)original, position, rotation);
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object => (T)Instantiate((Object)original, position, rotation, parent);

        // ---- Destroy ----
        public static void Destroy(Object obj) => Destroy(obj, 0f);
        public static void Destroy(Object obj, float t)
        {
            if (IsNull(obj)) return;
            if (obj is Transform) { Debug.LogError("Can't destroy Transform component of '" + obj.name + "'. Destroy the GameObject instead."); return; }
            Engine.QueueDestroy(obj, t);
        }
        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets) { if (!IsNull(obj)) Engine.DestroyNow(obj); }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (IsNull(go)) return;
            if (go.transform.parent != null) { Debug.LogWarning("DontDestroyOnLoad only works for root GameObjects or components on root GameObjects."); return; }
            Engine.MoveToScene(go, Engine.DdolScene);
        }

        // ---- Find ----
        public static T FindObjectOfType<T>() where T : Object => (T)FindObjectOfType(typeof(T));
        public static Object FindObjectOfType(Type type)
        {
            foreach (var o in ActiveObjectsOfType(type)) return o;
            return null;
        }
        static IEnumerable<Object> ActiveObjectsOfType(Type type)
        {
            foreach (var go in Engine.ActiveObjects())
            {
                if (type == typeof(GameObject)) yield return go;
                else foreach (var c in go.GetComponents(type)) if (!(c is Behaviour b) || b.enabled) yield return c;
            }
        }
        public static Object[] FindObjectsOfType(Type type)
        {
            return new List<Object>(ActiveObjectsOfType(type)).ToArray();
        }
    }


    /// List lookups by reference: Object.Equals follows Unity (all destroyed objects equal null,
    /// so equal each other), which the engine's own bookkeeping must not use.
    internal static class RefList
    {
        internal static int IndexOfRef<T>(this List<T> list, T item) where T : class
        {
            for (int i = 0; i < list.Count; i++) if (ReferenceEquals(list[i], item)) return i;
            return -1;
        }
        internal static bool RemoveRef<T>(this List<T> list, T item) where T : class
        {
            int i = list.IndexOfRef(item);
            if (i >= 0) list.RemoveAt(i);
            return i >= 0;
        }
    }
}
