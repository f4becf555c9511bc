using UnityEngine;
using UnityEngine.UI;

namespace SUIFW
{
    /// <summary>
    /// The modal mask: one full-screen object put right under the popup on top. Popups hook its
    /// click (EventTriggerListener) to close themselves. It is made here on first use.
    /// </summary>
    public class UIMaskMgr : MonoBehaviour
    {
        // By UIFormLucenyType; Pentrate shows no mask.
        static readonly Color[] KMaskColors =
        {
            new Color(0f, 0f, 0f, 0f),
            new Color(0f, 0f, 0f, 0.4f),
            new Color(0f, 0f, 0f, 0.75f),
            new Color(0f, 0f, 0f, 0f)
        };

        static UIMaskMgr sInstance;

        GameObject mMask;

        public static UIMaskMgr GetInstance()
        {
            if (sInstance == null)
            {
                sInstance = UIManager.GetInstance().gameObject.AddComponent<UIMaskMgr>();
            }
            return sInstance;
        }

        void Awake()
        {
            sInstance = this;
        }

        public GameObject GetUIMask()
        {
            if (mMask == null)
            {
                mMask = new GameObject("UIMask");
                mMask.AddComponent<Image>();
                mMask.transform.SetParent(transform, false);
                RectTransform rect = mMask.transform as RectTransform;
                if (rect != null)
                {
                    rect.anchorMin = Vector2.zero;
                    rect.anchorMax = Vector2.one;
                    rect.sizeDelta = Vector2.zero;
                }
                mMask.SetActive(false);
            }
            return mMask;
        }

        /// <summary>
        /// Puts the mask right under the popup and the popup on top of its layer.
        /// </summary>
        public void SetMaskWindow(GameObject form, UIFormLucenyType lucenyType = UIFormLucenyType.Lucency)
        {
            GameObject mask = GetUIMask();
            mask.transform.SetParent(form.transform.parent, false);
            Image image = mask.GetComponent<Image>();
            if (image != null)
            {
                image.color = KMaskColors[(int)lucenyType];
            }
            mask.SetActive(lucenyType != UIFormLucenyType.Pentrate);
            mask.transform.SetAsLastSibling();
            form.transform.SetAsLastSibling();
        }

        public void CancelMaskWindow()
        {
            if (mMask != null)
            {
                mMask.SetActive(false);
            }
        }
    }
}
