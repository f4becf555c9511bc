/*
 * Builds one list panel of the scroll sort form. On wake it creates 4, 2, 3 or 3 prefab entries
 * for its EScrollSort category under mContent, matching the option arrays in XSortScrolls. It
 * wires each entry to report its position to XSortScrolls and close the panel, and then asks
 * XSortScrolls to label the entries.
 */
using ZaldeVex;
using System.Collections.Generic;
using UnityEngine;

public class XSortScrollsScrollRect : MonoBehaviour
{
    public EScrollSort mESort;
    public Transform mContent;
    public List<XSortHeroesChildItem> mListChildItem = new List<XSortHeroesChildItem>();

    void Awake()
    {
        // Entries must exist before AddEvent and RefreshChildInterface iterate mListChildItem.
        DataAssignment();
        AddEvent();
        XSortScrolls.sXSortScrolls.RefreshChildInterface(mESort, mListChildItem);
    }

    // 根据类型 构造不同的子物体
    void DataAssignment()
    {
        // Stays 0 for a category not listed below, leaving the panel empty.
        int num = 0;

        switch (mESort)
        {
            case EScrollSort.SortBy:
                {
                    num = 4;
                    break;
                }
            case EScrollSort.TARGET:
                {
                    num = 2;
                    break;
                }
            case EScrollSort.SITUATION:
                {
                    num = 3;
                    break;
                }
            case EScrollSort.EFFECTS:
                {
                    num = 3;
                    break;
                }
        }

        for (int i = 0; i < num; i++)
        {
            var item = Instantiate(Resources.Load("Prefabs/Main/sortHeroesitem")
                  as GameObject, mContent);

            mListChildItem.Add(item.GetComponent<XSortHeroesChildItem>());
        }
    }



    void AddEvent()
    {

        for (int i = 0; i < mListChildItem.Count; i++)
        {
            int index = i;
            // The entry's position doubles as the option index in the matching XSortScrolls array;
            // the pick is recorded before the panel is hidden.
            mListChildItem[index].mBtn.onClick.AddListener(() =>
            {

                XSortScrolls.sXSortScrolls.RefreshInterfaceInfo(index);
                XSortScrolls.sXSortScrolls.EventCloseScrollRect();

            });
        }
    }
}
