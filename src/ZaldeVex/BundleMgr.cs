global using BundleMgr = ZaldeVex.BundleMgr;

using UnityEngine;
using UnityEngine.U2D;

namespace ZaldeVex
{
    /// <summary>
    /// Loads the game's assets. Everything comes from Resources (there are no asset bundles
    /// here); the alias above lets files without "using ZaldeVex" name it BundleMgr.
    /// </summary>
    public class BundleMgr : MonoSingleton<BundleMgr>
    {
        /// <summary>
        /// A GameObject asset is instantiated (under parent if given), named after the asset and
        /// kept at the prefab's local position; other assets are returned as loaded. A missing
        /// asset gives null. bundleName is not used.
        /// </summary>
        public T LoadBundleAsset<T>(string path, Transform parent = null, string bundleName = null) where T : Object
        {
            T asset = Resources.Load<T>(path);
            GameObject prefab = asset as GameObject;
            if (prefab == null)
            {
                return asset;
            }
            GameObject go = Instantiate(prefab, parent);
            go.name = path.Substring(path.LastIndexOf('/') + 1);
            go.transform.localPosition = prefab.transform.localPosition;
            return go as T;
        }

        public Sprite LoadSpriteByRes(string atlasPath, string spriteName)
        {
            SpriteAtlas atlas = Resources.Load<SpriteAtlas>(atlasPath);
            return atlas == null ? null : atlas.GetSprite(spriteName);
        }
    }
}
