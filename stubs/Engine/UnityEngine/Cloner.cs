// Stand-in for Unity's serialization as Instantiate uses it (Unity engine): which fields are
// serialized (public or [SerializeField], not [NonSerialized], of a type Unity serializes), and
// the deep copy of a GameObject tree: serialized fields copied, references to objects inside
// the copied tree remapped to the copies (also inside lists and arrays), references outside
// kept, [Serializable] classes copied, UnityEvents fresh; Awake/OnEnable once the copy is whole.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Cloner
    {
        static readonly Dictionary<Type, FieldInfo[]> sFields = new Dictionary<Type, FieldInfo[]>();

        /// The fields Unity would serialize on an object of type t, base classes included.
        internal static FieldInfo[] SerializedFields(Type t)
        {
            if (sFields.TryGetValue(t, out var fs)) return fs;
            var list = new List<FieldInfo>();
            for (var c = t; c != null && c != typeof(object); c = c.BaseType)
                foreach (var f in c.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
#pragma warning disable SYSLIB0050 // [NonSerialized] is what Unity reads too
                    if ((f.Attributes & FieldAttributes.NotSerialized) != 0 || f.IsInitOnly || f.IsLiteral) continue;
#pragma warning restore SYSLIB0050
                    if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), false)) continue;
                    if (IsSerializable(f.FieldType)) list.Add(f);
                }
            return sFields[t] = list.ToArray();
        }

        internal static bool IsSerializable(Type t)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t)) return true;
            if (t.IsArray) return t.GetArrayRank() == 1 && IsElement(t.GetElementType());
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return IsElement(t.GetGenericArguments()[0]);
            if (typeof(Events.UnityEventBase).IsAssignableFrom(t)) return true;
            if (t.IsValueType && t.Assembly == typeof(Object).Assembly) return true;
            return IsPlainSerializable(t);
        }
        static bool IsElement(Type t) => !t.IsArray && !(t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) && IsSerializable(t);
        static bool IsPlainSerializable(Type t) =>
            t.IsDefined(typeof(SerializableAttribute), false) && !t.IsAbstract && !t.IsInterface && !typeof(Delegate).IsAssignableFrom(t)
            && t.Assembly != typeof(object).Assembly && !(t.Namespace ?? "").StartsWith("System");

        // ---- Instantiate ----
        internal static Object Clone(Object original, Transform parent, bool worldStays, Vector3? pos, Quaternion? rot)
        {
            if (Object.IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject src = original as GameObject ?? (original as Component)?.gameObject;
            if (src == null)
            {
                // Assets other than GameObjects and components are copied through ShallowCopy
                // here, not field by field through serialization as Unity does.
                var copy = (Object)original.ShallowCopy();
                copy.m_Id = Object.NewId();
                copy.name = original.name + "(Clone)";
                return copy;
            }
            var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            GameObject root = CopyTree(src, map);
            foreach (var kv in map)
                if (kv.Key is Component sc) CopyFields(sc, kv.Value, map, 0);
            root.name = src.name + "(Clone)";

            Transform rt = root.m_Transform, st = src.m_Transform;
            if (parent != null)
            {
                rt.m_Parent = parent;
                parent.m_Children.Add(rt);
                if (worldStays) { rt.rotation = st.rotation; rt.position = st.position; }
            }
            else
            {
                Engine.MoveToScene(root, Engine.ActiveSceneData);
                rt.m_LocalRotation = st.rotation;
                rt.localPosition = st.position;
            }
            if (rot.HasValue) rt.rotation = rot.Value;
            if (pos.HasValue) rt.position = pos.Value;
            if (root.activeInHierarchy) Engine.Activate(root);
            return (Object)map[original];
        }

        static GameObject CopyTree(GameObject src, Dictionary<object, object> map)
        {
            var go = GameObject.CreateAsset(src.name);
            go.m_Active = src.m_Active; go.tag = src.tag; go.layer = src.layer;
            map[src] = go;
            map[src.m_Transform] = go.m_Transform;
            foreach (var c in src.m_Components)
                if (!(c is Transform) && !c.m_Destroyed) map[c] = go.AddComponentInternal(c.GetType(), false);
            foreach (var child in src.m_Transform.m_Children)
            {
                var cc = CopyTree(child.m_GameObject, map);
                cc.m_Transform.m_Parent = go.m_Transform;
                go.m_Transform.m_Children.Add(cc.m_Transform);
            }
            return go;
        }

        static void CopyFields(object src, object dst, Dictionary<object, object> map, int depth)
        {
            foreach (var f in SerializedFields(src.GetType()))
                f.SetValue(dst, CopyValue(f.GetValue(src), map, depth));
        }

        static object CopyValue(object v, Dictionary<object, object> map, int depth)
        {
            switch (v)
            {
                // A null stays null in this stub. Unity's serializer gives the clone an empty
                // array or list, and a new instance of a [Serializable] class, in place of null.
                case null: return null;
                case Object o: return map.TryGetValue(o, out var m) ? m : o;
                case string _: return v;
                // Persistent listeners are dropped here. Unity copies a UnityEvent's serialized
                // listeners into the clone.
                case Events.UnityEventBase e: return Activator.CreateInstance(e.GetType(), true);
                case Array a:
                {
                    var copy = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
                    for (int i = 0; i < a.Length; i++) copy.SetValue(CopyValue(a.GetValue(i), map, depth), i);
                    return copy;
                }
                case IList l when v.GetType().IsGenericType && v.GetType().GetGenericTypeDefinition() == typeof(List<>):
                {
                    var copy = (IList)Activator.CreateInstance(v.GetType(), l.Count);
                    foreach (var item in l) copy.Add(CopyValue(item, map, depth));
                    return copy;
                }
            }
            Type t = v.GetType();
            if (t.IsPrimitive || t.IsEnum || t.IsValueType && t.Assembly == typeof(Object).Assembly || !IsPlainSerializable(t)) return v;
            if (depth >= 8) return null; // Unity's serialization depth limit
            // The copy is built as the value's runtime type, so a subclass stays a subclass. Unity
            // serializes a plain field by its declared type and gives the clone that type.
            object dst = t.IsValueType ? v : NewPlain(t);
            CopyFields(v, dst, map, depth + 1);
            return dst;
        }

        internal static object NewPlain(Type t)
        {
            var ctor = t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            return ctor != null ? ctor.Invoke(null) : System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(t);
        }
    }
}
