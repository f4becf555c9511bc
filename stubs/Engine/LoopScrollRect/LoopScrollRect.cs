// Stand-in for the LoopScrollRect plugin (qiankanglai, v1 API): a ScrollRect whose rows are built from prefabs.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    [Serializable]
    public class LoopScrollPrefabSource
    {
        // Resources path of the row prefab.
        public string prefabName;

        // The project's addition: when set, each line's prefab is the one of the line's part.
        public LoopScrollPrefabNameRuleProvider mPrefabNameRuleProvider;
    }

    // No virtualisation: RefillCells and RefreshCells keep one cell per line 0..totalCount-1 under
    // content (so a headless host can reach every row), reuse cells whose prefab is unchanged, pool
    // the rest, and send each cell ScrollCellIndex(line) as the plugin does. A cell is named
    // "<prefab>(<line>)" so that each row has its own path.
    public class LoopScrollRect : ScrollRect
    {
        public LoopScrollPrefabSource prefabSource = new LoopScrollPrefabSource();
        public int totalCount;

        readonly List<GameObject> mCells = new List<GameObject>();
        readonly List<string> mCellPaths = new List<string>();
        readonly Dictionary<string, Stack<GameObject>> mPool = new Dictionary<string, Stack<GameObject>>();

        bool mUnsent;

        // prefabSource.prefabName for prefab text, whose bindings reach only a component's own
        // members: `LoopVerticalScrollRect.prefabName = Prefabs/Main/ItemLine_X`.
        public string prefabName { get { return prefabSource.prefabName; } set { prefabSource.prefabName = value; } }

        // prefabSource.mPrefabNameRuleProvider for prefab text, as prefabName above.
        public LoopScrollPrefabNameRuleProvider prefabNameRule { get { return prefabSource.mPrefabNameRuleProvider; } set { prefabSource.mPrefabNameRuleProvider = value; } }

        // Protected in ScrollRect; the game reads it from outside (XTitleHeadForEventTransfer).
        public new RectTransform viewRect { get { return base.viewRect; } }

        // The offset (first line shown) does not matter when every line exists.
        public void RefillCells(int offset = 0) { Fill(); }

        public void RefreshCells() { Fill(); }

        void Fill()
        {
            // A provider on the same object serves when the prefab did not bind one.
            var rule = prefabSource.mPrefabNameRuleProvider;
            if (rule == null) rule = prefabSource.mPrefabNameRuleProvider = GetComponent<LoopScrollPrefabNameRuleProvider>();
            if (content == null)
            {
                // A list whose prefab binds no content gets one, so that rows sit two levels
                // below the list as in the game's prefabs.
                var go = new GameObject("Content");
                go.transform.SetParent(transform, false);
                content = (RectTransform)go.transform;
            }
            int n = Math.Max(0, totalCount);
            for (int i = 0; i < n; i++)
            {
                string path = rule != null ? rule.GetPrefabName(i) : prefabSource.prefabName;
                if (i == mCells.Count) { mCells.Add(null); mCellPaths.Add(null); }
                var cell = mCells[i];
                if (cell == null || mCellPaths[i] != path)
                {
                    Return(i);
                    mCells[i] = cell = Take(path, content);
                    mCellPaths[i] = path;
                }
                if (cell == null) continue;
                cell.transform.SetAsLastSibling();
                cell.name = path.Substring(path.LastIndexOf('/') + 1) + "(" + i + ")";
            }
            for (int i = mCells.Count - 1; i >= n; i--)
            {
                Return(i);
                mCells.RemoveAt(i);
                mCellPaths.RemoveAt(i);
            }
            Send();
        }

        // Messages reach only active objects; cells filled while the list was hidden get their
        // line in the first LateUpdate after it shows, once they have woken.
        void Send()
        {
            mUnsent = !gameObject.activeInHierarchy;
            if (mUnsent) return;
            var cells = mCells.ToArray();
            for (int i = 0; i < cells.Length; i++)
                if (cells[i] != null) cells[i].SendMessage("ScrollCellIndex", i, SendMessageOptions.DontRequireReceiver);
        }

        void LateUpdate()
        {
            if (mUnsent) Send();
        }

        GameObject Take(string path, Transform parent)
        {
            Stack<GameObject> pool;
            if (path != null && mPool.TryGetValue(path, out pool))
                while (pool.Count > 0)
                {
                    var go = pool.Pop();
                    if (go == null) continue;
                    go.transform.SetParent(parent, false);
                    go.SetActive(true);
                    return go;
                }
            var prefab = string.IsNullOrEmpty(path) ? null : Resources.Load<GameObject>(path);
            if (prefab == null)
            {
                Debug.LogError("LoopScrollRect " + name + ": no row prefab '" + path + "'");
                return null;
            }
            return Instantiate(prefab, parent);
        }

        // Pooled cells wait inactive under content, named after their prefab only.
        void Return(int i)
        {
            var go = mCells[i];
            if (go == null) return;
            go.SetActive(false);
            go.name = mCellPaths[i].Substring(mCellPaths[i].LastIndexOf('/') + 1);
            Stack<GameObject> pool;
            if (!mPool.TryGetValue(mCellPaths[i], out pool)) mPool[mCellPaths[i]] = pool = new Stack<GameObject>();
            pool.Push(go);
            mCells[i] = null;
        }
    }

    public class LoopVerticalScrollRect : LoopScrollRect { }
}
