/*
 * Fills one drop-rate row of the pack page with an icon and a "count name" text. The data comes
 * from either a regular loot entry or a special loot entry of the chest record, at the given index
 * into that entry's lists.
 */
using ZaldeVex;
using Config;
using Msg;
using UnityEngine;
using UnityEngine.UI;

public class XPackDropRatePrompt : MonoBehaviour 
{
    public Image mIcon;
    public Text mPrompt;

    public void Refresh(Config.chest.Types.Record chestStaticTable, int index, bool isSpeloot)
    {
        if (!isSpeloot)
        {
           
            Config.loots.Types.Record loots = CfgMgr.GetRecordById(CfgMgr.GetTable<Config.loots>(), chestStaticTable.LootsIds[index]);
            string iocnPath = loots.Icon;
            Sprite sp = XMainGeneralMethod.GetMainAtlasSprite(iocnPath);
            // A missing atlas icon falls back to the main atlas "star" sprite.
            if (sp != null)
            {
                mIcon.sprite = sp;
            }
            else
            {
                mIcon.sprite = XMainGeneralMethod.GetMainAtlasSprite("star");

            }
            // Regular rows show the minimum count, while special rows show SpelootNums. A minimum
            // of 3 gives "3 " followed by the loot name.
            mPrompt.text = chestStaticTable.LootsNumsMins[index] + " " + loots.Name;
        }
        else
        {
            Msg.TItemType tempItemType = (Msg.TItemType)chestStaticTable.SpelootTypes[index];
            int tempId = chestStaticTable.SpelootIds[index];
            XMainGeneralMethod.RefreshCoinIcon(tempItemType, tempId, mIcon, 0);
            string itemName = XMainGeneralMethod.GetItemTypeName(tempItemType, tempId);
            mPrompt.text =  chestStaticTable.SpelootNums[index] + " " + itemName;
        }
    }
}
