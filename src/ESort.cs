/// <summary>
/// The option lists of the hero sort form, in the order of its lists (set in prefabs).
/// </summary>
public enum ESort
{
    SortBy,
    Affinity,
    Type,
    EventSkill,
    CounterSkill,
    DefenderSkill
}
