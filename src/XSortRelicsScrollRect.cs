/*
 * Builds one list panel of the relic sort form. On wake it creates one prefab entry per option of
 * its category under mContent. Each entry gets a click that records the pick on XSortRelics and
 * returns to the main panel, and then XSortRelics labels all entries. The counts 4, 2, 3 and 3
 * match the option arrays in XSortRelics.
 */
using ZaldeVex;
using System.Collections.Generic;
using UnityEngine;

public class XSortRelicsScrollRect : MonoBehaviour
{
    public ERelicsSort mESort;
    public Transform mContent;
    public List<XSortHeroesChildItem> mListChildItem = new List<XSortHeroesChildItem>();

    void Awake()
    {
        // DataAssignment must run first, since AddEvent and RefreshChildInterface both walk
        // mListChildItem.
        DataAssignment();
        AddEvent();
        XSortRelics.sXSortRelics.RefreshChildInterface(mESort, mListChildItem);
    }


    // 根据类型 构造不同的子物体
    void DataAssignment() {
        // An mESort value not listed below leaves num at 0, so no entries are built.
        int num = 0;

        switch (mESort)
        {
            case ERelicsSort.SortBy:
                {
                    num = 4;
                    break;
                }
            case ERelicsSort.TARGET:
                {
                    num = 2;
                    break;
                }
            case ERelicsSort.SITUATION:
                {
                    num = 3;
                    break;
                }
            case ERelicsSort.EFFECTS:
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



    void AddEvent() {

        for (int i = 0; i < mListChildItem.Count; i++)
        {
            int index = i;
            // index is the entry's position, which is also the option index in the matching
            // XSortRelics array.
            mListChildItem[index].mBtn.onClick.AddListener(() =>
            {

                XSortRelics.sXSortRelics.RefreshInterfaceInfo(index);
                XSortRelics.sXSortRelics.EventCloseScrollRect();

            });
        }
    }
}
