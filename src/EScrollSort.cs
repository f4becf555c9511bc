/// <summary>
/// The option lists of the scroll sort form, in the order of its lists (set in prefabs).
/// </summary>
public enum EScrollSort
{
    SortBy,
    TARGET,
    SITUATION,
    EFFECTS
}
