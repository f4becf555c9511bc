namespace SUIFW
{
    /// <summary>
    /// The mask a popup gets under it: the first three block clicks to the forms below, Pentrate
    /// has no mask.
    /// </summary>
    public enum UIFormLucenyType
    {
        Lucency,
        Translucence,
        ImPenetrable,
        Pentrate
    }
}
