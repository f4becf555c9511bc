/// <summary>
/// Notification ids of the campaign activity screens.
/// </summary>
public enum AddEventHandlerName
{
    // Carries EventChangeEnergy.
    SetEnergy = 80,
    // Carries RefreshCustomHideMask.
    HideMask = 81
}
