/*
 * Keeps three stacked scroll views moving together: a mode list drives a background layer and a
 * cloud layer. Drag events are forwarded by hand, so at either end of the mode list all three
 * views take the drag, and elsewhere only the mode list does. Update copies the mode list's
 * vertical position to the other two while it is strictly between 0 and 1. Awake starts endless
 * back-and-forth tweens on the clouds.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine.EventSystems;

public class XPlayScrollRectMode : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
    public ScrollRect mScrollRectBg;
    public RectTransform mRectTraContentBg;
    public ScrollRect mScrollRectCloud;
    public RectTransform mRectTraContentCloud;
    public ScrollRect mScrollRectMode;
    public RectTransform mRectTraContentMode;
    public List<Transform> mListCloudLift = new List<Transform>();
    public List<Transform> mListCloudRight = new List<Transform>();
    /// <summary>
    /// Set in OnBeginDrag and read in OnEndDrag, so a drag ends on the same set of scroll views
    /// that began it, even though OnDrag re-checks the position on every call.
    /// </summary>
    private bool mDragAll;
    void Awake()
    {
        CloudAni();
    }
    void Update()
    {
        // At exactly 0 or 1 the copy stops, which leaves the background and clouds free to move
        // from the forwarded drag.
        if (mScrollRectMode.verticalNormalizedPosition > 0 && mScrollRectMode.verticalNormalizedPosition < 1)
        {
            mScrollRectBg.verticalNormalizedPosition = mScrollRectMode.verticalNormalizedPosition;
            mScrollRectCloud.verticalNormalizedPosition = mScrollRectMode.verticalNormalizedPosition;
        }
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        mDragAll = mScrollRectMode.verticalNormalizedPosition <= 0 || mScrollRectMode.verticalNormalizedPosition >= 1;
        if (mDragAll)
        {
            mScrollRectBg.OnBeginDrag(eventData);
            mScrollRectCloud.OnBeginDrag(eventData);
            mScrollRectMode.OnBeginDrag(eventData);
        }
        else
        {
            mScrollRectMode.OnBeginDrag(eventData);
        }
    }

    public void OnDrag(PointerEventData eventData)
    {
        if (mScrollRectMode.verticalNormalizedPosition <= 0 || mScrollRectMode.verticalNormalizedPosition >= 1)
        {
            mScrollRectBg.OnDrag(eventData);
            mScrollRectCloud.OnDrag(eventData);
            mScrollRectMode.OnDrag(eventData);
        }
        else
        {
            mScrollRectMode.OnDrag(eventData);
        }
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        if (mDragAll)
        {
            mScrollRectBg.OnEndDrag(eventData);
            mScrollRectCloud.OnEndDrag(eventData);
            mScrollRectMode.OnEndDrag(eventData);
        }
        else
        {
            mScrollRectMode.OnEndDrag(eventData);
        }
    }

    void CloudAni()
    {
        for (int i = 0; i < mListCloudLift.Count; ++i)
        {
            // Left clouds drift 900 units right over 50 seconds and right clouds drift 900 units
            // left over 60 seconds; each then reverses, endlessly.
            mListCloudLift[i].DOLocalMoveX(mListCloudLift[i].localPosition.x + 900, 50).SetLoops(-1, LoopType.Yoyo);
            mListCloudRight[i].DOLocalMoveX(mListCloudRight[i].localPosition.x - 900, 60).SetLoops(-1, LoopType.Yoyo);
        }
    }
}
