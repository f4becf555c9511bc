using UnityEngine;
using SUIFW;
using UnityEngine.UI;
using System.Timers;

/// <summary>
/// Lazily created singleton holding the music and sound effect switches, stored in PlayerPrefs.
/// </summary>
public class XSetting
{
    public static string IsMusicOff = "IsMusicOff";
    public static string IsEffectsOff = "IsEffectsOff";

    private static XSetting sIntance;

    /// <summary>
    /// -1 until the first refresh reads the stored value.
    /// </summary>
    private int mIsMusicOff = -1;//music 0 open 1 close
    private int mIsEffectsOff = -1;//SFX 0 open 1 close 

    public static XSetting Instance()
    {
        if (null == sIntance)
        {
            sIntance = new XSetting();
        }
        return sIntance;
    }

    public void Refresh()
    {
        RefreshMusic();
        RefreshSfx();
    }

    /// <summary>
    /// toggle music
    /// </summary>
    public void ToggleMusic()
    {
        // Flips 0 and 1; this relies on a refresh having loaded the stored value first, since -1
        // would become 2.
        mIsMusicOff = 1 - mIsMusicOff;
        PlayerPrefs.SetInt(IsMusicOff, mIsMusicOff);
        RefreshMusic();
    }

    /// <summary>
    /// toggle SFX
    /// </summary>
    public void ToggleSfx()
    {
        mIsEffectsOff = 1 - mIsEffectsOff;
        PlayerPrefs.SetInt(IsEffectsOff, mIsEffectsOff);
        RefreshSfx();
    }

    private void RefreshMusic()
    {
        mIsMusicOff = GetIsMusicOff();//Get the background music switch setting bit

        XSoundConst.UpdateMusicVolume();//Update music
    }

    private void RefreshSfx()
    {
        mIsEffectsOff = GetIsEffectsOff();//Get the SFX switch setting bit

        XSoundConst.UpdateSfxVolume();//Update Sound Effects
    }

    public static int GetIsMusicOff()
    {
        // Returns 0 when the key was never saved, so both switches start on.
        return PlayerPrefs.GetInt(IsMusicOff);
    }

    public static int GetIsEffectsOff()
    {
        return PlayerPrefs.GetInt(IsEffectsOff);
    }
}
