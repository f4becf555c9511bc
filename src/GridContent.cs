/// <summary>
/// Shows the sprite and particle effects for one board cell's content, reading its type and level
/// from the OneGrid in mParent. Awake gives each instance a number from a shared static counter and
/// builds a child object that holds an XParticleMgr. After that, every effect method only asks that
/// manager to show or hide one particle kind at this transform. RefreshImg reads mParent, so
/// mParent must be set before it runs.
/// </summary>
public class GridContent : UnityEngine.MonoBehaviour {
    static int sIndex = 0;
    private int mIndex = 0;
    public Images mImg;
    public Spine.Unity.SkeletonGraphic mHintEffect;
    public UnityEngine.GameObject mPredictMatchEffect;
    public UnityEngine.GameObject mLockEffect;
    public XParticleMgr mXParticleMgr;
    public OneGrid mParent;

    private void Awake()
    {
        // sIndex is shared by all instances, so mIndex counts them in the order they wake (the
        // third one gets 2). It is used only in the log below.
        mIndex = sIndex++;

        mImg = GetComponent<Images>();

        var goParticle = new UnityEngine.GameObject("XParticleGo");
        goParticle.transform.SetParent(transform);
        goParticle.transform.localPosition = UnityEngine.Vector3.zero;
        mXParticleMgr = goParticle.MakeSureExistComponent<XParticleMgr>();
    }

    public void RefreshImg()
    {
        var resName = XGameConfig.GetResName(mParent.Type, mParent.Level);
        mImg.sprite = ZaldeVex.MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/BattleUI", resName);
    }

    /// <summary>
    /// 预选氛围
    /// </summary>
    public void PlayPredictMatchEffect(bool canBeMatched)
    {
        XDebug.LogWarningFormat("PlayPredictMatchEffect {0} {1} {2} {3}", mParent.mGridXY, this, this.mIndex, canBeMatched);

        // Showing or hiding the Ready effect follows the flag, and the effect takes the owning
        // cell's current type.
        if (canBeMatched)
        {            
            mXParticleMgr.Show(TParticleType.Ready, mParent.Type, transform);
        }
        else
        {
            mXParticleMgr.Hide(TParticleType.Ready);
        }
    }

    /// <summary>
    /// 合成效果
    /// </summary>
    public void PlayMergeFininiEffect(bool flag, int type)
    {
        if (flag)
        {
            mXParticleMgr.Show(TParticleType.MergeFinish, type, transform);
        }
        else
        {
            mXParticleMgr.Hide(TParticleType.MergeFinish);
        }
    }

    /// <summary>
    /// 锁定效果
    /// </summary>
    public void PlayLockEffect(bool flag, int type)
    {
        if (flag)
        {
            mXParticleMgr.Show(TParticleType.StartMerging, type, transform);
            mXParticleMgr.Show(TParticleType.Merging, type, transform);

            // StartMerging is a one-off burst cleared after 0.8 seconds, while Merging stays on.
            // Turning the lock off hides only Merging, and the type argument is then unused.
            vp_Timer.In(0.8f, () => {
                mXParticleMgr.Hide(TParticleType.StartMerging);
            }, null);

        }
        else
        {
            mXParticleMgr.Hide(TParticleType.Merging);
        }
    }

}
