/*
 * Fills one material slot of a crafting view from config and inventory, shows owned/needed counts
 * and opens a synthesis form on click.
 */
using UnityEngine;
using UnityEngine.UI;
using Msg;
using SUIFW;
using ZaldeVex;
using Config;

/// <summary>
/// 合成方面的物体
/// </summary>
public class XForgeItem : MonoBehaviour
{
    Item mItem;
    public Image mBg;
    public Image mIcon;
    public Text mOwnNum;
    public Text mNeedNum;
    public GameObject mStar;
    public Button mBtn;

    #region OnCraft合成遗物界面使用
    public void RefreshInterfaceInfo(int id, int _needNum)
    {
        mItem = XRole.instance.GetItemAnyway(TItemType.Ecatalyst, id);
        // The config record is looked up by the item's StaticId, not by the id argument.
        item.Types.Record record = CfgMgr.GetRecordById(CfgMgr.GetTable<item>(), mItem.StaticId);
        mIcon.sprite = XMainGeneralMethod.GetCatalysts(record.ResName + "_card");
        int ownNum;
        int needNum = _needNum;
        // ItemType 1 is handled as gear. The star is shown, mNeedNum shows the record's star
        // level, and the owned count comes from gear inventory. Otherwise the count comes from
        // catalyst inventory.
        if (record.ItemType == 1)
        {
            mStar.SetActive(true);
            mNeedNum.text = record.CurStar.ToString();
            ownNum = XRole.instance.GetItemAnyway(TItemType.Egear, id).Nums;
            mOwnNum.text = ownNum.ToString() + "/" + needNum.ToString();
        }
        else
        {
            mStar.SetActive(false);
            mNeedNum.text = needNum.ToString();
            ownNum = XRole.instance.GetItemAnyway(TItemType.Ecatalyst, id).Nums;
            mOwnNum.text = ownNum.ToString() + "/" + needNum.ToString();
        }
        // For example, owning 2 with 3 needed turns the text red and clears
        // XRelicDetails.mIfCanCraft. This method never sets that flag back to true.
        if (ownNum >= needNum)
            mOwnNum.color = Color.green;
        else
        {
            XRelicDetails.sXRelicDetails.mIfCanCraft = false;
            mOwnNum.color = Color.red;
        }
        // Clearing first keeps handlers from stacking when a reused slot is refreshed.
        mBtn.onClick.RemoveAllListeners();
        mBtn.onClick.AddListener(() =>
        {
            XCatelystSynthesis item = (UIManager.GetInstance().ShowUIForms(BaseUIForm.UIFormNameForMultiObj("XCatelystSynthesis")) as XCatelystSynthesis);
            item.RefreshInterfaceInfo(mItem, false);
            // Each opened form is recorded in XTeams.mListXCatelystSynthesis.
            XTeams.sXTeams.mListXCatelystSynthesis.Add(item);
        });
    }
    #endregion
    #region 材料Free用
    /// <summary>
    /// Shows a fixed, already-satisfied slot with only a sprite and a star count.
    /// </summary>
    public void RefreshInterfaceInfo(Sprite sprite, int curStarNum)
    {
        mIcon.sprite = sprite;
        mOwnNum.text = "1/1";
        mOwnNum.color = Color.green;
        mStar.gameObject.SetVisible(true);
        mNeedNum.text = curStarNum.ToString();
    }
    #endregion
}
