/// <summary>
/// The direction of an item list sort.
/// </summary>
public enum TSortOrder
{
    EAsc,
    EDesc
}
