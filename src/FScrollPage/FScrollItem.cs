using UnityEngine;

namespace FScrollPage
{
    /// <summary>
    /// A page of an FScrollPage; ItemID is its index there.
    /// </summary>
    public class FScrollItem : MonoBehaviour
    {
        public int ItemID;

        protected bool mShowContent;

        public virtual void OnScrollClick()
        {
        }

        public virtual void OnShowContent(bool show)
        {
        }

        /// <summary>
        /// Every page hears of a drag; itemID is the page now current.
        /// </summary>
        public virtual void OnNowItemChanged(FScrollPage page, int itemID, bool pageChanged)
        {
        }

        internal void ShowContent(bool show)
        {
            mShowContent = show;
            OnShowContent(show);
        }
    }
}
