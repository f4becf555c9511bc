/// <summary>
/// DialogUIForm's actions, passed to it by name.
/// </summary>
public enum TDialogType
{
    EApplyJoinClan,
    ESelfLeaveClan,
    EChangeClanTittle,
    EKick,
    EChangeLeader
}
