namespace SUIFW
{
    /// <summary>
    /// The XCanvas layer a form lives in.
    /// </summary>
    public enum UIFormType
    {
        Normal,
        Fixed,
        PopUp
    }
}
