/// <summary>
/// What one merged group yields: its size, whether a power gem was in it (attack all enemies) and
/// the combo it adds.
/// </summary>
public class MergeComboInfo
{
    public int mergeCount;
    public bool aoe;
    public int comboCount;
}
