using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

namespace FScrollPage
{
    /// <summary>
    /// Pager: lays its pages out one page size apart, follows drags, snaps to a page after each
    /// drag and tells every page which one is current; a tap goes to the current page. Every
    /// page shows its content from Init on, since the pages' owners read the data of all pages.
    /// </summary>
    public class FScrollPage : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler, IPointerClickHandler
    {
        const float KSnapSpeed = 5f;

        public FSlideType mSlideType = FSlideType.Horizontal;
        public float mPageSize = 750f;
        // A drag longer than this part of a page turns it.
        public float mTurnRatio = 0.2f;

        List<FScrollItem> mItems = new List<FScrollItem>();
        int mCurIndex;
        // The position in pages the pages are laid out at.
        float mPos;
        float mDragStartPos;
        Vector2 mDragStart;
        bool mDragging;

        /// <summary>
        /// Replaces the pages with items (keys "0".."n-1") and starts at curIndex, clamped to
        /// the pages there are, as a page change to it.
        /// </summary>
        public void Init<T>(int curIndex, Dictionary<string, T> items) where T : FScrollItem
        {
            foreach (FScrollItem old in mItems)
            {
                if (old != null)
                {
                    old.ShowContent(false);
                    Destroy(old.gameObject);
                }
            }
            mItems.Clear();
            for (int i = 0; i < items.Count; i++)
            {
                T item;
                if (items.TryGetValue(i.ToString(), out item))
                {
                    item.ItemID = i;
                    item.transform.SetParent(transform, false);
                    mItems.Add(item);
                }
            }
            mCurIndex = Mathf.Clamp(curIndex, 0, Mathf.Max(0, mItems.Count - 1));
            mPos = mCurIndex;
            mDragging = false;
            Layout();
            foreach (FScrollItem item in mItems)
            {
                item.ShowContent(true);
            }
            // The start page counts as reached: its owner marks its dot and wires its page (the
            // team screen's relic slots). A start of -1 names no page, so none is reached.
            if (curIndex == mCurIndex)
            {
                foreach (FScrollItem item in mItems.ToArray())
                {
                    item.OnNowItemChanged(this, mCurIndex, true);
                }
            }
        }

        public void OnBeginDrag(PointerEventData eventData)
        {
            mDragging = true;
            mDragStart = eventData.position;
            mDragStartPos = mPos;
        }

        public void OnDrag(PointerEventData eventData)
        {
            if (!mDragging)
            {
                return;
            }
            mPos = mDragStartPos - DragPages(eventData);
            Layout();
        }

        public void OnEndDrag(PointerEventData eventData)
        {
            if (!mDragging || mItems.Count == 0)
            {
                return;
            }
            mDragging = false;
            float pages = DragPages(eventData);
            int index = mCurIndex;
            if (pages > mTurnRatio)
            {
                index--;
            }
            else if (pages < -mTurnRatio)
            {
                index++;
            }
            index = Mathf.Clamp(index, 0, mItems.Count - 1);
            bool changed = index != mCurIndex;
            mCurIndex = index;
            foreach (FScrollItem item in mItems.ToArray())
            {
                item.OnNowItemChanged(this, mCurIndex, changed);
            }
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            if (mCurIndex < mItems.Count)
            {
                mItems[mCurIndex].OnScrollClick();
            }
        }

        void Update()
        {
            if (!mDragging && mPos != mCurIndex)
            {
                mPos = Mathf.MoveTowards(mPos, mCurIndex, KSnapSpeed * Time.deltaTime);
                Layout();
            }
        }

        // The drag so far in pages, positive towards the previous page.
        float DragPages(PointerEventData eventData)
        {
            Vector2 delta = eventData.position - mDragStart;
            return (mSlideType == FSlideType.Horizontal ? delta.x : -delta.y) / mPageSize;
        }

        void Layout()
        {
            for (int i = 0; i < mItems.Count; i++)
            {
                float offset = (i - mPos) * mPageSize;
                mItems[i].transform.localPosition = mSlideType == FSlideType.Horizontal ? new Vector3(offset, 0f, 0f) : new Vector3(0f, -offset, 0f);
            }
        }
    }
}
