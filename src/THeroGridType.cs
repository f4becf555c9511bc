/// <summary>
/// What a friend's hero grid is shown for.
/// </summary>
public enum THeroGridType
{
    EFriend,
    EAssistFighting
}
