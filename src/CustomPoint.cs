/*
 * Flashes the effect for 0.8 s after InitPoint(false); InitPoint(true) just hides it.
 */
using UnityEngine;

public class CustomPoint : MonoBehaviour
{
    public GameObject mFx;


    public void InitPoint(bool speedUp)
    {
        if (speedUp)
        {
            mFx.SetActive(false);
        }
        else
        {
            mFx.SetActive(true);
            vp_Timer.In(0.8f, () =>
            {
                mFx.SetActive(false);
            });
        }
    }
}
