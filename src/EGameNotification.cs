/// <summary>
/// Notification ids of the battle flow.
/// </summary>
public enum EGameNotification
{
    onChangeWaveNums = 70,
    onBattleUnitsReady = 71
}
