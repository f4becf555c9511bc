/*
 * Shrinks the object while a pointer holds it down, and on release restores the scale it had when
 * pressed.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace GalraLia.DigTM
{
    /// <summary>
    /// Press feedback: the object shrinks a little while it is held down.
    /// </summary>
    public class BtnAnimion : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
    {
        public float mPressScale = 0.95f;

        Vector3 mScale;
        bool mPressed;

        public void OnPointerDown(PointerEventData eventData)
        {
            // A second press while already held is ignored, so mScale keeps the unshrunk size; for
            // example, a scale of 1 becomes 0.95, not 0.9025.
            if (!mPressed)
            {
                mPressed = true;
                mScale = transform.localScale;
                transform.localScale = mScale * mPressScale;
            }
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            if (mPressed)
            {
                mPressed = false;
                transform.localScale = mScale;
            }
        }
    }
}
