using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Sort a series of sub-options: sub-options for sorting by name
/// </summary>
public class XSortHeroesChildItem : MonoBehaviour
{
    public Image mIcon;
    public Text mName;
    public Button mBtn;
}
