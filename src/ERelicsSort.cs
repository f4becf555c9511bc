/// <summary>
/// The option lists of the relic sort form, in the order of its lists (set in prefabs).
/// </summary>
public enum ERelicsSort
{
    SortBy,
    TARGET,
    SITUATION,
    EFFECTS
}
