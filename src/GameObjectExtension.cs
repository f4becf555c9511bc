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
        for (Transform t = go.transform; t != null; t = t.parent)
        {
            T component = t.GetComponent<T>();
            if (component != null)
            {
                return component;
            }
        }
        return null;
    }
}
