/*
 * Measures the real canvas size by stretching a helper RectTransform over the object named
 * "Canvas", and compares it with the CanvasScaler reference resolution to get width and height
 * ratios. The helper rect and ratios are created once and cached in static fields. Every public
 * entry point calls Init first, so the helper exists before its rect is read. The other methods
 * resize a given RectTransform's sizeDelta from these ratios or from the helper's full width and
 * height.
 */
using UnityEngine;
using UnityEngine.UI;

public class AdaptiveUtil{
	private static float mCanvasH = 0;
	private static float mCanvasW = 0;
	private static float mNeedScaleW = 0;
	private static float mNeedScaleH = 0;

    //更具屏幕给一个矩形框选办法
    private static RectTransform mAdaptiveRect = null;

    //相较于设计分辨率的宽高比
    public static float NeedScaleW
    {
        get
        {
            Init();
            return mNeedScaleW;
        }
    }

    public static float NeedScaleH
    {
        get
        {
            Init();
            return mNeedScaleH;
        }
    }

    public static void CreatorAdaptiveRect()
    {
        var newGo = new GameObject();
        mAdaptiveRect = newGo.AddComponent<RectTransform>();
        var canvasGo = GameObject.Find("Canvas");
        var cs = canvasGo.GetComponent<CanvasScaler>();
        mCanvasW = cs.referenceResolution.x;
        mCanvasH = cs.referenceResolution.y;
        newGo.transform.SetParent(canvasGo.transform);
        mAdaptiveRect.anchorMin = Vector2.zero;
        mAdaptiveRect.anchorMax = Vector2.one;
        mAdaptiveRect.pivot = Vector2.one * 0.5f;
        mAdaptiveRect.offsetMax = Vector2.zero;
        mAdaptiveRect.offsetMin = Vector2.zero;

        // Ratios are computed once, right after the helper is stretched. For example, a 640x1136
        // reference and a 720-wide measured rect give NeedScaleW = 1.125.
        mNeedScaleW = mAdaptiveRect.rect.width / mCanvasW;
        mNeedScaleH = mAdaptiveRect.rect.height / mCanvasH;
    }

    public static void Adaptive(float onePxUnit, RectTransform needAdaptiveRect)
    {
        Init();
        // Half the measured height over 960, capped at 1, so the target is only ever shrunk. A
        // height of 1600 gives 0.833, while 2000 gives 1.04, which is clamped to 1.
        var newScaleF = mAdaptiveRect.rect.height * 0.5f / 960f;
        if (newScaleF >= 1)
        {
            newScaleF = 1f;
        }

        needAdaptiveRect.localScale = Vector3.one * newScaleF;

        // The offset grows as the scale shrinks. Scale 0.833 with onePxUnit 120 gives an offset of
        // 20.
        var newOffsetY = (1f - newScaleF) * onePxUnit;

        // At full scale the offset is zero and offsetMin is left as it was.
        if (newOffsetY == 0)
        {
            return;
        }

        needAdaptiveRect.offsetMin = new Vector2(0f, newOffsetY);
    }

    private static void Init()
    {
        // Unity's overloaded null check also treats a destroyed helper as null, so the helper is
        // rebuilt in that case.
        if (mAdaptiveRect == null)
        {
            CreatorAdaptiveRect();
        }
    }

    //宽度适配，长宽根据比例缩放后再加上修正
    public static void AdaptiveW(RectTransform needAdaptiveUI)
    {
        Init();
        // The width is scaled by the height ratio, and the height takes the full measured canvas
        // height.
        needAdaptiveUI.sizeDelta = new Vector2(needAdaptiveUI.sizeDelta.x * mNeedScaleH, mAdaptiveRect.rect.height);
    }
    //高度适配
    public static void AdaptiveH(RectTransform needAdaptiveUI)
    {
        Init();
        needAdaptiveUI.sizeDelta = new Vector2(mAdaptiveRect.rect.width, needAdaptiveUI.sizeDelta.y * mNeedScaleW);
    }

    //保持宽度不变
    public static void KeepW(RectTransform needAdaptiveUI)
    {
        Init();
        needAdaptiveUI.sizeDelta = new Vector2(needAdaptiveUI.sizeDelta.x, mAdaptiveRect.rect.height);
    }

    //保持高度不变
    public static void KeepH(RectTransform needAdaptiveUI)
    {
        Init();
        needAdaptiveUI.sizeDelta = new Vector2(mAdaptiveRect.rect.width, needAdaptiveUI.sizeDelta.y);
    }

    public static void AdaptiveWH(RectTransform needAdaptiveUI)
    {
        Init();
        // Each axis is multiplied by the other axis's ratio: x by the height ratio and y by the
        // width ratio.
        needAdaptiveUI.sizeDelta = new Vector2(needAdaptiveUI.sizeDelta.x * mNeedScaleH, needAdaptiveUI.sizeDelta.y * mNeedScaleW);
    }

}
