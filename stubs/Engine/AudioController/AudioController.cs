// Stand-in for AudioController of ClockStone's Audio Toolkit: the calls the scripts make, with
// no sound. It may sit on a prefab (Boost/AudioController) as a component.
using UnityEngine;
public class AudioController : MonoBehaviour
{
    public static void Play(string audioID) { }
    public static void PlayMusic(string audioID) { }
    public static void StopMusic() { }
    public static void SetCategoryVolume(string name, float volume) { }
}
