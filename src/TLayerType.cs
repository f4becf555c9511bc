/// <summary>
/// XCanvas's layers; the value indexes XCanvas.mNodeRoot.
/// </summary>
public enum TLayerType
{
    Normal,
    Fixed,
    Popup
}
