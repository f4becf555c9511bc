/// <summary>
/// Notification ids; 28 and 29 are also listened to as plain numbers.
/// </summary>
public enum XEventId
{
    XEventId_IAPInitialized = 27,
    XEventId_ProfilePersonalInformationUpdateCountryByID = 28,
    XEventId_CreateGuildSelctTag = 29
}
