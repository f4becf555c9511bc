using UnityEngine;

/// <summary>
/// Where the game writes downloaded resources.
/// </summary>
public static class ResourcePath
{
    public static string ReadWritePath
    {
        get { return Application.persistentDataPath + "/"; }
    }
}
