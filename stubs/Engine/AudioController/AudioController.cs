// Stand-in for AudioController of ClockStone's Audio Toolkit: the calls the scripts make, with
// no sound. It may sit on a prefab (Boost/AudioController) as a component.
using System.Collections.Generic;
using UnityEngine;

public class AudioController : MonoBehaviour
{
    static readonly Dictionary<string, float> sCategoryVolumes = new Dictionary<string, float>();
    static float sGlobalVolume = 1f;

    public static bool musicEnabled { get; set; } = true;
    public static bool soundMuted { get; set; }

    public static void Play(string audioID) { }
    public static void PlayMusic(string audioID) { }
    public static void StopMusic() { }
    public static void StopMusic(float fadeOut) { }
    public static void Stop(string audioID) { }
    public static void StopAll() { }
    public static void SetCategoryVolume(string name, float volume) => sCategoryVolumes[name] = volume;
    public static float GetCategoryVolume(string name) => sCategoryVolumes.TryGetValue(name, out var v) ? v : 1f;
    public static void SetGlobalVolume(float volume) => sGlobalVolume = volume;
    public static float GetGlobalVolume() => sGlobalVolume;
}
