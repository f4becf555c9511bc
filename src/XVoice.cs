/*
 * Reads the saved music and effects mute flags from PlayerPrefs; a key that was never written
 * reads as 0.
 */
using UnityEngine;

/// <summary>
/// 静音静效
/// </summary>
public class XVoice : MonoBehaviour
{
    public static string IsMusicOff = "IsMusicOff"; //静音
    public static string IsEffectsOff = "IsEffectsOff"; //静效

    public static int GetIsMusicOff()
    {
        return PlayerPrefs.GetInt(IsMusicOff);
    }

    public static int GetIsEffectsOff()
    {
        return PlayerPrefs.GetInt(IsEffectsOff);
    }
}
