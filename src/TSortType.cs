/// <summary>
/// The sort key of an item list.
/// </summary>
public enum TSortType
{
    Power
}
