/// <summary>
/// Battle timings and the element texts. The effect delays are fields of the singleton so a
/// scene can tune them; the rest are fixed.
/// </summary>
public class XGameConst : ZaldeVex.MonoSingleton<XGameConst>
{
    const int KRecoveryElement = 5;

    public float KOnElementMergeDelay = 0.3f;
    public float EnergyFlyDelay = 0.3f;
    public float ShowCardFillPowerDelay = 0.6f;
    // The merge slide takes 0.81 s; the finish effect shows near its end.
    public float MergeFininiEffectShowDelay = 0.6f;
    public float LockHideDelay = 0.8f;
    public float MergeFininiEffectHideDelay = 1.2f;

    /// <summary>
    /// The time left for more moves after the first move of a turn.
    /// </summary>
    public static float KOptLockLongCD() { return 3f; }

    /// <summary>
    /// The time left for more moves after a later move.
    /// </summary>
    public static float KOptLockShortCD() { return 1.5f; }

    /// <summary>
    /// A gap between moves longer than this also shortens the time to KOptLockShortCD.
    /// </summary>
    public static float KOptLockShorttenTime() { return 1f; }

    /// <summary>
    /// Idle time before a possible move is hinted.
    /// </summary>
    public static float KIndicatorInterval() { return 5f; }

    /// <summary>
    /// The highest power-ball level.
    /// </summary>
    public static int KMergeMaxLevel() { return 4; }

    public static string GetElementName(int element)
    {
        string name = ElementName(element);
        return ZaldeVex.Translator.Get(name, name);
    }

    public static string GetElementAffinityName(int element)
    {
        string name = ElementName(element);
        return ZaldeVex.Translator.Get(name + "_AFFINITY", name + " AFFINITY");
    }

    public static string GetElementAffinityDesc(int element)
    {
        string name = ElementName(element);
        string def = element == KRecoveryElement ? "Matching RCV gems recovers HP." : string.Format("Matching {0} gems powers {0} heroes.", name);
        return ZaldeVex.Translator.Get(name + "_AFFINITY_DES", def);
    }

    // FIRE, EARTH, WATER, LIGHT, DARK, RCV; empty for any other value.
    static string ElementName(int element)
    {
        string[] names = ZaldeVex.XMainGeneralMethod.mArrElementName;
        return element >= 0 && element < names.Length ? names[element] : string.Empty;
    }
}
