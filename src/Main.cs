using UnityEngine;

/// <summary>
/// Boot object of the start scene: starts the application delegate, which opens the start scene.
/// </summary>
public class Main : MonoBehaviour
{
    /// <summary>
    /// Class name in ZaldeVex of the first scene.
    /// </summary>
    public static string sStartSceneName = "BoostScene";

    void Start()
    {
        new ZaldeVex.AppDelegate().ApplicationDidFinishLaunching();
    }
}
