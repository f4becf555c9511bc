namespace ZaldeVex
{
    /// <summary>
    /// Text languages; the value is what PlayerPrefs "Language" stores.
    /// </summary>
    public enum TLanguageIndex
    {
        ZhCn = 0,
        En = 1
    }
}
