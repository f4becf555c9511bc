using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Sort a series of sub-options: Name of sort by and sort by commands
/// </summary>
public class XSortHeroesItem : MonoBehaviour
{
    public Image mIcon;
    public Text mName;
    public Button mBtn;
}
