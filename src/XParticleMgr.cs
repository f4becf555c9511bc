/*
 * Shows at most one effect per particle type under this manager, taking prefabs from the object
 * pool by type and element. Lookups fall back first to element 0 and then to a default prefab.
 * Disabling the manager returns every effect still shown to the pool.
 */
using UnityEngine;
using UnityEngine.UI;

public class XParticleMgr : MonoBehaviour
{
    public int mElementType = -1;
    /// <summary>
    /// Indexed by (int)TParticleType, so type values must lie in 0..9. A non-null slot means that
    /// type is currently shown.
    /// </summary>
    private XParticle[] mCurShowParticles = new XParticle[10]; //现在战场上的特效

    static public void PreloadFx()
    {

    }

    static public GameObject CreateFx(TParticleType particleType, int elementType, Transform parent, string prefix = "UIFx_{0}{1}")
    {
        string t = prefix;
        // For example, Prepare with element 3 first tries "UIFx_Prepare3", then "UIFx_Prepare0",
        // then "UIFx_Default". If even the default is not found, go is null and the scale
        // assignment throws.
        string path = string.Format(t, particleType.ToString(), elementType);
        var go = GameObjPool.instance.Pool("Prefabs/fx/" + path, parent);
        if (go == null)
        {
            path = string.Format(t, particleType.ToString(), 0);
            go = GameObjPool.instance.Pool("Prefabs/fx/" + path, parent);
        }

        if (go == null)
        {
            XDebug.LogErrorFormat("NotFindParticle {0} {1} prefix {2}", particleType, elementType, prefix);
            path = "UIFx_Default";
            go = GameObjPool.instance.Pool("Prefabs/fx/" + path, parent);
        }

        go.transform.localScale = Vector3.one;
        go.transform.localPosition = Vector3.zero;

        return go;
    }

    static public GameObject CreateUIBallFx(TParticleType particleType, int elementType, Transform parent)
    {
        // With this prefix, the first two tries become "UIFx_Ball_Prepare3" and
        // "UIFx_Ball_Prepare0". The last fallback stays "UIFx_Default".
        string t = "UIFx_Ball_{0}{1}";

        var go = CreateFx(particleType, elementType, parent, t);

        return go;
    }

    public void Show(TParticleType particleType, int elementType, Transform parent)
    {

        int key = (int)particleType;
        if (mCurShowParticles[key] != null)
        {
            return; // 同一种特效不允许同时显示多场
        }
        var go = CreateUIBallFx(particleType, elementType, parent);

        XParticle particle = go.MakeSureExistComponent<XParticle>();
        if ((particleType == TParticleType.Prepare) || (particleType == TParticleType.Merging) || (particleType == TParticleType.MergeFinish))
        {
            particle.mDisappeardType = XParticle.TDisappearType.EAtOnce; // 准备出招及合体消失效果播完需立即消失
        }
        mCurShowParticles[key] = particle;
        mCurShowParticles[key].OnShow();
    }

    public void Hide(TParticleType particleType, bool brokenParent = true)
    {
        int key = (int)particleType;

        if (mCurShowParticles[key] == null)
        {
            return;
        }
        // Detaching to the scene root means that later moves, deactivation or destruction of the
        // parent no longer affect the effect.
        if (brokenParent)
            mCurShowParticles[key].transform.SetParent(null);

        mCurShowParticles[key].HideAndPush(1f);
        // The slot is cleared at once, so a later Show of the same type does not wait on the old
        // effect.
        mCurShowParticles[key] = null;
    }

    void HideAll()
    {
        for (int i = 0; i < mCurShowParticles.Length; i++)
        {
            if (mCurShowParticles[i] != null)
            {
                // Unlike Hide, this pushes effects straight back to the pool, without unparenting
                // them or calling HideAndPush.
                GameObjPool.instance.Push(mCurShowParticles[i].gameObject);
                mCurShowParticles[i] = null;
            }
        }
    }

    void OnDisable()
    {

        HideAll();
        return;
    }

}
