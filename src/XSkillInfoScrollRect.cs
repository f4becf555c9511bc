/*
 * Shares one drag gesture between the skill-info scroll view and the paging scroller of the hero
 * details form that holds it. At drag start the drag direction picks a target, and that choice
 * holds for the rest of the drag. Begin, drag and end events are all forwarded to the same target.
 * Which paging scroller gets them depends on the grid's mTPosition.
 */
using Msg;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class XSkillInfoScrollRect : MonoBehaviour, IBeginDragHandler, IEndDragHandler, IDragHandler
{
    public XheroDetailsGrid mXHeroDetailsGrid;
    public XHeroDetailsScrollRect mXHeroDetailsScrollRect;
    public ScrollRect mScrollRectSkillInfo;

    /// <summary>
    /// Set only in OnBeginDrag and read by OnDrag and OnEndDrag, so a gesture never switches
    /// targets partway through.
    /// </summary>
    private bool mIfSkillInfoMove = true;

    public void OnBeginDrag(PointerEventData eventData)
    {
        // Calculate the angle of the sliding direction to the up vector
        float angle = Vector2.Angle(eventData.delta, Vector2.up);
        // An angle under 60 or over 120 degrees means a mostly vertical drag, which scrolls the
        // skill info. For example, a delta of (1,5) gives about 11 degrees and goes to the skill
        // info, while (5,1) gives about 79 degrees and goes to the page scroller.
        if (angle < 60 || angle > 120) mIfSkillInfoMove = true;
        else mIfSkillInfoMove = false;

        if (mIfSkillInfoMove)
        {
            mScrollRectSkillInfo.OnBeginDrag(eventData);
        } else {
            // Each position is sent to the matching details form's static instance. Any position
            // not listed in the cases is not forwarded.
            switch (mXHeroDetailsGrid.mTPosition)
            {
                case TPosition.OnTheFormation:
                    XheroDetails.sXHeroDetails.mFScrollPage.OnBeginDrag(eventData);
                    break;
                case TPosition.InThePackage:
                    XheroDetailsPackage.sXheroDetailsPackage.mFScrollPage.OnBeginDrag(eventData);
                    break;
                case TPosition.ECollection:
                    XheroDetailsEvolve.sXheroDetailsEvolve.mFScrollPage.OnBeginDrag(eventData);
                    break;
            }
        }
    }

    public void OnDrag(PointerEventData eventData)
    {
        if (mIfSkillInfoMove)
        {
            mScrollRectSkillInfo.OnDrag(eventData);
        }
        else
        {
            switch (mXHeroDetailsGrid.mTPosition)
            {
                case TPosition.OnTheFormation:
                    XheroDetails.sXHeroDetails.mFScrollPage.OnDrag(eventData);
                    break;
                case TPosition.InThePackage:
                    XheroDetailsPackage.sXheroDetailsPackage.mFScrollPage.OnDrag(eventData);
                    break;
                case TPosition.ECollection:
                    XheroDetailsEvolve.sXheroDetailsEvolve.mFScrollPage.OnDrag(eventData);
                    break;
            }
        }
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        if (mIfSkillInfoMove)
        {
            mScrollRectSkillInfo.OnEndDrag(eventData);
        } else {
            switch (mXHeroDetailsGrid.mTPosition)
            {
                case TPosition.OnTheFormation:
                    XheroDetails.sXHeroDetails.mFScrollPage.OnEndDrag(eventData);
                    break;
                case TPosition.InThePackage:
                    XheroDetailsPackage.sXheroDetailsPackage.mFScrollPage.OnEndDrag(eventData);
                    break;
                case TPosition.ECollection:
                    XheroDetailsEvolve.sXheroDetailsEvolve.mFScrollPage.OnEndDrag(eventData);
                    break;
            }
        }
    }
}
