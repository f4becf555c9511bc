/*
 * One row in the recommended-clan list. InitItem fills the tag, name, member count out of 30,
 * translated join condition, national flag and tag icon from a ClanProfile, and keeps that
 * profile. Clicking the row asks the server for the clan's full info by ID. The callback then
 * closes JoinOrCreateGuildUIForm and opens GuildUIForm initialised with the returned clan.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Config;
using Msg;
using SUIFW;
using ZaldeVex;

public class GuildItem : MonoBehaviour
{
   
    public Images Bg;

    public Images IconBg;

    public Images Icon;

    public Texts mCode;

    public Button mThisBtn;

    public Texts mName;

    public Texts mJoinConditionDes;

    public Images mCountryIcon;

    public Texts mPeoples;

    /// <summary>
    /// Stored by InitItem; the click handler reads its ID, so InitItem must run before the row can
    /// be clicked.
    /// </summary>
    ClanProfile mOriginalProfile;

    void Awake()
    {

        mThisBtn.onClick.AddListener(delegate
        {
            XRole.instance.ReqClanInfo(mOriginalProfile.ID, delegate(ClanInfoA guild)
            {
                UIManager.GetInstance().CloseUIForms("JoinOrCreateGuildUIForm");
                BaseUIForm child = UIManager.GetInstance().ShowUIForms("GuildUIForm");
                child.InitUIForm(guild.Clan);

            });
        });
    }


    public void InitItem(ClanProfile profile)
    {
        string curNumbersStr = "{0}/{1}";
        mOriginalProfile = profile;
        mCode.text = profile.UpperTag;
        mName.text = profile.Name;
        // Shows for example "12/30" when Nums is 12; the 30 is fixed here rather than read from
        // the profile.
        mPeoples.text = string.Format(curNumbersStr,profile.Nums,30);
        string[] arry = new string[]
            {
                "ANYONE_CAN_JOIN",
                "APPLY_TO_JOIN",
                "INVITE_TO_JOIN",
            };
        // JoinType is used directly as an index, so values 0, 1 and 2 pick the three keys in
        // order; the same index picks the second argument to GetText from XConsts.KJoinTypeStr.
        string joinConditionDesStr = arry[(int)profile.JoinType];
        joinConditionDesStr = Translator.Instance.GetText(joinConditionDesStr, XConsts.KJoinTypeStr[(int)profile.JoinType]);
        mJoinConditionDes.text = joinConditionDesStr;
        SetCountry(profile.Nation);
        // The sprite name is "tag0" followed by IconIndex; for example, IconIndex 3 loads "tag03"
        // from the GuildTag atlas.
        Icon.sprite = MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/GuildTag", "tag0" + profile.IconIndex);
    }

    void SetCountry(int id)
    {
        nations.Types.Record countryInfo = CfgMgr.GetRecordById(CfgMgr.GetTable<nations>(), id);
        mCountryIcon.sprite = MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/Flags", countryInfo.Brief);
    }

}
