/*
 * A row in the clan main screen's feed, drawn in one of two layouts. Chat events (EclanEventRole)
 * show the sender's head, name and message, and resize the row to fit the message. Other event
 * types show a translated template filled with the player, target player and translated title,
 * with the event's Msg in the time field. Awake records the prefab's original row and label sizes,
 * so a pooled row reused for a shorter message or a non-chat event can be set back to them.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Config;
using Msg;
using ZaldeVex;

public class GuildMainEventItem : MonoBehaviour
{
    public GameObject mEventGameObj;

    public Texts mEventName;

    public Texts mEventTime;

    public GameObject mChatCont;

    public Texts mChatDes;

    public Images mChatHead;

    public Texts mChaterName;

    RectTransform mThisRect;

    ClanEvent mGuildEvent;

    float mGuildMainEventItemHeight;

    float mGuildMainEventItemWdith;

    RectTransform mChatText;
    float mChatTextWdith;
    float mChatTextHeight;

    void Awake()
    {
        // Sizes are read here, before any InitItem has resized the rects, so they keep the
        // prefab's baseline for later resets.
        mThisRect = this.GetComponent<RectTransform>();
        mGuildMainEventItemWdith = mThisRect.rect.width;
        mGuildMainEventItemHeight = mThisRect.rect.height;
        mChatText = mChatDes.GetComponent<RectTransform>();
        mChatTextWdith = mChatText.rect.width;
        mChatTextHeight = mChatText.rect.height;
    }

    public void InitItem(ClanEvent guildEvent)
    {
        mGuildEvent = guildEvent;

        if (guildEvent.EventType == TClanEventType.EclanEventRole)
        {
            mEventGameObj.SetActive(false);
            mChatCont.SetActive(true);
            mChatDes.text = guildEvent.Msg;
            item.Types.Record headInfo = CfgMgr.GetRecordById(CfgMgr.GetTable<item>(), guildEvent.HeadID);
            // The head sprite name is the item record's ResName with "_head" appended.
            mChatHead.sprite = ZaldeVex.XMainGeneralMethod.GetHeroHead(headInfo.ResName + "_head");
            mChaterName.text = guildEvent.PlayerName + " :";
            // Taller text grows the label by 10 and the row by 120.
            float height= mChatDes.preferredHeight;

            // If the preferred height is 100 and the stored label height is 40, the label becomes
            // 110 tall and the row 220; at 40 or less, both go back to their baseline sizes.
            if (height > mChatTextHeight)
            {
                mChatText.sizeDelta = new Vector2(mChatTextWdith, height + 10);
                mThisRect.sizeDelta = new Vector2(mGuildMainEventItemWdith, height + 120);

            }
            else
            {
                mChatText.sizeDelta = new Vector2(mChatTextWdith, mChatTextHeight);
                mThisRect.sizeDelta = new Vector2(mGuildMainEventItemWdith, mGuildMainEventItemHeight);
            }
        }
        else
        {
            mChatCont.SetActive(false);
            mEventGameObj.SetActive(true);
            // The translation key is the enum value's name; the template's {0}, {1} and {2}
            // receive PlayerName, DestPlayerName and the translated title.
            string originalStr = Translator.Get(guildEvent.EventType.ToString(), string.Empty);
            string titleStr = Translator.Get(guildEvent.NewTitle.ToString(), string.Empty);
            string showStr = string.Format(originalStr, guildEvent.PlayerName, guildEvent.DestPlayerName, titleStr);
            mEventName.text = showStr;
            mEventTime.text = guildEvent.Msg;
            // The height is reset in case this pooled row was earlier stretched by a long chat
            // message.
            mThisRect.sizeDelta = new Vector2(mGuildMainEventItemWdith, mGuildMainEventItemHeight);
        }
    }
}
