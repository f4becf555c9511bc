// Stand-in for UnityEngine.Transform and UnityEngine.RectTransform (Unity engine): the hierarchy
// (parent, children in sibling order, Find by path), local values stored as they are set and
// world values derived from the parent chain (translation, rotation, scale). Every GameObject
// carries a RectTransform; its anchored position is what it stores, the local position adds
// the anchor reference point inside the parent's rect, as Unity computes it.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        internal Transform m_Parent;
        internal readonly List<Transform> m_Children = new List<Transform>();
        [SerializeField] internal Vector3 m_Anchored;          // RectTransform.anchoredPosition3D
        [SerializeField] internal Quaternion m_LocalRotation = Quaternion.identity;
        [SerializeField] internal Vector3 m_LocalScale = Vector3.one;

        internal Transform() { }

        internal virtual Vector3 AnchorReference => Vector3.zero;

        // ---- hierarchy ----
        public Transform parent { get => m_Parent; set => SetParent(value, true); }
        public Transform root { get { var t = this; while (t.m_Parent != null) t = t.m_Parent; return t; } }
        public int childCount => m_Children.Count;
        public Transform GetChild(int index)
        {
            if (index < 0 || index >= m_Children.Count) throw new UnityException("Transform child out of bounds");
            return m_Children[index];
        }

        public void SetParent(Transform p) => SetParent(p, true);
        public void SetParent(Transform p, bool worldPositionStays)
        {
            if (ReferenceEquals(p, m_Parent)) return;
            for (var t = p; t != null; t = t.m_Parent)
                if (t == this) { Debug.LogError("Can't make '" + name + "' a child of itself or of its own descendant."); return; }
            Vector3 pos = default, scale = default; Quaternion rot = default;
            if (worldPositionStays) { pos = position; scale = lossyScale; rot = rotation; }
            GameObject go = m_GameObject;
            bool wasActive = go.activeInHierarchy;
            var oldScene = go.Root.m_Scene;
            if (m_Parent != null) m_Parent.m_Children.RemoveRef(this);
            else oldScene?.Roots.RemoveRef(go);
            go.m_Scene = null;
            m_Parent = p;
            if (p != null) p.m_Children.Add(this);
            else Engine.MoveToScene(go, oldScene ?? Engine.ActiveSceneData);
            if (worldPositionStays)
            {
                rotation = rot;
                Vector3 ps = p != null ? p.lossyScale : Vector3.one;
                m_LocalScale = new Vector3(Div(scale.x, ps.x), Div(scale.y, ps.y), Div(scale.z, ps.z));
                position = pos;
            }
            bool isActive = go.activeInHierarchy;
            if (wasActive && !isActive) Engine.Deactivate(go);
            else if (!wasActive && isActive) Engine.Activate(go);
        }
        static float Div(float a, float b) => b == 0f ? 0f : a / b;

        public Transform Find(string n)
        {
            if (n == null) return null;
            Transform t = this;
            foreach (var part in n.Split('/'))
            {
                if (part.Length == 0) continue;
                t = t.FindChild(part, false);
                if (t == null) return null;
            }
            return t;
        }
        internal Transform FindChild(string n, bool activeOnly)
        {
            foreach (var c in m_Children) if (c.name == n && (!activeOnly || c.m_GameObject.m_Active)) return c;
            return null;
        }

        public void SetSiblingIndex(int index)
        {
            if (m_Parent != null) Move(m_Parent.m_Children, this, index);
            else if (m_GameObject.m_Scene != null) Move(m_GameObject.m_Scene.Roots, m_GameObject, index);
        }
        static void Move<T>(List<T> list, T item, int index) where T : class
        {
            list.RemoveRef(item);
            list.Insert(Mathf.Clamp(index, 0, list.Count), item);
        }
        public void SetAsFirstSibling() => SetSiblingIndex(0);
        public void SetAsLastSibling() => SetSiblingIndex(int.MaxValue);

        public IEnumerator GetEnumerator()
        {
            for (int i = 0; i < m_Children.Count; i++) yield return m_Children[i];
        }

        /// Pre-order walk of this subtree; without includeInactive, inactive objects and what is
        /// below them are left out (and nothing at all if this object or a parent is inactive).
        internal IEnumerable<Transform> Walk(bool includeInactive)
        {
            if (!includeInactive && !m_GameObject.ActiveInTree) yield break;
            var stack = new Stack<Transform>();
            stack.Push(this);
            while (stack.Count > 0)
            {
                var t = stack.Pop();
                yield return t;
                for (int i = t.m_Children.Count - 1; i >= 0; i--)
                {
                    var c = t.m_Children[i];
                    if (includeInactive || c.m_GameObject.m_Active) stack.Push(c);
                }
            }
        }

        /// Pre-order walk of this object and of the objects below it whose own active flag is set.
        internal IEnumerable<Transform> WalkFlagged()
        {
            yield return this;
            foreach (var c in m_Children.ToArray())
                if (c.m_GameObject.m_Active) foreach (var t in c.WalkFlagged()) yield return t;
        }

        // ---- local and world values ----
        public Vector3 localPosition { get => m_Anchored + AnchorReference; set => m_Anchored = value - AnchorReference; }
        public Quaternion localRotation { get => m_LocalRotation; set => m_LocalRotation = value; }
        public Vector3 localScale { get => m_LocalScale; set => m_LocalScale = value; }
        public Vector3 localEulerAngles { get => m_LocalRotation.eulerAngles; set => m_LocalRotation = Quaternion.Euler(value); }
        public Vector3 position
        {
            get => m_Parent == null ? localPosition : m_Parent.TransformPoint(localPosition);
            set => localPosition = m_Parent == null ? value : m_Parent.InverseTransformPoint(value);
        }
        public Quaternion rotation
        {
            get => m_Parent == null ? m_LocalRotation : m_Parent.rotation * m_LocalRotation;
            set => m_LocalRotation = m_Parent == null ? value : Quaternion.Inverse(m_Parent.rotation) * value;
        }
        public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }
        public Vector3 lossyScale
        {
            get
            {
                Vector3 s = m_LocalScale;
                for (var t = m_Parent; t != null; t = t.m_Parent) s = Vector3.Scale(s, t.m_LocalScale);
                return s;
            }
        }
        public Vector3 right => rotation * Vector3.right;
        public Vector3 up => rotation * Vector3.up;
        public Vector3 forward => rotation * Vector3.forward;


        public Vector3 TransformPoint(Vector3 p)
        {
            for (var t = this; t != null; t = t.m_Parent) p = t.m_LocalRotation * Vector3.Scale(t.m_LocalScale, p) + t.localPosition;
            return p;
        }
        public Vector3 InverseTransformPoint(Vector3 p)
        {
            if (m_Parent != null) p = m_Parent.InverseTransformPoint(p);
            p = Quaternion.Inverse(m_LocalRotation) * (p - localPosition);
            return new Vector3(Div(p.x, m_LocalScale.x), Div(p.y, m_LocalScale.y), Div(p.z, m_LocalScale.z));
        }

    }

    public sealed class RectTransform : Transform
    {
        public enum Axis { Horizontal = 0, Vertical = 1 }

        [SerializeField] Vector2 m_AnchorMin = new Vector2(0.5f, 0.5f);
        [SerializeField] Vector2 m_AnchorMax = new Vector2(0.5f, 0.5f);
        [SerializeField] Vector2 m_SizeDelta = new Vector2(100f, 100f);
        [SerializeField] Vector2 m_Pivot = new Vector2(0.5f, 0.5f);

        internal RectTransform() { }

        Vector2 ParentSize => m_Parent is RectTransform p ? p.rect.size : Vector2.zero;
        internal override Vector3 AnchorReference
        {
            get
            {
                if (!(m_Parent is RectTransform p)) return Vector3.zero;
                Rect r = p.rect;
                return new Vector3(r.x + r.width * Mathf.Lerp(m_AnchorMin.x, m_AnchorMax.x, m_Pivot.x),
                                   r.y + r.height * Mathf.Lerp(m_AnchorMin.y, m_AnchorMax.y, m_Pivot.y), 0f);
            }
        }

        public Rect rect
        {
            get
            {
                Vector2 ps = ParentSize;
                float w = m_SizeDelta.x + ps.x * (m_AnchorMax.x - m_AnchorMin.x);
                float h = m_SizeDelta.y + ps.y * (m_AnchorMax.y - m_AnchorMin.y);
                return new Rect(-m_Pivot.x * w, -m_Pivot.y * h, w, h);
            }
        }
        public Vector2 anchoredPosition { get => m_Anchored; set => m_Anchored = new Vector3(value.x, value.y, m_Anchored.z); }
        public Vector2 anchorMin { get => m_AnchorMin; set => m_AnchorMin = value; }
        public Vector2 anchorMax { get => m_AnchorMax; set => m_AnchorMax = value; }
        public Vector2 sizeDelta { get => m_SizeDelta; set => m_SizeDelta = value; }
        public Vector2 pivot { get => m_Pivot; set => m_Pivot = value; }
        public Vector2 offsetMin
        {
            get => anchoredPosition - Vector2.Scale(m_SizeDelta, m_Pivot);
            set
            {
                Vector2 d = value - offsetMin;
                m_SizeDelta -= d;
                anchoredPosition += Vector2.Scale(d, Vector2.one - m_Pivot);
            }
        }
        public Vector2 offsetMax
        {
            get => anchoredPosition + Vector2.Scale(m_SizeDelta, Vector2.one - m_Pivot);
            set
            {
                Vector2 d = value - offsetMax;
                m_SizeDelta += d;
                anchoredPosition += Vector2.Scale(d, m_Pivot);
            }
        }

        /// <summary>
        /// Unity logs an error and returns when the array is null or has fewer than four elements;
        /// this stub has no such check, so a null array throws a NullReferenceException and a short
        /// one an IndexOutOfRangeException.
        /// </summary>
        public void GetWorldCorners(Vector3[] corners)
        {
            Rect r = rect;
            corners[0] = TransformPoint(new Vector3(r.xMin, r.yMin));
            corners[1] = TransformPoint(new Vector3(r.xMin, r.yMax));
            corners[2] = TransformPoint(new Vector3(r.xMax, r.yMax));
            corners[3] = TransformPoint(new Vector3(r.xMax, r.yMin));
        }
    }
}
