/// <summary>
/// Controls a pooled effect object through its child particle systems. In EFade mode, hiding only
/// stops emission so live particles can finish, and HideAndPush returns the object to the pool
/// after a delay (1 second by default), skipping the push if FightManager is gone. In EAtOnce mode
/// the object goes back to the pool at once. OnEnable turns emission back on, so an object taken
/// out of the pool shows again.
/// </summary>
public class XParticle : UnityEngine.MonoBehaviour {


    public enum TDisappearType
    {
        EAtOnce,
        EFade,
    }

    public TDisappearType mDisappeardType = TDisappearType.EFade;
    
    UnityEngine.ParticleSystem[] mSystems;

    private void Awake()
    {
        // The systems are gathered once; any added later are not toggled.
        this.mSystems = this.GetComponentsInChildren<UnityEngine.ParticleSystem>();
    }

    private void OnEnable()
    {
        OnShow();
    }

    //显示
    public void OnShow()
    {
        if(this.mDisappeardType == TDisappearType.EFade)
        {

            for (int i = 0; i < mSystems.Length; ++i) {
                var s = mSystems[i];
                var em = s.emission;
                em.enabled = true;
            }
        }
    }

    //隐藏
    public void Hide()
    {
        if (this.mDisappeardType == TDisappearType.EFade)
        {
            for (int i = 0; i < mSystems.Length; ++i)
            {
                var s = mSystems[i];
                var em = s.emission;
                em.enabled = false;
            }
        }
    }

    public void HideAndPush(float delay = 1.0f)
    {
        if (this.mDisappeardType == TDisappearType.EFade)
        {
            Hide();
            vp_Timer.In(delay, () => {
                if (FightManager.sInstance == null)
                {
                    return;
                }
                GameObjPool.instance.Push(this.gameObject);
            },null);        
        }
        else
        {
            GameObjPool.instance.Push(this.gameObject);
        }          
    }


}
