using UnityEngine;

/// <summary>
/// GameObject helpers.
/// </summary>
public static class GameObjectExtension
{
    public static T MakeSureExistComponent<T>(this GameObject go) where T : Component
    {
        T component = go.GetComponent<T>();
        if (component == null)
        {
            component = go.AddComponent<T>();
        }
        return component;
    }

    public static void SetVisible(this GameObject go, bool visible)
    {
        if (go.activeSelf != visible)
        {
            go.SetActive(visible);
        }
    }

    /// <summary>
    /// The first T on the object or, going up, on one of its parents.
    /// </summary>
    public static T GetFirstComponentInAllParent<T>(this GameObject go) where T : Component
    {
        return go.GetComponentInParent<T>(true);
    }
}
