// Stand-in for Unity's asset types (Unity engine): TextAsset holds real text/bytes; Sprite,
// Texture, Texture2D, Material, Font, AudioClip, AnimationClip and
// RuntimeAnimatorController are blank placeholders (the art is missing), and ScriptableObject.
using System;
using System.Collections.Generic;
using System.Text;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        readonly byte[] m_Bytes;
        public TextAsset() : this("") { }
        public TextAsset(string text) { m_Bytes = Encoding.UTF8.GetBytes(text ?? ""); }
        internal TextAsset(byte[] bytes, string name) { m_Bytes = bytes; this.name = name; }
        public string text => Encoding.UTF8.GetString(m_Bytes);
        public byte[] bytes => (byte[])m_Bytes.Clone();
        public override string ToString() => text;
    }

    public class Texture : Object
    {
        /// <summary>
        /// A texture is 2 by 2 unless set. Unity's Texture reports the size of the loaded texture.
        /// </summary>
        public virtual int width { get; set; } = 2;
        public virtual int height { get; set; } = 2;
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
    }

    public sealed class Sprite : Object
    {
        internal Sprite() { }
        /// <summary>
        /// Every sprite is 100 by 100 unless set internally. Unity's Sprite.rect gives the sprite's
        /// real area in its texture.
        /// </summary>
        public Rect rect { get; internal set; } = new Rect(0, 0, 100, 100);
        internal static Sprite Placeholder(string name) => new Sprite { name = name };
    }

    public class Material : Object
    {
        readonly Dictionary<string, Texture> m_Textures = new Dictionary<string, Texture>();
        internal Material(string name) { this.name = name; }
        public void SetTexture(string name, Texture value) => m_Textures[name] = value;
        public Texture GetTexture(string name) => m_Textures.TryGetValue(name, out var t) ? t : null;
    }

    public class Font : Object { }

    public sealed class AudioClip : Object
    {
        internal AudioClip() { }
    }

    public class RuntimeAnimatorController : Object
    {
        public AnimationClip[] animationClips { get; internal set; } = new AnimationClip[0];
    }

    public class AnimationClip : Object
    {
        readonly List<AnimationEvent> m_Events = new List<AnimationEvent>();
        public float length { get; set; } = 1f;
        public AnimationEvent[] events { get => m_Events.ToArray(); set { m_Events.Clear(); m_Events.AddRange(value); } }
        public void AddEvent(AnimationEvent evt) => m_Events.Add(evt);
    }

    public sealed class AnimationEvent
    {
        public string functionName { get; set; } = "";
        public float time { get; set; }
        public string stringParameter { get; set; } = "";
    }

}
