// Stand-in for Unity's built-in components (Unity engine): Camera, Canvas, CanvasGroup,
// Animator, ParticleSystem and the renderers. Nothing is drawn, animated or heard; they keep the values scripts set and read.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Camera : Behaviour
    {
        /// <summary>
        /// A new camera starts orthographic here; in Unity a new camera starts in perspective mode.
        /// </summary>
        [SerializeField] bool m_Orthographic = true;
        [SerializeField] float m_OrthographicSize = 5f;

        /// The first enabled camera tagged MainCamera among the active objects.
        public static Camera main
        {
            get
            {
                foreach (var go in GameObject.FindGameObjectsWithTag("MainCamera"))
                    foreach (var c in go.GetComponents<Camera>()) if (c.enabled) return c;
                return null;
            }
        }
        public bool orthographic { get => m_Orthographic; set => m_Orthographic = value; }
        public float orthographicSize { get => m_OrthographicSize; set => m_OrthographicSize = value; }

        // Plain orthographic mapping: the camera looks along +z, orthographicSize is half the screen height.
        float PixelsPerUnit => Screen.height / (2f * m_OrthographicSize);
        /// <summary>
        /// The mapping here is orthographic whatever orthographic holds; Unity projects with
        /// perspective when it is false.
        /// </summary>
        public Vector3 WorldToScreenPoint(Vector3 p)
        {
            Vector3 d = Quaternion.Inverse(transform.rotation) * (p - transform.position);
            return new Vector3(d.x * PixelsPerUnit + Screen.width * 0.5f, d.y * PixelsPerUnit + Screen.height * 0.5f, d.z);
        }
        public Vector3 ScreenToWorldPoint(Vector3 s)
        {
            var d = new Vector3((s.x - Screen.width * 0.5f) / PixelsPerUnit, (s.y - Screen.height * 0.5f) / PixelsPerUnit, s.z);
            return transform.position + transform.rotation * d;
        }
    }

    public sealed class Canvas : Behaviour
    {
    }

    public sealed class CanvasGroup : Behaviour
    {
        [SerializeField] float m_Alpha = 1f;
        [SerializeField] bool m_Interactable = true;
        [SerializeField] bool m_BlocksRaycasts = true;
        [SerializeField] bool m_IgnoreParentGroups;
        public float alpha { get => m_Alpha; set => m_Alpha = Mathf.Clamp01(value); }
        public bool interactable { get => m_Interactable; set => m_Interactable = value; }
        public bool blocksRaycasts { get => m_BlocksRaycasts; set => m_BlocksRaycasts = value; }

        /// Whether the groups on t and above it let t's selectables be interacted with.
        internal static bool AllowsInteraction(Transform t)
        {
            for (; t != null; t = t.parent)
                foreach (var g in t.GetComponents<CanvasGroup>())
                {
                    if (!g.enabled) continue;
                    if (!g.m_Interactable) return false;
                    if (g.m_IgnoreParentGroups) return true;
                }
            return true;
        }
    }

    public class Animator : Behaviour
    {
        [SerializeField] RuntimeAnimatorController m_Controller;
        readonly Dictionary<int, object> m_Params = new Dictionary<int, object>();
        public RuntimeAnimatorController runtimeAnimatorController { get => m_Controller; set => m_Controller = value; }
        /// <summary>
        /// The hash here comes from string.GetHashCode, which .NET varies between processes;
        /// Unity's hash is the same in every run.
        /// </summary>
        public static int StringToHash(string name) => name == null ? 0 : name.GetHashCode();
        T Get<T>(int id) => m_Params.TryGetValue(id, out var v) && v is T t ? t : default;
        public void SetBool(string name, bool v) => m_Params[StringToHash(name)] = v;
        public bool GetBool(string name) => Get<bool>(StringToHash(name));
        public void SetFloat(string name, float v) => m_Params[StringToHash(name)] = v;
        public float GetFloat(string name) => Get<float>(StringToHash(name));
        public void SetInteger(string name, int v) => m_Params[StringToHash(name)] = v;
        /// <summary>
        /// The trigger here stays true until it is set otherwise; in Unity, a transition that uses
        /// the trigger resets it.
        /// </summary>
        public void SetTrigger(string name) => m_Params[StringToHash(name)] = true;
    }

    public sealed class ParticleSystem : Component
    {
        bool m_Emitting = true;
        public EmissionModule emission => new EmissionModule(this);

        public struct EmissionModule
        {
            readonly ParticleSystem m_Owner;
            internal EmissionModule(ParticleSystem owner) { m_Owner = owner; }
            public bool enabled { get => m_Owner.m_Emitting; set => m_Owner.m_Emitting = value; }
        }
    }

    public class Renderer : Component
    {
        [SerializeField] bool m_Enabled = true;
        [SerializeField] Material m_Material;
        public bool enabled { get => m_Enabled; set => m_Enabled = value; }
        /// As in Unity, a default material when none is set.
        public Material material { get => m_Material ??= new Material("Default-Material"); set => m_Material = value; }
    }
    public sealed class MeshRenderer : Renderer { }
    public sealed class TrailRenderer : Renderer
    {
        [SerializeField] float m_Time = 5f;
        public float time { get => m_Time; set => m_Time = value; }
    }
}
