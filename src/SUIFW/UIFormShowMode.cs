namespace SUIFW
{
    /// <summary>
    /// How UIManager shows a form.
    /// </summary>
    public enum UIFormShowMode
    {
        // Shown beside the forms already open.
        Normal,
        // A popup stack: the forms below stay open behind the mask, and closing the top brings the
        // mask back under the next one.
        ReverseChange,
        // Hides every other open form until it closes.
        HideOther
    }
}
