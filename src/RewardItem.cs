/*
 * Fills one reward row from a mail item, showing the type name and amount of only its first award.
 */
using Msg;
using UnityEngine;
using UnityEngine.UI;

public class RewardItem : MonoBehaviour
{
    public Images mIcon;
    public Texts mName;
    public Texts mSum;

	public void InitItem(Msg.MailItem mailItem)
	{
        mName.text = mName.text = XConsts.GetItemTypeName(mailItem.AwardItems[0].AwardType);
        mSum.text = mailItem.AwardItems[0].AwardNum.ToString();
	}
}
