/// <summary>
/// The guild screen's names for the NotificationMsg ids it listens to.
/// </summary>
public static class GlobalDefineNotification
{
    /// <summary>
    /// Each name only aliases a NotificationMsg id, so a listener under the guild name gets the
    /// message sent under the id on the right.
    /// </summary>
    public const NotificationMsg GuildApplyEventOpt = NotificationMsg.GuildEventOptToItem;
    public const NotificationMsg NewGuildEvent = NotificationMsg.NewGuildEvent;
    /// <summary>
    /// As const values, these ids are copied into every caller at compile time, so changing a
    /// mapping needs those callers rebuilt.
    /// </summary>
    public const NotificationMsg GuildOtherLeave = NotificationMsg.ClanOnLeavedNotifyToClan;
    public const NotificationMsg GuildSelfLeave = NotificationMsg.OnClanChangeToNull;
    public const NotificationMsg EditorRefreshTopUIItem = NotificationMsg.EditorGuild;
    public const NotificationMsg GuildEditorTopUI = NotificationMsg.ClanProfileNotifyToClan;
    public const NotificationMsg GuildIsApplyJoin = NotificationMsg.GuildIsApplyJoin;
    public const NotificationMsg GuildApplyOtherJoin = NotificationMsg.ClanOnJoinedNotifyToClan;
    /// <summary>
    /// The guild name here and the id it maps to describe different things; go by the id.
    /// </summary>
    public const NotificationMsg GuildOtherChangeTitle = NotificationMsg.ClanOnlineNumsNotify;
    public const NotificationMsg ChangeTitle = NotificationMsg.ClanChangeTitleNotifyToClan;
    public const NotificationMsg ChangeLeader = NotificationMsg.ClanChangeLeaderNotifyToClan;
}
