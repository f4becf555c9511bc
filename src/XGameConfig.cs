using UnityEngine;
using System.Collections.Generic;
using Msg;
using SUIFW;

/// <summary>
/// Game constants and the formulas the client works out itself. A battle id is
/// campaign * 100000 + section * 1000 + level, e.g. 101001 is campaign 1, section 1, level 1;
/// sections and levels count from 1.
/// </summary>
public class XGameConfig
{
    const int KCampaignFactor = 100000;
    const int KSectionFactor = 1000;
    const int KMaxSections = 100;
    const int KStarsPerLevel = 3;

    static XGameConfig sInstance;

    public static XGameConfig Instance
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new XGameConfig();
            }
            return sInstance;
        }
    }

    /// <summary>
    /// The tutorial battle, in campaign 3 (campaign type 100).
    /// </summary>
    public int KNewbieBattleID = 301001;
    public int KFirstBattleID = 101001;
    /// <summary>
    /// The loot that pays for awakening.
    /// </summary>
    public int KStaticID_AwakenMoney = 300010;
    /// <summary>
    /// The fodder hero the power-up tutorial asks to sacrifice.
    /// </summary>
    public int KHeroStaticID_ForLevelup = 100061;
    public int KMaxMailCount = 50;
    /// <summary>
    /// The chests of the choose-your-leader tutorial, one per slot; the server takes the index.
    /// </summary>
    public int[] KNewbieHeroSingleChest = { 901, 902, 903 };
    /// <summary>
    /// The heroes those chests give.
    /// </summary>
    public List<int> KNewbieHeroStaticIds = new List<int> { 100013, 100023, 100033 };
    /// <summary>
    /// Weights of the six ball elements (red, green, blue, yellow, purple, heart) when the board
    /// fills: the tutorial battle, the first six battles, and every other battle.
    /// </summary>
    public int[] KBallRandomWeightFirst = { 120, 120, 120, 80, 80, 100 };
    public int[] KBallRandomWeightEasy = { 100, 100, 100, 100, 100, 120 };
    public int[] KBallRandomWeightNormal = { 100, 100, 100, 100, 100, 80 };

    /// <summary>
    /// 0 when section or level is out of range.
    /// </summary>
    public int BattleId(int campaign, int section, int level)
    {
        if (campaign <= 0 || section < 0 || section >= KMaxSections || level < 0 || level >= KSectionFactor)
        {
            return 0;
        }
        return campaign * KCampaignFactor + section * KSectionFactor + level;
    }

    public int CampaignIdFromBattleId(int battleId)
    {
        return battleId / KCampaignFactor;
    }

    public int SectionIdFromBattleId(int battleId)
    {
        return battleId % KCampaignFactor / KSectionFactor;
    }

    public int LevelIdFromBattleId(int battleId)
    {
        return battleId % KSectionFactor;
    }

    public int LevelsByCampaign(int campaignId)
    {
        int levels = 0;
        foreach (int nums in CampaignRecord(campaignId).LevelNums)
        {
            levels += nums;
        }
        return levels;
    }

    /// <summary>
    /// Three stars a level; 0 for a campaign without stars (MaxStars 0).
    /// </summary>
    public int StarsByCampaign(int campaignId)
    {
        return CampaignRecord(campaignId).MaxStars <= 0 ? 0 : LevelsByCampaign(campaignId) * KStarsPerLevel;
    }

    /// <summary>
    /// The top level of the item's exp table: hero_exp for heroes, gear_exp for the others (as
    /// the server has it).
    /// </summary>
    public int MaxLevelOfStaticItem(Config.item.Types.Record record)
    {
        int max = 1;
        if (record.ItemType == (int)TItemType.Ehero)
        {
            foreach (Config.hero_exp.Types.Record level in CfgMgr.GetTable<Config.hero_exp>().Records)
            {
                max = Mathf.Max(max, level.Id);
            }
        }
        else
        {
            foreach (Config.gear_exp.Types.Record level in CfgMgr.GetTable<Config.gear_exp>().Records)
            {
                max = Mathf.Max(max, level.Id);
            }
        }
        return max;
    }

    /// <summary>
    /// What selling the item gives, as the server pays it: SellType (0 is gold), SellId and
    /// ItemValue rounded, at least 1.
    /// </summary>
    public AwardItem GetSellInfo(Item item)
    {
        Config.item.Types.Record record = CfgMgr.GetRecordById(CfgMgr.GetTable<Config.item>(), item.StaticId);
        AwardItem award = new AwardItem();
        award.AwardType = record.SellType == 0 ? TItemType.Egold : (TItemType)record.SellType;
        award.AwardId = record.SellId;
        award.AwardNum = Mathf.Max(1, (int)System.Math.Round(record.ItemValue));
        return award;
    }

    /// <summary>
    /// The gold a power-up with this much exp costs: one for each exp point.
    /// </summary>
    public int ExpToMoney(int exp, TItemType type)
    {
        return exp;
    }

    /// <summary>
    /// A countdown: openStr then days, hours, minutes and seconds.
    /// </summary>
    public string TransitionTime(int seconds, string openStr)
    {
        return openStr + ZaldeVex.XTools.GetTimeDHMSStr(Mathf.Max(0, seconds));
    }

    /// <summary>
    /// The sprite of a nation by id (its Brief) in the atlas.
    /// </summary>
    public Sprite GetSpriteByID(int id, string atlasPath)
    {
        Config.nations.Types.Record record = CfgMgr.GetRecordById(CfgMgr.GetTable<Config.nations>(), id);
        return BundleMgr.instance.LoadSpriteByRes(atlasPath, record.Brief);
    }

    /// <summary>
    /// The BattleUI sprite of a ball or element icon, e.g. type_3_0.
    /// </summary>
    public static string GetResName(int type, int level)
    {
        return string.Format("type_{0}_{1}", type, level);
    }

    /// <summary>
    /// The icon of a campaign level node: its battle's element.
    /// </summary>
    public static Sprite GetCustomIconSprite(int element)
    {
        return BundleMgr.instance.LoadSpriteByRes(XConsts.SpriteAtlas_Battle, GetResName(element, 0));
    }

    /// <summary>
    /// The chest of a group at a tier, or 0.
    /// </summary>
    public static int GetChestIdByGroupId(int groupId, int tier)
    {
        foreach (Config.chest.Types.Record record in CfgMgr.GetTable<Config.chest>().Records)
        {
            if (record.GroupId == groupId && record.CurTier == tier)
            {
                return record.Id;
            }
        }
        return 0;
    }

    /// <summary>
    /// Picks the battle and opens the ally picker for it; battle 0 is the first battle.
    /// </summary>
    public static void OpenSupportUIForm(int battleId, int campaignId)
    {
        if (battleId == 0)
        {
            battleId = Instance.KFirstBattleID;
        }
        XRole.instance.mCurBattleID = battleId;
        XRole.instance.mCurSelectCampaign = campaignId;
        UIManager.GetInstance().ShowUIForms("SupportUIForm").InitUIForm(battleId);
    }

    Config.campaign.Types.Record CampaignRecord(int campaignId)
    {
        return CfgMgr.GetRecordByCampaignId(CfgMgr.GetTable<Config.campaign>(), campaignId);
    }
}
