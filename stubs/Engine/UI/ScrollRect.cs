// Stand-in for UnityEngine.UI.ScrollRect (Unity UI): content and viewport, drag moving the
// content along the enabled axes, and normalized positions. Where the content is larger than
// the view the positions follow the content as in Unity; where nothing can scroll (no layout
// runs here, so often) they keep the value last set. No inertia or elastic movement.
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>
    /// Only drag input is handled; Unity's ScrollRect also scrolls on the mouse wheel through
    /// IScrollHandler.OnScroll.
    /// </summary>
    public class ScrollRect : UIBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        [Serializable] public class ScrollRectEvent : UnityEvent<Vector2> { }

        [SerializeField] RectTransform m_Content;
        [SerializeField] RectTransform m_Viewport;
        [SerializeField] bool m_Horizontal = true;
        [SerializeField] bool m_Vertical = true;
        [SerializeField] Vector2 m_Normalized = new Vector2(0f, 1f);
        [SerializeField] ScrollRectEvent m_OnValueChanged = new ScrollRectEvent();
        bool m_Dragging;

        public RectTransform content { get => m_Content; set => m_Content = value; }
        public RectTransform viewport { get => m_Viewport; set => m_Viewport = value; }
        public bool horizontal { get => m_Horizontal; set => m_Horizontal = value; }
        public bool vertical { get => m_Vertical; set => m_Vertical = value; }
        public ScrollRectEvent onValueChanged { get => m_OnValueChanged; set => m_OnValueChanged = value; }
        protected RectTransform viewRect => m_Viewport != null ? m_Viewport : (RectTransform)transform;

        public Vector2 normalizedPosition
        {
            get => new Vector2(horizontalNormalizedPosition, verticalNormalizedPosition);
            set { SetNormalized(0, value.x); SetNormalized(1, value.y); }
        }
        public float horizontalNormalizedPosition { get => GetNormalized(0); set => SetNormalized(0, value); }
        public float verticalNormalizedPosition { get => GetNormalized(1); set => SetNormalized(1, value); }

        /// The content's extent in the view's space on an axis, and how much of it the view hides.
        bool Extent(int axis, out float contentMin, out float hidden, out float viewMin)
        {
            contentMin = hidden = viewMin = 0f;
            if (m_Content == null) return false;
            var corners = new Vector3[4];
            m_Content.GetWorldCorners(corners);
            float lo = float.MaxValue, hi = float.MinValue;
            foreach (var c in corners) { float v = viewRect.InverseTransformPoint(c)[axis]; lo = Math.Min(lo, v); hi = Math.Max(hi, v); }
            Rect view = viewRect.rect;
            contentMin = lo; viewMin = view.min[axis];
            hidden = (hi - lo) - view.size[axis];
            return hidden > 0f;
        }
        float GetNormalized(int axis) =>
            Extent(axis, out float cMin, out float hidden, out float vMin) ? (vMin - cMin) / hidden : m_Normalized[axis];
        void SetNormalized(int axis, float value)
        {
            Vector2 old = m_Normalized;
            m_Normalized[axis] = value;
            if (Extent(axis, out float cMin, out float hidden, out float vMin))
            {
                float delta = vMin - value * hidden - cMin;
                Vector3 p = m_Content.localPosition;
                p[axis] += delta;
                m_Content.localPosition = p;
            }
            // This stub raises onValueChanged at once whenever the stored value changes, even if
            // the content did not move. Unity raises it in LateUpdate, once the content or its
            // bounds have moved.
            if (old != m_Normalized) m_OnValueChanged.Invoke(normalizedPosition);
        }

        public virtual void OnBeginDrag(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left || !IsActive()) return;
            m_Dragging = true;
        }
        public virtual void OnDrag(PointerEventData eventData)
        {
            if (!m_Dragging || eventData.button != PointerEventData.InputButton.Left || !IsActive() || m_Content == null) return;
            Move(eventData.delta);
        }
        public virtual void OnEndDrag(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left) return;
            m_Dragging = false;
        }

        void Move(Vector2 delta)
        {
            if (!m_Horizontal) delta.x = 0f;
            if (!m_Vertical) delta.y = 0f;
            if (delta == Vector2.zero) return;
            // The screen-space delta is added to anchoredPosition unscaled and without limits.
            // Unity maps the pointer into the view's local space and, by movementType, clamps the
            // content or pulls it back when it is dragged past its edges.
            m_Content.anchoredPosition += delta;
            for (int axis = 0; axis < 2; axis++)
                if (Extent(axis, out float cMin, out float hidden, out float vMin)) m_Normalized[axis] = (vMin - cMin) / hidden;
            m_OnValueChanged.Invoke(normalizedPosition);
        }
    }
}
