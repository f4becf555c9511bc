using UnityEngine;
using UnityEngine.UI;
using SUIFW;

/// <summary>
/// Quick-loot list component; it has no behaviour yet.
/// </summary>
public class XQuickLoot : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {




    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Cell callback for a scroll list; it does nothing.
    /// </summary>
    public void ScrollCellIndex(int index)
    {
    }
}
