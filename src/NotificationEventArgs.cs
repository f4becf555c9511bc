using System;

/// <summary>
/// A guild tag was chosen (XEventId_CreateGuildSelctTag).
/// </summary>
public class SelectGuildTag : EventArgs
{
    public int mGuildTagSpritesID;
}

/// <summary>
/// A country was chosen (XEventId_ProfilePersonalInformationUpdateCountryByID).
/// </summary>
public class SelectCountry : EventArgs
{
    public int selectCountryID;
}

/// <summary>
/// The join application of player playID was answered (GlobalDefineNotification.GuildApplyEventOpt).
/// </summary>
public class GuildApplyEventOpt : EventArgs
{
    public long playID;
}

/// <summary>
/// A new guild event; isMore when more events follow in the same batch.
/// </summary>
public class NewGuildEvent : EventArgs
{
    public Msg.ClanEvent newEvent;
    public bool isMore;
}

/// <summary>
/// Another member left the guild.
/// </summary>
public class GuildOtherLeave : EventArgs
{
    public long destID;
}

/// <summary>
/// A player joined the guild.
/// </summary>
public class GuildApplyOtherJoin : EventArgs
{
    public Msg.RoleBriefInfo roleBriefInfo;
}

/// <summary>
/// An energy changed (AddEventHandlerName.SetEnergy); itemType is its Msg.TItemType value.
/// </summary>
public class EventChangeEnergy : EventArgs
{
    public int itemType;
}

/// <summary>
/// The stage at index was cleared (AddEventHandlerName.HideMask).
/// </summary>
public class RefreshCustomHideMask : EventArgs
{
    public int index;
}
