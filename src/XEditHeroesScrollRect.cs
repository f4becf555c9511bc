/*
 * Turns a horizontal drag into page steps for the hero formation editor. OnBeginDrag forwards the
 * event to mScrollRect and records the normalized position. OnEndDrag forwards the event too; if
 * the position moved more than mSwitchingDistance, it tweens over 0.2 seconds to the neighbouring
 * stop, recolours the dots, clears the editor's selection and sets XEditHeroes.mCurFormationIndex
 * to the new page; otherwise it tweens back to the current page's stop.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class XEditHeroesScrollRect : MonoBehaviour, IBeginDragHandler, IEndDragHandler
{
    public LoopVerticalScrollRect mLVS;
    public ScrollRect mScrollRect;
    private float mRecordValue; //解锁页面时，记录拖动页面的值
    /// <summary>
    /// Normalized stops for page indices 0 to 4; for example index 2 maps to 0.5.
    /// </summary>
    private float[] mArrScrollRectHNP = new float[] { 0, 0.25f, 0.5f, 0.75f, 1.0f };
    public List<Image> mListScrollRectPoint = new List<Image>();
    private float[] mArrUnSelected = new float[] { 150, 150, 150 };
    /// <summary>
    /// Smallest change in normalized position that counts as a page step.
    /// </summary>
    private float mSwitchingDistance = 0.075f;
    /// <summary>
    /// 开始拖拽
    /// </summary>
    /// <param name="eventData"></param>
    public void OnBeginDrag(PointerEventData eventData)
    {
        mScrollRect.OnBeginDrag(eventData);
        mRecordValue = mScrollRect.horizontalNormalizedPosition;
    }
    /// <summary>
    /// 拖拽结束
    /// </summary>
    /// <param name="eventData"></param>
    public void OnEndDrag(PointerEventData eventData)
    {
        mScrollRect.OnEndDrag(eventData);
        // Example: start at 0.25 (index 1), release at 0.36; the change of 0.11 is above 0.075, so
        // GetMovePointTwo returns 2 and the tween targets 0.5.
        if (Math.Abs(mScrollRect.horizontalNormalizedPosition - mRecordValue) > mSwitchingDistance)
        {
            DOTween.To(() => { return mScrollRect.horizontalNormalizedPosition; }, x => { mScrollRect.horizontalNormalizedPosition = x; }, mArrScrollRectHNP[GetMovePointTwo(mScrollRect.horizontalNormalizedPosition - mRecordValue)], 0.2f);
            RefreshScrollRectPoint(GetMovePointTwo(mScrollRect.horizontalNormalizedPosition - mRecordValue));
            // The selection is cleared before the index changes, so the reset applies to the
            // formation being left.
            XEditHeroes.sXEditHeroes.ResetSavedRecord();
            XEditHeroes.sXEditHeroes.mCurFormationIndex = GetMovePointTwo(mScrollRect.horizontalNormalizedPosition - mRecordValue);
            mLVS.RefreshCells();
        }
        else
        {
            DOTween.To(() => { return mScrollRect.horizontalNormalizedPosition; }, x => { mScrollRect.horizontalNormalizedPosition = x; }, mArrScrollRectHNP[XEditHeroes.sXEditHeroes.mCurFormationIndex], 0.2f);
        }
    }

    /// <summary>
    /// A positive change steps to the next index and anything else to the previous one, then the
    /// result is clamped to the range 0 to 4.
    /// </summary>
    private int GetMovePointTwo(float x)
    {
        int mTempPoint = XEditHeroes.sXEditHeroes.mCurFormationIndex;
        if (x > 0)
        {
            mTempPoint = mTempPoint + 1;
        }
        else
        {
            mTempPoint = mTempPoint - 1;
        }
        mTempPoint = mTempPoint > 0 ? mTempPoint : 0;
        mTempPoint = mTempPoint < 4 ? mTempPoint : 4;
        return mTempPoint;
    }
    /// <summary>
    /// Applies the threshold itself and steps the opposite way: a positive change gives the
    /// previous index; within the threshold the current index is returned.
    /// </summary>
    private int GetMovePoint(float x)
    {
        int mTempPoint = XEditHeroes.sXEditHeroes.mCurFormationIndex;
        if (Math.Abs(x) > mSwitchingDistance)
        {
            if (x > 0)
            {
                mTempPoint = mTempPoint - 1;
            }
            else
            {
                mTempPoint = mTempPoint + 1;
            }
            mTempPoint = mTempPoint > 0 ? mTempPoint : 0;
            mTempPoint = mTempPoint < 4 ? mTempPoint : 4;
        }
        return mTempPoint;
    }
    /// <summary>
    /// 刷新下方点点
    /// </summary>
    private void RefreshScrollRectPoint(int index)
    {
        // Same colouring as XEditHeroes.RefreshScrollRectPoint: white for the chosen dot, grey for
        // the rest.
        for (int i = 0; i < mListScrollRectPoint.Count; i++)
        {
            if (i == index)
            {
                //选中效果
                mListScrollRectPoint[i].color = Color.white;
            }
            else
            {
                mListScrollRectPoint[i].color = new Color(mArrUnSelected[0] * 1.0f / 255, mArrUnSelected[1] * 1.0f / 255, mArrUnSelected[2] * 1.0f / 255);
            }
        }
    }
}
