/*
 * Highlight frame placed over a UI element. CreateNewbieRect loads the prefab under the parent,
 * stores the parent and an extra size, and sizes the frame through AdapterSize. The frame becomes
 * the parent's size plus 40 on each axis plus mShrinkSize, and the arrow holder moves to half the
 * frame's height.
 */
using UnityEngine;
using UnityEngine.UI;
using ZaldeVex;

public class NewbieRect : MonoBehaviour
{
    public static NewbieRect CreateNewbieRect(Transform parent, Vector2 shrinkSize)
    {
        GameObject go = MonoSingleton<BundleMgr>.instance.LoadBundleAsset<GameObject>("Prefabs/Main/NewbieRect", parent.transform);
        go.GetComponent<RectTransform>().anchoredPosition = Vector3.zero;
        NewbieRect newbieRect = go.GetComponent<NewbieRect>();
        newbieRect.mShrinkSize = shrinkSize;
        newbieRect.mParent = parent;
        newbieRect.AdapterSize();
        return newbieRect;
    }

    public RectTransform mArrowParent;
    RectTransform mRect;
    public Transform mParent;
    public Vector2 mShrinkSize;
    void Awake()
    {
        mRect = GetComponent<RectTransform>();
        AdapterSize();
    }

    void AdapterSize()
    {
        // With no parent set, such as in Awake before CreateNewbieRect assigns one, sizing is
        // skipped.
        if (mParent == null) return;
        var parentRect = mParent.GetComponent<RectTransform>();
        if (parentRect != null)
        {
            Vector2 parentsize = parentRect.rect.size;
            // A zero-sized rect, as before layout has run, falls back to the LayoutElement's
            // preferred size.
            if (parentsize == Vector2.zero)
            {
                var comp = parentRect.GetComponent<LayoutElement>();
                if (comp != null)
                {
                    parentsize = new Vector2(comp.preferredWidth, comp.preferredHeight);
                }
            }
            // For example, a 200x100 parent with a shrink of (-10,0) gives 230x140, and the arrow
            // holder sits at y 70.
            mRect.sizeDelta = parentsize + new Vector2(40, 40) + mShrinkSize;
            var pos = mArrowParent.localPosition;
            pos.y = mRect.sizeDelta.y / 2;
            mArrowParent.localPosition = pos;
        }
    }
}
