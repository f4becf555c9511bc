using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// Shared UI effects: the toast tip and the popup open tween.
/// </summary>
public static class AnimationEffect
{
    const float KTipsTime = 2f;

    /// <summary>
    /// Shows text as a toast on the popup layer for a while, then calls cb. The text is logged
    /// too.
    /// </summary>
    public static void ShowTips(string text, Action cb = null)
    {
        Debug.Log("Tips: " + text);
        XCanvas canvas = XCanvas.Instance;
        if (canvas == null)
        {
            if (cb != null)
            {
                cb();
            }
            return;
        }
        Transform parent = canvas.GetPopupStateNode();
        GameObject go = new GameObject("Tips");
        go.transform.SetParent(parent != null ? parent : canvas.transform, false);
        go.AddComponent<Text>().text = text;
        // The canvas lives through scene changes, so the tip always goes away.
        canvas.StartCoroutine(HideTips(go, cb));
    }

    static IEnumerator HideTips(GameObject go, Action cb)
    {
        yield return new WaitForSeconds(KTipsTime);
        if (go != null)
        {
            UnityEngine.Object.Destroy(go);
        }
        if (cb != null)
        {
            cb();
        }
    }

    /// <summary>
    /// The popup open tween: the panel grows from 80% to full size.
    /// </summary>
    public static void AnimationOpenPanelOne(Transform panel)
    {
        panel.localScale = Vector3.one * 0.8f;
        panel.DOScale(1f, 0.2f).SetEase(Ease.OutQuad);
    }
}
