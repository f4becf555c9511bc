/// <summary>
/// Notification ids of the guild, friend and battle events. The ids share one space with the
/// raw ids the screens use (11 gold, 12 gem, 13 level, 21 energy), XEventId (27-29),
/// EGameNotification (70s) and AddEventHandlerName (80s); 30, 32, 34, 42 and 50 are also posted
/// as plain numbers.
/// </summary>
public enum NotificationMsg
{
    CreateGuildSuccess = 30,
    ClanProfileNotifyToClan = 31,
    EditorGuild = 32,
    ClanOnlineNumsNotify = 33,
    // An application to join a guild was sent or cancelled.
    GuildIsApplyJoin = 34,
    NewGuildEvent = 35,
    ClanOnLeavedNotifyToClan = 36,
    ClanOnJoinedNotifyToClan = 37,
    ClanChangeTitleNotifyToClan = 38,
    ClanChangeLeaderNotifyToClan = 39,
    MemberListChangeToClan = 40,
    ProfileListChangeToClan = 41,
    OnClanChangeToNull = 42,
    GuildEventOptToItem = 43,
    REQFRIENDEVENT = 44,
    NewFriend = 45,
    DelFriend = 46,
    // Posted after a friend request is declined, too.
    ClanUpdate = 50,
    EndBattle = 60
}
