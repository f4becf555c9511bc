/*
 * Shows one clan event as a card with the player's name, level and head hero. Its open button
 * passes the stored event to a separate form.
 */
using Config;
using DG.Tweening;
using Msg;
using SUIFW;
using UnityEngine;
using UnityEngine.UI;

public class GuildEventItem : MonoBehaviour
{
    public CardItem mCardItem;
    public XItem mHeroItem;
    public Texts mName;
    public Texts mLevel;
    public Button mOpen;
    public ClanEvent mGuildEvent;

    void Awake()
    {
        mOpen.onClick.AddListener(()=> 
        {
            // InitItem must have run first, so the form receives the event this card is showing.
            var baseUIForm = UIManager.GetInstance().ShowUIForms("GuildEventItemOpenUIFom");
            baseUIForm.InitUIForm(mGuildEvent);
        });
    }

    public void InitItem(ClanEvent guildEvent)
    {
        mGuildEvent = guildEvent;
        mName.text = guildEvent.PlayerName;
        mLevel.text = guildEvent.Level.ToString();

        // Only the hero's static id is set, so the icon uses default powerup and awaken levels.
        // Its power display is hidden.
        mHeroItem.ExtractMethodRefreshHeroInfo(new Msg.Item{StaticId = guildEvent.HeadID}, TPosition.ENone);
        mHeroItem.mHeroPwr.gameObject.SetActive(false);
    }
  
}
