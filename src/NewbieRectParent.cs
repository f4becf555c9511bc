/*
 * Owns at most one NewbieRect under this transform. Creating is skipped while one exists, and
 * destroying clears the reference so a later call can create a new one.
 */
using UnityEngine;
using UnityEngine.UI;

public class NewbieRectParent : MonoBehaviour
{
    public NewbieRect mNewbieRect;
    public void CreateNewbieRect(Vector2 shrinkSize)
    {
        if (mNewbieRect == null)
        {
            mNewbieRect = NewbieRect.CreateNewbieRect(transform, shrinkSize);
        }
    }
    public void DestroyNewbieRect()
    {
        if (mNewbieRect != null)
        {
            GameObject.Destroy(mNewbieRect.gameObject);
            mNewbieRect = null;
        }
    }

}
