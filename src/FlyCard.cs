/*
 * Spawns a pooled card-appear effect at ground level when an animation ends, then returns it to
 * the pool after a set delay.
 */
using UnityEngine;
using DG.Tweening;
using ZaldeVex;
using UnityEngine.UI;


public class FlyCard : MonoBehaviour
{
    public void InitItem(int elementType, int number)
    {

    }

    public void AnimationEnd()
    {
        var pos = transform.position;
        pos.y = 0;
        pos.z += 0.5f;
        var fx = GameObjPool.instance.Pool("Prefabs/fx/Fx_CardAppear", pos);

        // Pushing the effect back instead of destroying it lets the pool reuse it.
        vp_Timer.In(TimingConst.instance.KPaticleDestroy, () =>
        {
            GameObjPool.instance.Push(fx);
        });
    }

}
