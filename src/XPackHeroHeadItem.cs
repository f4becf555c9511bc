/*
 * Shows one entry of a pack's small preview row. The icon comes from the helper matching the
 * static item type, with "_head" appended to a hero's ResName and "_card" to every other type's.
 * The text shows the item's maximum star count. Refresh takes a static item id and can be called
 * again to reuse the same head for another item.
 */
using ZaldeVex;
using Msg;
using UnityEngine;
using UnityEngine.UI;

public class XPackHeroHeadItem : MonoBehaviour
{
    public Image mIcon;
    public Text mLow;
    public Text mHigh;
    public GameObject mStar;
    string[] mArrPath = { "Main/Image/heroHead/", "Main/Image/Relics/", "Main/Image/catalysts/", "Main/Image/loot/" };

    public void Refresh(int id)
    {
        Config.item.Types.Record tempItem = MonoSingleton<XRole>.instance._GetStaticItem(id);
        string des = null;
        // For example, a hero whose ResName is "x" looks up "x_head", and a gear item with the
        // same ResName looks up "x_card".
        if (tempItem.ItemType == 0)
        {
            des = "_head";
        }
        else
        {
            des = "_card";
        }
        switch (tempItem.ItemType)
        {
            case 0:
                {
                    mIcon.sprite = XMainGeneralMethod.GetHeroHead(tempItem.ResName + des);
                }
                break;
            case 1:
                {
                    mIcon.sprite = XMainGeneralMethod.GetRelics(tempItem.ResName + des);
                }
                break;
            case 2:
                {
                    mIcon.sprite = XMainGeneralMethod.GetCatalysts(tempItem.ResName + des);
                }
                break;
            case 3:
                {
                    mIcon.sprite = XMainGeneralMethod.GetLoot(tempItem.ResName + des);
                }
                break;
        }
        bool isLack = false;
        if (!isLack)
        {
            mStar.SetActive(false);
            mHigh.gameObject.SetActive(false);
            // Only the max-star number is visible in this branch, with the star marker and high
            // text hidden.
            mLow.text = tempItem.MaxStar.ToString();
        }
        else
        {
            mStar.SetActive(true);
            mHigh.gameObject.SetActive(true);
            mHigh.text = "-";
        }
    }
}
