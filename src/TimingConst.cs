/// <summary>
/// Battle timing in seconds.
/// </summary>
public class TimingConst : ZaldeVex.MonoSingleton<TimingConst>
{
    /// <summary>
    /// These are fields rather than constants, so any of them can be changed at run time on the
    /// shared instance.
    /// </summary>
    public float KAttackInterval = 0.3f;
    public float KEnemyDeadShowPaticle = 0.5f;
    public float KEnterNextSmallCustom = 1f;
    public float KDissolutionTime = 0.5f;
    public float KFeatureEnemyTime = 0.5f;
    public float KPaticleDestroy = 1f;
}
