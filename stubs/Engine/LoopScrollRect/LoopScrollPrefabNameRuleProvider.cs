// The project's own customisation of the LoopScrollRect plugin (not a stand-in): a list whose lines form parts, each with its own row prefab.
namespace UnityEngine.UI
{
    // Subclasses (PrefabNameRulerOf*) fill mPartPrefabName and call AutoCalGridHeights in Awake;
    // SetLineNums sets mPartNums and ends with RecalTotalCount, which writes the list's totalCount.
    // The list then asks GetPrefabName(line) for each row, and rows map their line back to their
    // part with GetPartIndex/GetPartStartLine.
    public class LoopScrollPrefabNameRuleProvider : MonoBehaviour
    {
        protected int[] mPartNums;
        protected string[] mPartPrefabName;
        protected float[] mPartGridHeights;
        protected int[] mPartStartLines;

        LoopScrollRect mScrollRect;

        // The list this provider lays out: on the same object, else the nearest one above.
        public LoopScrollRect ScrollRect
        {
            get
            {
                if (mScrollRect == null) mScrollRect = GetComponent<LoopScrollRect>();
                if (mScrollRect == null) mScrollRect = GetComponentInParent<LoopScrollRect>();
                return mScrollRect;
            }
        }

        public virtual void SetLineNums() { }

        // Row height of each part: its prefab's RectTransform height (0 when it has none).
        public void AutoCalGridHeights()
        {
            mPartGridHeights = new float[mPartPrefabName.Length];
            for (int i = 0; i < mPartPrefabName.Length; i++)
            {
                var prefab = Resources.Load<GameObject>(mPartPrefabName[i]);
                var rt = prefab != null ? prefab.GetComponent<RectTransform>() : null;
                mPartGridHeights[i] = rt != null ? rt.sizeDelta.y : 0;
            }
        }

        public void RecalTotalCount()
        {
            mPartStartLines = new int[mPartNums.Length];
            int total = 0;
            for (int i = 0; i < mPartNums.Length; i++)
            {
                mPartStartLines[i] = total;
                total += mPartNums[i];
            }
            if (ScrollRect != null) ScrollRect.totalCount = total;
        }

        // The part holding line (parts without lines hold none); the last part past the end.
        public int GetPartIndex(int line)
        {
            if (mPartStartLines == null) RecalTotalCount();
            for (int i = 0; i < mPartNums.Length; i++)
                if (line < mPartStartLines[i] + mPartNums[i]) return i;
            return mPartNums.Length - 1;
        }

        public int GetPartStartLine(int part)
        {
            if (mPartStartLines == null) RecalTotalCount();
            return mPartStartLines[part];
        }

        internal string GetPrefabName(int line) { return mPartPrefabName[GetPartIndex(line)]; }

        // Top and bottom edge of a part in the list's own space: content's top edge (its pivot)
        // less the height of the rows above.
        public float GetPartMaxYPos(int part)
        {
            var content = ScrollRect != null ? ScrollRect.content : null;
            float y = content != null ? content.localPosition.y : 0;
            for (int i = 0; i < part; i++) y -= RowsHeight(i);
            return y;
        }

        public float GetPartMinYPos(int part) { return GetPartMaxYPos(part) - RowsHeight(part); }

        float RowsHeight(int part)
        {
            return mPartGridHeights != null && part < mPartGridHeights.Length ? mPartNums[part] * mPartGridHeights[part] : 0;
        }
    }
}
