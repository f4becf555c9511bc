/*
 * Keeps a hidden ScrollRect whose content height matches the sections of a LoopVerticalScrollRect,
 * so one drag can move both lists. SetContentForCalc sizes that hidden content from the item count
 * of each section and records each section's height. The drag callbacks then pass every begin,
 * drag and end event to the hidden ScrollRect first and the loop list second.
 * SetLoopScrollRectTotalCount sets the loop list's item total and rebuilds its cells.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

/// <summary>
/// 用于优化Unity _ScrollRect嵌套的问题
/// </summary>
public class XTeamsScrollRect : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
    public LoopVerticalScrollRect mLoopScrollRect;
    public float mTitleHeight;


    [HideInInspector]
    public bool mIfTitleTop; //标题是否可以沉底
    private bool mIfStartMove; //开始移动
    public List<RectTransform> mListTitleHead = new List<RectTransform>();//标题
    private List<float> mListTitleHeadDistance = new List<float>();
    public List<RectTransform> mListItem = new List<RectTransform>();

    public ScrollRect mScrollRectForCalc;
    public RectTransform mContentForCalc;
    public VerticalLayoutGroup mVLG;

    private void Awake()
    {
    }
    private void Update()
    {

    }
    /// <summary>
    /// 设定总数量
    /// </summary>
    public void SetLoopScrollRectTotalCount(int number)
    {
        mLoopScrollRect.totalCount = number;
        mLoopScrollRect.RefreshCells();
    }

    /// <summary>
    /// 计算high--方便伸缩滑动条
    /// </summary>
    public void SetContentForCalc(params int[] num)
    {
        // Both anchors are set to one point, so sizeDelta.y equals the content's real height while
        // it is set. A section with n items takes (n-1) gaps plus n item heights, and one more gap
        // joins each pair of sections. For example, counts {3,2} with spacing 10 and heights 100
        // and 50 give 320 + 110 + 10 = 440.
        mContentForCalc.anchorMax = Vector2.one * 0.5f;
        mContentForCalc.anchorMin = Vector2.one * 0.5f;
        float _high = 0;
        mListTitleHeadDistance.Clear();
        for (int i = 0; i < num.Length; i++)
        {
            if (i < mListItem.Count)
            {
                float _sub = (num[i] - 1) * mVLG.spacing + num[i] * mListItem[i].sizeDelta.y;
                _high += _sub;
                // Distances are rebuilt on each call, since the list is cleared first.
                mListTitleHeadDistance.Add(_sub);
            }
        }
        _high += (num.Length - 1) * mVLG.spacing;
        mContentForCalc.sizeDelta = new Vector2(mContentForCalc.sizeDelta.x, _high);
        mContentForCalc.anchorMax = Vector2.one;
        mContentForCalc.anchorMin = Vector2.one;
        mIfStartMove = true;
        if (mIfTitleTop)
        {
            // Needs at least two title heads and one recorded section. The parent of the second
            // head is moved down by the first section's height.
            mListTitleHead[1].parent.GetComponent<RectTransform>().anchoredPosition = Vector3.up * mListTitleHeadDistance[0] * -1;
        }
        else
        {

        }
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        mScrollRectForCalc.OnBeginDrag(eventData);
        mLoopScrollRect.OnBeginDrag(eventData);
    }

    public void OnDrag(PointerEventData eventData)
    {
        mScrollRectForCalc.OnDrag(eventData);
        mLoopScrollRect.OnDrag(eventData);
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        mScrollRectForCalc.OnEndDrag(eventData);
        mLoopScrollRect.OnEndDrag(eventData);
    }
}
