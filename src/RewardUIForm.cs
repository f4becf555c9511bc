/*
 * Shows the reward popup for a mail. InitUIForm stores the mail and sets the title. For clan
 * invitations it shows the accept and reject options; for other mails it loads one award icon per
 * award and fills the description, from the mail's parameters or, for dungeon mails, from the
 * battle and campaign config. Claiming, rejecting or accepting sends a receive-mail request with
 * the matching option, destroys the spawned award objects through PushItem and then closes the
 * form; a click on the shared UI mask does the same as claiming.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;
using SUIFW;
using Msg;
using Config;

public class RewardUIForm : BaseUIForm
{
    public Texts mTittle;
    public Images mIcon;
    public Texts mName;
    public Texts mSum;
    public Texts mDes;
    public GameObject mClaimBtn;
    public GameObject mRejewBtn;
    public GameObject mAcceptBtn;

    public GameObject mOptCont;
    public Transform mLayout;
    RewardItem[] mRewardItems;
    public Msg.MailItem mMailItem;
	/// <summary>
	/// Holds every object CreateAwardItem spawns, both the frames and the item prefabs inside them,
	/// so that PushItem can destroy them together.
	/// </summary>
	private List<GameObject> mAwardGoArry = new List<GameObject>();

    void Awake()
    {
        CurrentUIType.UIForms_ShowMode = UIFormShowMode.ReverseChange;
        CurrentUIType.UIForms_Type = UIFormType.PopUp;
        CurrentUIType.UIForm_LucencyType = UIFormLucenyType.ImPenetrable;

        EventTriggerListener.Get(mClaimBtn).onClick += delegate
        {
            // Invitations send no open request from here; they are answered through the accept and
            // reject buttons.
            if(mMailItem.Type != TMailType.EinviteJoinClan)
            {
                if(mMailItem.Type != TMailType.EinviteJoinClan)
                {
                    ZaldeVex.MonoSingleton<XRole>.instance.ReqRecvMail(mMailItem, TRequestOpt.EroOpen, InBox.sInstance.OnRecvMailList);
                }

                PushItem();
            }

            CloseUIForm();
        };

        // Rejecting reports the disagree option and hands the reply to the inbox's OnRecvMailList.
        EventTriggerListener.Get(mRejewBtn).onClick += delegate
        {
            ZaldeVex.MonoSingleton<XRole>.instance.ReqRecvMail(mMailItem, TRequestOpt.EroDisagree, InBox.sInstance.OnRecvMailList);
            PushItem();
            CloseUIForm();
        };

        EventTriggerListener.Get(mAcceptBtn).onClick += delegate
        {
            ZaldeVex.MonoSingleton<XRole>.instance.ReqRecvMail(mMailItem, TRequestOpt.EroAgree, InBox.sInstance.OnRecvMailList);
            PushItem();
            CloseUIForm();
        };
    }



    public override void InitUIForm(Google.Protobuf.IMessage message)
    {
		Msg.MailItem mailItem = message as Msg.MailItem;
		mMailItem = mailItem;
        mTittle.text = MailItem.GetMailName(mailItem);
		XDebug.LogFormat("{0}",mailItem.AwardItems.Count);

		// Invitations show the accept/reject container in place of the claim button and spawn no
		// award icons.
		if (mMailItem.Type == TMailType.EinviteJoinClan)
		{
			mClaimBtn.gameObject.SetActive(false);
			mOptCont.gameObject.SetActive(true);

		}
		else
		{
			mOptCont.gameObject.SetActive(false);
			mClaimBtn.gameObject.SetActive(true);
			for (int i = 0; i < mailItem.AwardItems.Count; i++)
			{
				int index = i;
				// Each award is turned into a temporary item so that it can be drawn with the
				// usual item prefabs.
				Item item = ZaldeVex.MonoSingleton<XRole>.instance.CreateTempItemByAwardItem(mailItem.AwardItems[index]);
				CreateAwardItem(index, item);
			}

			var p = mailItem.Params;

			// Pads the parameter list to at least four entries so that the format call below can
			// always index p[0] to p[3]. With two parameters, two empty strings are added; with
			// four or more, none are. The padding is written into the mail's own parameter list.
			var startPos = 4 - p.Count;
			for (int i = 0; i < startPos; ++i)
			{
				p.Add(string.Empty);
			}

			if (mailItem.Type == TMailType.EdungeonPassed
				|| mailItem.Type == TMailType.EdungeonPerfectPassed)
			{
				// Dungeon mails carry the battle id in ParamEx, and their description is built
				// from that battle's campaign and section names rather than from the text
				// parameters.
				var battleId = (int)mailItem.ParamEx;
				var recordBattle = CfgMgr.GetRecordById(CfgMgr.GetTable<Config.battle>(), battleId);
				if (recordBattle == null)
				{
					XDebug.LogError("Not find " + battleId);
					mDes.text = "Err " + battleId;
					return;
				}
				else
				{
					var recordCampaign = CfgMgr
						.GetRecordByCampaignId(CfgMgr.GetTable<Config.campaign>(), recordBattle.CampaignId);
					var campaignName = XConsts.GetCampainName((TCampaignType)recordCampaign.CampaignType);
					var campaignPre = "[" + campaignName + "] ";
					var chapterName = XConsts.GetSectionName(recordBattle);
					// Only the first format slot gets text, such as "[campaign] section"; the
					// other three are filled with empty strings.
					var param0 = campaignPre + chapterName;
					mDes.text = string.Format(MailItem.GetMailDes(mailItem),
						param0, string.Empty, string.Empty, string.Empty);
				}
			}
			else
			{
				// Each padded parameter goes through the translator, with an empty default, before
				// it is placed into the mail's description format.
				mDes.text = string.Format(MailItem.GetMailDes(mailItem),
					ZaldeVex.Translator.Get(p[0], string.Empty), ZaldeVex.Translator.Get(p[1], string.Empty), ZaldeVex.Translator.Get(p[2], string.Empty),
					ZaldeVex.Translator.Get(p[3], string.Empty));
			}
		}
    }

	/// <summary>
	/// Spawns a BattleEndAwardItem frame under mLayout, then loads the item's type-specific prefab
	/// inside it and refreshes that prefab with the item, using XItemAnything when present and
	/// XItem otherwise. Both objects are recorded in mAwardGoArry so that they can be destroyed
	/// later.
	/// </summary>
	private void CreateAwardItem(int index, Item item)
	{
		var go = ZaldeVex.MonoSingleton<BundleMgr>.instance.LoadBundleAsset<GameObject>("Prefabs/Battle/BattleEndAwardItem", mLayout);
		mAwardGoArry.Add(go);
		var typeName = XConsts.GetItemPrefabNameStr(item.Type);
		var path = "Prefabs/Main/" + typeName;
		var prefab = ZaldeVex.MonoSingleton<BundleMgr>.instance.LoadBundleAsset<GameObject>(path, go.transform);
		mAwardGoArry.Add(prefab);
		if (prefab == null)
		{
			XDebug.LogErrorFormat("No {0}", path);
			return;
		}

		var xItemAnything = prefab.GetComponent<XItemAnything>();
		XItem xItem = null;
		if (xItemAnything == null)
		{
			xItem = prefab.GetComponent<XItem>();
			if (xItem != null)
			{
				xItem.RefreshEventStore(item,0);
			}
		}
		else
		{
			xItemAnything.Refresh(item);
		}

        // Centers the icon in its frame and shrinks it to 45%; money items get a flatter 0.3 by
        // 0.25 scale instead.
        prefab.transform.localPosition = Vector3.zero;
		prefab.transform.localScale = Vector3.one * 0.45f;
		if (item.Type == TItemType.Emoney)
		{
			prefab.transform.localScale = new Vector3(0.3f,0.25f);
		}
	}

    private void PushItem()
    {
        if(mAwardGoArry.Count <= 0)
        {
            return;
        }
        mAwardGoArry.ForEach(go =>
        {
            Destroy(go);
        });

        mAwardGoArry.Clear();
    }

    /// <summary>
    /// Handles clicks on the mask. It behaves like the claim button: it sends an open request for
    /// ordinary mails, clears the award objects and closes the form.
    /// </summary>
    public void ReqRecvMail()
    {
        if(mMailItem.Type != TMailType.EinviteJoinClan)
        {
            if(mMailItem.Type != TMailType.EinviteJoinClan)
            {
                ZaldeVex.MonoSingleton<XRole>.instance.ReqRecvMail(mMailItem, TRequestOpt.EroOpen, InBox.sInstance.OnRecvMailList);
            }

            PushItem();
        }

        CloseUIForm();
    }
    void OnEnable()
    {
        AnimationEffect.AnimationOpenPanelOne(transform);
        // OnDisable removes the same method again, so each show adds one handler and each hide
        // takes it away.
        EventTriggerListener.Get(UIMaskMgr.GetInstance().GetUIMask()).onClick += new EventTriggerListener.VoidDelegate(ReqRecvMail);
    }

    void OnDisable()
    {
        EventTriggerListener.Get(UIMaskMgr.GetInstance().GetUIMask()).onClick -= new EventTriggerListener.VoidDelegate(ReqRecvMail);
    }

}
