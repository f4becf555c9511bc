/*
 * Passes the begin, drag and end events of a pointer drag that starts on this button to a
 * LoopScrollRect found through GetFirstComponentInAllParent, so the list scrolls while taps still
 * act as clicks.
 */
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// A button on a LoopScrollRect row: drags that start on it scroll the list.
/// </summary>
public class XLoopScrollRectButton : Button, IBeginDragHandler, IDragHandler, IEndDragHandler
{
    LoopScrollRect mScroll;

    /// <summary>
    /// Looked up on first use and cached; while none is found, each drag looks again and is
    /// ignored.
    /// </summary>
    LoopScrollRect Scroll
    {
        get
        {
            if (mScroll == null)
            {
                mScroll = gameObject.GetFirstComponentInAllParent<LoopScrollRect>();
            }
            return mScroll;
        }
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        if (Scroll != null)
        {
            Scroll.OnBeginDrag(eventData);
        }
    }

    public void OnDrag(PointerEventData eventData)
    {
        if (Scroll != null)
        {
            Scroll.OnDrag(eventData);
        }
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        if (Scroll != null)
        {
            Scroll.OnEndDrag(eventData);
        }
    }
}
