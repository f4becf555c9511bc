/// <summary>
/// Static dirty flags that all start true. SetDirtyByType raises one flag by item type: heroes set
/// the team flag, gear and scrolls the gear flag, and catalysts and loot the inventory flag. Other
/// types change nothing.
/// </summary>
public static class DataDirty
{
    public static bool TeamDirgy = true;
    public static bool GearDirty = true;
    public static bool InventoryDirty = true;
    public static bool CodexDirgy = true;

    public static void SetDirtyByType(Msg.TItemType t)
    {
        switch (t)
        {
            case Msg.TItemType.Ehero:
                TeamDirgy = true;
                break;
            case Msg.TItemType.Egear:
            case Msg.TItemType.Escrolls:
                GearDirty = true;
                break;
            case Msg.TItemType.Ecatalyst:
            case Msg.TItemType.Eloot:
                InventoryDirty = true;
                break;
            default:
                break;
        }
    }
}
