// Stand-in for UnityEngine.Resources (Unity engine): assets under <Engine.ResourcesRoot>
// (the Resources folder next to the program). GameObjects come from <path>.prefab in the text
// format of Prefab.cs, TextAssets from <path>.bytes/.txt/.json; art and sound types are blank
// placeholders named after the asset (the art is missing). Each asset is loaded once.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Resources
    {
        static readonly Dictionary<string, GameObject> sPrefabs = new Dictionary<string, GameObject>();
        static readonly Dictionary<string, TextAsset> sTexts = new Dictionary<string, TextAsset>();
        static readonly Dictionary<(string, Type), Object> sPlaceholders = new Dictionary<(string, Type), Object>();
        static readonly string[] sTextExtensions = { ".bytes", ".txt", ".json" };

        internal static void ClearCache() { sPrefabs.Clear(); sTexts.Clear(); sPlaceholders.Clear(); }

        internal static string FilePath(string path, string ext) => Path.Combine(Engine.ResourcesRoot, path.Trim('/') + ext);

        public static Object Load(string path) => Load(path, typeof(Object));
        public static T Load<T>(string path) where T : Object => Load(path, typeof(T)) as T;
        public static Object Load(string path, Type systemTypeInstance)
        {
            if (string.IsNullOrEmpty(path)) return null;
            Type t = systemTypeInstance ?? typeof(Object);
            if (t == typeof(Object)) return (Object)LoadPrefab(path) ?? LoadText(path);
            if (t == typeof(GameObject)) return LoadPrefab(path);
            if (typeof(Component).IsAssignableFrom(t)) return LoadPrefab(path)?.GetComponent(t);
            if (t == typeof(TextAsset)) return LoadText(path);
            if (t.IsAbstract) return null;
            if (t == typeof(Texture)) t = typeof(Texture2D);
            // Unlike Unity's Resources.Load, which returns null when nothing exists at the path,
            // this stub makes and caches a placeholder for any type that is not abstract and is
            // not Object, GameObject, a Component or TextAsset, so a wrong path still gives a
            // non-null object.
            if (!sPlaceholders.TryGetValue((path, t), out var o))
            {
                string name = Path.GetFileName(path.TrimEnd('/'));
                if (t == typeof(Sprite)) o = Sprite.Placeholder(name);
                else if (t == typeof(Texture2D)) o = new Texture2D(100, 100);
                else if (t == typeof(Material)) o = new Material(name);
                else if (t == typeof(U2D.SpriteAtlas)) o = new U2D.SpriteAtlas(FilePath(path, ".spriteatlas"));
                else o = (Object)Activator.CreateInstance(t, true);
                o.name = name;
                sPlaceholders[(path, t)] = o;
            }
            return o;
        }

        static GameObject LoadPrefab(string path)
        {
            if (sPrefabs.TryGetValue(path, out var go)) return go;
            string file = FilePath(path, ".prefab");
            sPrefabs[path] = null; // a prefab naming itself gets null, not endless recursion
            go = File.Exists(file) ? Prefab.Parse(File.ReadAllLines(file), file) : null;
            return sPrefabs[path] = go;
        }

        static TextAsset LoadText(string path)
        {
            if (sTexts.TryGetValue(path, out var ta)) return ta;
            foreach (var ext in sTextExtensions)
            {
                string file = FilePath(path, ext);
                if (File.Exists(file)) { ta = new TextAsset(File.ReadAllBytes(file), Path.GetFileName(path)); break; }
            }
            return sTexts[path] = ta;
        }
    }
}
