/*
 * Fills one row that links a battle record to where it can be played. The row shows a label built
 * from campaign, section, level and translated battle name, a second label from
 * XConsts.GetSectionName, and an element icon. A battle with at least one star is shown bright and
 * its click opens the support form for that battle; otherwise the row is dimmed and locked.
 * Refresh must run before any click, because EventOnClick uses the stored record.
 */
using ZaldeVex;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class XSourcesItem : MonoBehaviour {

    public Image mIcon;
    public Text mName1;
    public Text mName2;
    public GameObject mLock;
    public GameObject mArrow;
    public GameObject mMask;
    public Button mBtn;



    Config.battle.Types.Record mBattleRecord;

    public void Refresh(Config.battle.Types.Record battleRecord)
    {
        mBattleRecord = battleRecord;
        string sectionName = ZaldeVex.Translator.Instance.GetText(battleRecord.Name);

        var camTable = CfgMgr.GetTable<Config.campaign>();
        var campaign = CfgMgr.GetRecordByCampaignId(camTable, battleRecord.CampaignId);

        string campName = XConsts.GetCampainName((Msg.TCampaignType)campaign.CampaignType);

        int section = XGameConfig.Instance.SectionIdFromBattleId(battleRecord.Id);
        int sectionLevel = XGameConfig.Instance.LevelIdFromBattleId(battleRecord.Id);

        // For example, section 3 and level 5 in a campaign named X give "[X] 3-5 " followed by the
        // translated battle name.
        mName1.text = string.Format("[{0}] {1}-{2} {3}", campName, section, sectionLevel, sectionName);
        mName2.text = XConsts.GetSectionName(battleRecord);
        mIcon.sprite = (Sprite)BundleMgr.instance.LoadSpriteByRes("SpriteAtlas/BattleUI", "type_" + battleRecord.Element + "_0");

        // A row can be refreshed with another record, so old listeners are dropped before new ones
        // are added.
        mBtn.onClick.RemoveAllListeners();

        // The star count from XRole decides whether the row is bright and clickable or dark.
        int val = XRole.instance.GetBattleStar(battleRecord.Id);
        if(val > 0)
        {
            SetBright();
            mBtn.onClick.AddListener(EventOnClick);
        }
        else
        {
            SetDark();
        }

        var battle = CfgMgr.GetRecordById(CfgMgr.GetTable<Config.battle>(), battleRecord.Id);
        var campagainConfig = CfgMgr.GetRecordByCampaignId(CfgMgr.GetTable<Config.campaign>(), battle.CampaignId);
        // The unlock level comes from the campaign of the battle looked up by id. Below that level
        // the click shows the unlock tip with the required level; otherwise a battle without stars
        // shows a tip to clear it first.
        if (XRole.instance.RoleInfo.Level < campagainConfig.UnlockLevel)
        {
            mBtn.onClick.AddListener(() =>
            {
                AnimationEffect.ShowTips( string.Format(Translator.Get("UNLOCKS_AT_RANKFMT"), campagainConfig.UnlockLevel) );
            });
        }
        else if (val <= 0)
        {
            mBtn.onClick.AddListener(() =>
            {
                AnimationEffect.ShowTips(Translator.Get("PLS_PASS_IT_INPLAY"));
            });
        }
    }

    void EventOnClick() {
        XGameConfig.OpenSupportUIForm(mBattleRecord.Id, mBattleRecord.CampaignId);
    }

    void SetBright() {
        mMask.SetActive(false);
        mLock.SetActive(false);
        mArrow.SetActive(true);
    }

    void SetDark() {
        mMask.SetActive(true);
        mLock.SetActive(true);
        mArrow.SetActive(false);
    }
}
