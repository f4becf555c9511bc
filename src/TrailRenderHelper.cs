/*
 * Zeroes the trail's lifetime on enable, then restores mTime after 0.05 seconds. Any points
 * recorded in that short window disappear at once.
 */
using System.Collections;
using UnityEngine;

[RequireComponent(typeof(TrailRenderer))]
public class TrailRenderHelper : MonoBehaviour
{
    public TrailRenderer mTrail;
    public float         mTime;

    private void Awake()
    {
        if (null == mTrail)
        {
            XDebug.LogError("mTrail is null");
            return;
        }
        // mTime is the lifetime that gets restored later, so the inspector value is not
        // overwritten here.
        mTrail.time = 0f;
    }

    private void OnEnable()
    {
        if (null == mTrail)
        {
            XDebug.LogError("mTrail is null");
            return;
        }
        mTrail.time = 0f;
        StartCoroutine(ResetTrails());
    }

    private void OnDisable()
    {
        if (null == mTrail)
        {
            return;
        }
    }

    IEnumerator ResetTrails()
    {
        if (null == mTrail)
        {
            yield break;
        }

        XDebug.Log("ResetTrails");

        // The lifetime stays at zero for 0.05 seconds before mTime is restored.
        yield return new WaitForSeconds(0.05f);

        mTrail.time = mTime;
        yield return new WaitForEndOfFrame();
    }
}
