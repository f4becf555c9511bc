// Stand-in for UnityEngine.U2D.SpriteAtlas (Unity engine): the atlas art is missing, so
// GetSprite(name) hands out a blank Sprite of that name. Which sprites an atlas packs (its
// spriteCount and GetSprites) can be listed, one name a line, in <atlas path>.spriteatlas
// under Resources; without that file the atlas lists none.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine.U2D
{
    public class SpriteAtlas : Object
    {
        readonly List<string> m_Names = new List<string>();
        readonly Dictionary<string, Sprite> m_Sprites = new Dictionary<string, Sprite>();

        public SpriteAtlas() { }
        internal SpriteAtlas(string listFile)
        {
            if (File.Exists(listFile))
                foreach (var line in File.ReadAllLines(listFile))
                    if (line.Trim().Length > 0) m_Names.Add(line.Trim());
        }

        public int spriteCount => m_Names.Count;

        /// Unity returns a clone named "<name>(Clone)"; the blank one here keeps the plain name.
        public Sprite GetSprite(string spriteName)
        {
            if (spriteName == null) return null;
            if (!m_Sprites.TryGetValue(spriteName, out var s)) m_Sprites[spriteName] = s = Sprite.Placeholder(spriteName);
            return s;
        }
        public int GetSprites(Sprite[] sprites)
        {
            int n = Math.Min(sprites.Length, m_Names.Count);
            for (int i = 0; i < n; i++) sprites[i] = GetSprite(m_Names[i]);
            return n;
        }
    }
}
