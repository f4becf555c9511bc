/*
 * Snaps a five-page horizontal ScrollRect to fixed positions after a drag and marks the current
 * page dot. Drag events pass straight through to the ScrollRect. On drag end, the page index
 * stored on XheroDetails.sXHeroDetails moves by one in the drag direction, or the view snaps back.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System;
using System.Collections.Generic;
using DG.Tweening;

public class XHeroDetailsScrollRect : MonoBehaviour, IBeginDragHandler, IEndDragHandler, IDragHandler {

	public ScrollRect mScrollRect;
    private float mRecordValue;
    /// <summary>
    /// Snap targets for page indexes 0 to 4; GetMovePointTwo clamps to this range.
    /// </summary>
    private float[] mArrScrollRectHNP = new float[]{0.0f, 0.25f, 0.5f, 0.75f, 1.0f};
	public List<Image> mListScrollRectPoint = new List<Image> (); 
	/// <summary>
	/// RGB 150 of 255 (about 0.588) for unselected dots.
	/// </summary>
	private float[] mArrUnSelected = new float[]{150.0f, 150.0f, 150.0f};
	private float mSwitchingDistance = 0.075f;

	public void OnBeginDrag(PointerEventData eventData)
    {
		mScrollRect.OnBeginDrag (eventData);
		mRecordValue = mScrollRect.horizontalNormalizedPosition;
	}

	public void OnEndDrag(PointerEventData eventData)
	{
		mScrollRect.OnEndDrag (eventData);
        // A move of more than 0.075 of the full width changes page. For example, from index 2
        // (0.5) a drag to 0.6 is a move of 0.1, so the index becomes 3 and the view tweens to 0.75
        // over 0.2 s. A smaller move tweens back to the stored index.
        if (Math.Abs(mScrollRect.horizontalNormalizedPosition - mRecordValue) > mSwitchingDistance)
        {
            DOTween.To(() => mScrollRect.horizontalNormalizedPosition, x => mScrollRect.horizontalNormalizedPosition = x, mArrScrollRectHNP[GetMovePointTwo(mScrollRect.horizontalNormalizedPosition - mRecordValue)], 0.2f);
			RefreshScrollRectPoint (GetMovePointTwo(mScrollRect.horizontalNormalizedPosition - mRecordValue));
			XheroDetails.sXHeroDetails.mCurSelectedIndex = GetMovePointTwo(mScrollRect.horizontalNormalizedPosition - mRecordValue);
		} else {
			DOTween.To (() => mScrollRect.horizontalNormalizedPosition, x => mScrollRect.horizontalNormalizedPosition = x, mArrScrollRectHNP [XheroDetails.sXHeroDetails.mCurSelectedIndex], 0.2f);
		}
	}

	/// <summary>
	/// Any positive delta moves one page forward and anything else one back, clamped to 0 through
	/// 4.
	/// </summary>
	private int GetMovePointTwo(float x) {
		int index = XheroDetails.sXHeroDetails.mCurSelectedIndex;
		if (x > 0) {
			index++;
		} else {
			index--;
		}
		index = index > 0 ? index : 0;
		index = index < 4 ? index : 4;
		return index;
	}

	private int GetMovePoint(float x) {
		int index = XheroDetails.sXHeroDetails.mCurSelectedIndex;
		if (Math.Abs(x) > mSwitchingDistance) {
			if (x > 0) {
				index--;
			} else {
				index++;
			}

			index = index > 0 ? index : 0;
			index = index < 4 ? index : 4;
		}
		return index;
	}

	private void RefreshScrollRectPoint(int index) {
		for (int i = 0; i < mListScrollRectPoint.Count; i++) {
			if (i == index) {
				mListScrollRectPoint [i].color = Color.white;
			} else {
				mListScrollRectPoint [i].color = new Color (mArrUnSelected [0] * 1.0f / 255.0f, mArrUnSelected [1] * 1.0f / 255.0f, mArrUnSelected [2] * 1.0f / 255.0f);
			}
		}
	}

    public void OnDrag(PointerEventData eventData)
    {
		mScrollRect.OnDrag (eventData);
    }
}
