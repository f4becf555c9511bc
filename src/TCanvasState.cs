/// <summary>
/// XCanvas's states; the value indexes XCanvas.KStateName.
/// </summary>
public enum TCanvasState
{
    None,
    Loading,
    Main,
    Battle
}
