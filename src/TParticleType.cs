/// <summary>
/// Battle effects; the names are part of the effect prefab names, and XParticleMgr keeps one
/// effect of each (at most 10).
/// </summary>
public enum TParticleType
{
    Prepare,
    Merging,
    MergeFinish,
    Ready,
    StartMerging,
    Energy,
    CardFillPower,
    SkillBall,
    NbAppear,
    Bullet
}
