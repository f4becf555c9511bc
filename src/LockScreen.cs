using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Blocks input while requests are pending. Locks nest: the blocker shows once the first lock
/// is older than its delay and goes when the last one is released, or after
/// XConsts.KLockScreenMaxTime in any case.
/// </summary>
public class LockScreen : ZaldeVex.MonoSingleton<LockScreen>
{
    int mLockCount;
    float mLockTime;
    float mShowTime;
    GameObject mBlocker;

    public void Lock(float delay)
    {
        if (mLockCount == 0)
        {
            mLockTime = Time.time;
            mShowTime = mLockTime + delay;
        }
        else
        {
            mShowTime = Mathf.Min(mShowTime, Time.time + delay);
        }
        mLockCount++;
    }

    public void UnLock()
    {
        if (mLockCount > 0)
        {
            mLockCount--;
            if (mLockCount == 0)
            {
                Clear();
            }
        }
    }

    public void Clear()
    {
        mLockCount = 0;
        if (mBlocker != null)
        {
            mBlocker.SetActive(false);
        }
    }

    void Update()
    {
        if (mLockCount == 0)
        {
            return;
        }
        if (Time.time - mLockTime >= XConsts.KLockScreenMaxTime)
        {
            Clear();
        }
        else if (Time.time >= mShowTime)
        {
            ShowBlocker();
        }
    }

    // A clear full-screen image on top of the popup layer.
    void ShowBlocker()
    {
        if (XCanvas.Instance == null)
        {
            return;
        }
        if (mBlocker == null)
        {
            mBlocker = new GameObject("LockScreen");
            mBlocker.AddComponent<Image>().color = Color.clear;
            mBlocker.transform.SetParent(XCanvas.Instance.mNodeRoot[(int)TLayerType.Popup].transform, false);
            RectTransform rect = mBlocker.transform as RectTransform;
            if (rect != null)
            {
                rect.anchorMin = Vector2.zero;
                rect.anchorMax = Vector2.one;
                rect.sizeDelta = Vector2.zero;
            }
        }
        if (!mBlocker.activeSelf)
        {
            mBlocker.SetActive(true);
            mBlocker.transform.SetAsLastSibling();
        }
    }
}
