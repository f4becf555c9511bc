/*
 * Popup form listing the current team's stats: per-element damage, power, HP and name, equipped
 * relics and the leader skill. Refresh takes the numbers from GetElementDamagePwrHp and the relics
 * from GetLineUpRelicsData. The leader is taken from slot 4 of the current formation's HeroIds,
 * and Refresh shows its skill text, its skill icon and the heads of the heroes that skill affects.
 * Awake registers the static instance and sets the form to a popup that hides other forms.
 */
using SUIFW;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using Msg;
using ZaldeVex;
using Config;

public class XTeamIntel : BaseUIForm
{
    public static XTeamIntel sXTeamIntel;
    public Button mBtnClose;

    public List<Text> mListElementDamage = new List<Text>(); //攻击力

    public GameObject mPromptRelics;
    public GameObject mEmptyRelics;
    public List<XRelicsBuff> mListXRelicsBuff = new List<XRelicsBuff>();

    public GameObject mTitleScrolls;

    public GameObject mPromptScrolls;
    public GameObject mEmptyScrolls;

    public Text mName; //本队的强度
    public Text mPwr;
    public Text mHp;

    public Image mLeaderIcon;
    public Text mLeaderName;
    public Text mLeaderDes;
    public List<Image> mListLeaderBuff = new List<Image>(); //leader技能增加
    public GameObject mEmptyLeader;
    public Text mPromptLeader;

    void Awake()
    {
        sXTeamIntel = this;
        CurrentUIType.UIForms_ShowMode = UIFormShowMode.HideOther;
        CurrentUIType.UIForms_Type = UIFormType.PopUp;
        CurrentUIType.UIForm_LucencyType = UIFormLucenyType.Pentrate;
        mBtnClose.onClick.AddListener(CloseUIForm);
    }

    public void Refresh(bool isShowScrolls = false)
    {
        string name;
        Vector3 elementDamagePwrHp;
        // The array holds one damage value per text; the vector carries power in x, HP in y and
        // the last text's value in z.
        int[] elementDamage = XMainGeneralMethod.GetElementDamagePwrHp(out elementDamagePwrHp, out name, true, null);

        // elementDamage needs at least as many entries as mListElementDamage.
        for (int i = 0; i < mListElementDamage.Count; i++)
        {
            mListElementDamage[i].text = elementDamage[i].ToString();
        }

        mPwr.text = ZaldeVex.Translator.Get("PWR", "PWR") + "  " + GameMath.GetDoubleString(elementDamagePwrHp.x);
        mHp.text = "HP   " + GameMath.GetDoubleString(elementDamagePwrHp.y);
        // The last text is overwritten after the loop, so the loop's value for it never shows.
        mListElementDamage[mListElementDamage.Count - 1].text= elementDamagePwrHp.z.ToString ();
        mName.text = name.ToUpper();

        // The scrolls section follows the parameter and stays hidden by default.
        if (isShowScrolls)
        {
            mTitleScrolls.SetActive(true);
            mPromptScrolls.SetActive(true);
            mEmptyScrolls.SetActive(true);
        }
        else
        {
            mTitleScrolls.SetActive(false);
            mPromptScrolls.SetActive(false);
            mEmptyScrolls.SetActive(false);
        }

        //装备的饰品
        int attrEquipIndex;
        List<Item> listRelics = XMainGeneralMethod.GetLineUpRelicsData(TPosition.ENone, null, out attrEquipIndex);
        // Relic views past the number of equipped relics are hidden.
        for (int i = 0; i < mListXRelicsBuff.Count; i++)
        {
            if (i < listRelics.Count)
            {
                mListXRelicsBuff[i].gameObject.SetActive(true);
                mListXRelicsBuff[i].RefreshIcon(listRelics[i].Id);
            }
            else
            {
                mListXRelicsBuff[i].gameObject.SetActive(false);
            }
        }

        //显示此队装备的饰品  为空显示提示
        if (listRelics.Count == 0)
        {
            mPromptRelics.SetActive(true);
            mEmptyRelics.SetActive(true);
        }
        else
        {
            mPromptRelics.SetActive(false);
            mEmptyRelics.SetActive(false);
        }

        //leader技能  分为有无
        int _leaderIndex = MonoSingleton<XRole>.instance.GetFormation(XTeams.sCurFormationIndex).HeroIds[4]; // leader index
        // A leader id of 0 or less means no leader: the empty placeholder and prompt are shown and
        // the description panel is hidden.
        if (_leaderIndex <= 0)  //为空
        {
            mEmptyLeader.SetActive(true);
            mPromptLeader.gameObject.SetActive(true);

            mLeaderDes.transform.parent.gameObject.SetActive(false);
        }
        else
        {
            mEmptyLeader.SetActive(false);
            mPromptLeader.gameObject.SetActive(false);

            mLeaderDes.transform.parent.gameObject.SetActive(true);

            //leader技能缩略图+全部增幅的英雄
            Item leader = MonoSingleton<XRole>.instance.GetItemAnyway(TItemType.Ehero, _leaderIndex); // leader Id
            ItemDynamicData dynamicData = MonoSingleton<XRole>.instance.GetDynamicData(leader);

            //增益文案  leader技能
            List<Item> listRelevantpSkills =
                dynamicData.SkillData.mLeaderSkill.GetRalatedItem(MonoSingleton<XRole>.instance.RoleInfo, XTeams.sCurFormationIndex);

            // At most mListLeaderBuff.Count affected heroes get a head icon; the remaining slots
            // are hidden.
            for (int i = 0; i < mListLeaderBuff.Count; i++)
            {
                if (i < listRelevantpSkills.Count)
                {
                    mListLeaderBuff[i].transform.parent.gameObject.SetActive(true);
                    item.Types.Record staticCard = MonoSingleton<XRole>.instance._GetStaticItem(listRelevantpSkills[i].StaticId);

                    // The head sprite name is the card's ResName plus "_head".
                    mListLeaderBuff[i].sprite = XMainGeneralMethod.GetHeroHead(staticCard.ResName + "_head");
                }
                else
                {
                    mListLeaderBuff[i].transform.parent.gameObject.SetActive(false);
                }
            }

            mLeaderName.text = "Leader Skill";
            mLeaderDes.text = dynamicData.SkillData.mLeaderSkill.GetDesc();

            //leader技能icon
            item.Types.Record staticLeader = MonoSingleton<XRole>.instance._GetStaticItem(leader.StaticId);
            // The icon comes from the skill config record named by the leader card's LeadSkillId.
            string leaderSkillHead = CfgMgr.GetRecordById(CfgMgr.GetTable<skill>(), staticLeader.LeadSkillId).IconName;
            mLeaderIcon.sprite = XMainGeneralMethod.GetMainAtlasSprite(leaderSkillHead);
        }
    }
}
