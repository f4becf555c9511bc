/// <summary>
/// Music and sound effects through the audio controller, following the player's switches.
/// </summary>
public static class XSoundConst
{
    public const string KMusicCategory = "Music";
    public const string KSfxCategory = "SFX";

    public static void PlayMusic(string name)
    {
        AudioController.PlayMusic(name);
    }

    public static void UpdateMusicVolume()
    {
        AudioController.SetCategoryVolume(KMusicCategory, XSetting.GetIsMusicOff() == 0 ? 1f : 0f);
    }

    public static void UpdateSfxVolume()
    {
        AudioController.SetCategoryVolume(KSfxCategory, XSetting.GetIsEffectsOff() == 0 ? 1f : 0f);
    }
}
