/*
 * Builds the option rows for one sort category when it awakes. It creates as many rows as that
 * category has labels and wires each row to report its index to the sort form and close the list.
 * It then asks the sort form to fill in the labels and icons. It depends on
 * XSortHeroes.sXSortHeroes already being set.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Sort a series of sub-options: content of the ScrollRect
/// </summary>
public class XSortHeroesScrollRect : MonoBehaviour
{
    public ESort mESort;
    public Transform mContent;
    public List<XSortHeroesChildItem> mListChildItem = new List<XSortHeroesChildItem>();

    private void Awake()
    {
        DataAssignment();
        AddEvent();
        XSortHeroes.sXSortHeroes.RefreshChildInterface(mESort, mListChildItem);
    }

    private void DataAssignment()
    {
        int length = 0;
        switch (mESort)
        {
            case ESort.SortBy:
                // The counts equal the label array lengths in XSortHeroes, such as 9 for the
                // sort-by options. An unhandled category creates no rows.
                length = 9;
                break;
            case ESort.Affinity:
                length = 6;
                break;
            case ESort.Type:
                length = 15;
                break;
            case ESort.EventSkill:
                length = 7;
                break;
            case ESort.CounterSkill:
                length = 13;
                break;
            case ESort.DefenderSkill:
                length = 11;
                break;
        }

        for (int i = 0; i < length; i++)
        {
            // New rows are added after any rows already in the serialized list, and
            // RefreshChildInterface fills them by position.
            GameObject go = Instantiate(Resources.Load("Prefabs/Main/sortHeroesitem") as GameObject, mContent);
            mListChildItem.Add(go.GetComponent<XSortHeroesChildItem>());
        }
    }

    private void AddEvent()
    {
        for (int i = 0; i < mListChildItem.Count; i++)
        {
            // A per-iteration copy, so each row's click passes its own index and not the final
            // loop value.
            var iIndex = i;

            mListChildItem[iIndex].mBtn.onClick.AddListener(() =>
            {
                // The choice is recorded against the category whose list is open, and then the
                // view returns to the main panel. Closing does not clear the open index.
                XSortHeroes.sXSortHeroes.RefreshInterfaceInfo(iIndex);
                XSortHeroes.sXSortHeroes.EventCloseScrollRect();
            });
        }
    }
}
