/*
 * Popup that shows a hero's name, element, leader skill and battle skill, filled by Refresh from
 * the hero's static record and per-item dynamic data. Awake registers the instance in sXHeroSkill
 * and sets the popup display modes. Opening scales the panel and lets a tap on the shared UI mask
 * close it.
 */
using UnityEngine;
using UnityEngine.UI;
using SUIFW;
using Msg;
using Config;
using ZaldeVex;

public class XHeroSkill : BaseUIForm {
	public static XHeroSkill sXHeroSkill;

	public Text mName;
	public Button mBtnClose;

	public Image mElementIconForHeroBack;
	public Text mElementName;
	public Text mElementIntro;

	public Image mLeaderIcon;
	public Text mLeaderName;
	public Text mLeaderDes;

	public Image mActiveIcon;
	public Text mActiveName;
	public Text mActiveDes;


	void Awake()
	{
		sXHeroSkill = this;
		CurrentUIType.UIForms_ShowMode = UIFormShowMode.ReverseChange;
		CurrentUIType.UIForms_Type = UIFormType.PopUp;
		CurrentUIType.UIForm_LucencyType = UIFormLucenyType.ImPenetrable;

		mBtnClose.onClick.AddListener (EventClose);
	}

	public void Refresh(Msg.Item item)
	{
		// ElementType from the static record is used as one index into the colour array, the
		// element sprite array and the element name and description lookups.
		Config.item.Types.Record record = XRole.instance._GetStaticItem (item.StaticId);
		mName.text = Translator.Get (record.Name);
		int index = record.ElementType;
		mElementName.text = XMainGeneralMethod.GetStringByColor (XMainGeneralMethod.mArrElementNameColor [index], XGameConst.GetElementAffinityName (index));
		mElementIntro.text = XGameConst.GetElementAffinityDesc (index);

		mElementIconForHeroBack.sprite = XTeams.sXTeams.mArrSpriteElement [index];
		ItemDynamicData itemDynamicData = XRole.instance.GetDynamicData (item);
       
        // Icons come from the skill table rows for the record's leader and battle skill ids, while
        // the descriptions come from the item's dynamic skill data.
        string skillLeaderResID =CfgMgr.GetRecordById(CfgMgr.GetTable<skill>(), record.LeadSkillId).IconName;
        string skillActiveResID =CfgMgr.GetRecordById(CfgMgr.GetTable<skill>(), record.BattleSkillId).IconName;
		mLeaderName.text = "Leader Skill";
		mLeaderDes.text = itemDynamicData.SkillData.mLeaderSkill.GetDesc();
		mLeaderIcon.sprite = XMainGeneralMethod.GetMainAtlasSprite (skillLeaderResID);
		mActiveName.text = "Battle Skill";
		mActiveDes.text = itemDynamicData.SkillData.mActiveSkill.GetDesc();
		mActiveIcon.sprite = XMainGeneralMethod.GetMainAtlasSprite (skillActiveResID);

	}

	private void EventClose()
	{
		CloseUIForm ();
	}

        private void OnEnable()
    {
        Adaptation();
        AnimationEffect.AnimationOpenPanelOne(transform);
        // The handler added here is removed in OnDisable, so reopening the popup keeps a single
        // close handler on the mask.
        EventTriggerListener.Get(UIMaskMgr.GetInstance().GetUIMask()).onClick += CloseUIForm;
    }
    private void OnDisable()
    {
        EventTriggerListener.Get(UIMaskMgr.GetInstance().GetUIMask()).onClick -= CloseUIForm;
    }
    /// <summary>
    /// 分辨率适配
    /// </summary>
    private void Adaptation()
    {
        // Scales only when zoom is enabled; otherwise the panel keeps its current scale.
        if (XMenu.sXMenu.mIsZoom == true)
        {
            transform.localScale = Vector3.one * XMenu.sXMenu.mZoomFactor;
        }
    }
}
