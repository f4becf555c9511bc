using UnityEngine;
using System;
using System.Runtime;
using ZaldeVex;
using Msg;
using Config;

#if NO_FIGHTING
using AutoBattleScripts;
#endif


public class XConsts
{
    public static string GetItemTypeName(TItemType t)
    {
        string key = "TYPE_" + t.ToString();
        return Translator.Instance.GetText(key);
    }

    public static string GetHeroTypeName(TTag_HeroType t)
    {
        string key = t.ToString();
        return Translator.Instance.GetText(key);
    }

    public static string GetHeroRaceName(TTag_HeroRace t)
    {
        string key = t.ToString();
        return Translator.Instance.GetText(key);
    }

    public static string GetCampainName(TCampaignType t)
    {
        string key = t.ToString();
        return Translator.Instance.GetText(key);
    }

    public static string GetSectionName(Config.battle.Types.Record r)
    {
        string key = string.Format("SECTION_{0}", r.SectionId);
        return Translator.Get(key, string.Empty);
    }

    public static string[] KJoinTypeStr = { "ANYONE CAN JOIN", "APPLY TO JOIN", "INVITE TO JOIN" };
    public static string[] InvitationType = { "NO GUILD INVITES", "GUILD INVITES OK" };

    public static string GetItemPrefabNameStr(TItemType t)
    {
        //配套item_***.prefab
        string[] itemPrefabName = { "item_heroes", "item_relics", "item_catalysts", "item_loot", "4", "5", "6", "7", "8", "9", "item_anything","item_anything", "item_anything"};
        int idx = (int)t;
        if (idx > itemPrefabName.Length - 1)
        {
            return "item_anything";
        }
        return itemPrefabName[(int)t];
    }


    public static int[] BASE_PACK_ID = { 101, 201, 301 };

    public static int[,] ExpHeroCard = {
        { 300070, 300080, 300090, 300220 },
        { 300100, 300110, 300120, 300230 },
        { 300130, 300140, 300150, 300240 },
        { 300160, 300170, 300180, 300250 },
        { 300190, 300200, 300210, 300260 },

    };

    public static int[] _ExpHeroCard =
    {
        300070,
        300080,
        300090,
        300220,
        300100,
        300110,
        300120,
        300230,
        300130,
        300140,
        300150,
        300240,
        300160,
        300170,
        300180,
        300250,
        300190,
        300200,
        300210,
        300260,
        300270
    };

    public const int main_version = 0;
    public const int minor_version = 1;
    public const int build_version = 84;

    /********************************** Resources目录下的目录常量 ************************************************/

    public const string _IP_MAIN_GLOBAL = "main-server.example";
    public const int _PORT_GLOBAL_RELEASE = 25120;


    public const string DefultEnemySpinModel = "ali_por_y01";

    public const float KHeartbeatMaxTime = 120f;
    public const float KHeartbeatInterval = 2;//心跳包的发送间隔

    public const float KLockScreenMaxTime = 30;//锁屏最大时间

    public const float KAdvanceDistance = -30f;//出牌时的上提距离
    public const float KFlyCardAdvanceDistance = (KAdvanceDistance - 2);//用于飞牌初始化时的卡牌高度

    public const string RotateGo = "Prefabs/PoolGo/Rotating";

    //战斗场景
    public const string Prefabs_FX = "Prefabs/fx/";                     //fx/prefab
    //场景UI
    public const string Prefabs_Main = "Prefabs/Main/";                 //Main/预设体
    public const string Images_Main = "Main/Image/";

    //战斗场景UI
    public const string Prefabs_Battle = "Prefabs/Battle/";            //Battle/预设体

    //战斗动画
    public const string Prefabs_SpineArt2d = "SpineAsset/art2d/";

    //Atlas目录
    //图片
    public const string SpriteAtlas_Battle = "SpriteAtlas/BattleUI";
    public const string SpriteAtlas_Main = "SpriteAtlas/Main";
    public const string SpriteAtlas_Flags = "SpriteAtlas/Flags";                    //国旗
    public const string SpriteAtlas_GuildTags = "SpriteAtlas/GuildTag";                 //GuildTag


    public const string Res_Main_Big = "Main/Image/BigImage/";



    /********************************** 界面分割线 ************************************************/

    //GameMessageBox
    public const string Prefabs_MainMessageBox = "Prefabs/Main/GameMessageBox";


    public const string Prefabs_MainFriend = "Prefabs/Main/Friend";         //好友模块


    /********************************** 界面分割线 ************************************************/
    //人物选择
    public const string SelectAlly = "selectAlly";
    public const string ExpeditionSelectAlly = "expeditionSelectAlly";
    public const string Teams = "teamsContent";                     //队列舞台
    public const string EditHeroes = "editHeroes";                     //英雄编辑舞台
    public const string PowerUp = "powerUp";
    public const string EditRelics = "editRelics";                         //遗物编辑舞台
    public const string SelectSacrificeCard = "selectSacrificeCard";      //强化选择卡牌
    public const string Inventory = "inventory";                           //仓库

    public const int DustMoneyId = 300020;       //尘埃MoneyId


    #region 出售需要的常量
    public const string KEY_SELL_HEROES = "SELL_HEROES";
    public const string KEY_SELL_RELICS = "SELL_RELICS";
    public const string KEY_SELL_CONFIRM = "SELL_CONFIRM";

    public const string KEY_HERO = "HERO";
    public const string KEY_RELICS = "RELICS";
    #endregion

    #region Main相关常量
    #region MainUI
    public const string MainUISpriteAtlas = "SpriteAtlas/Main";
    #endregion

    #region 卡牌相关资源
    #region 英雄卡牌
    public const string ResourcesSpriteHeroCard = "Main/Image/heroCard/";
    public const string ResourcesSpriteHeroHead = "Main/Image/heroHead/";
    public const string ResourcesSpriteRelics = "Main/Image/Relics/";
    public const string ResourcesSpriteCatalysts = "Main/Image/catalysts/";
    public const string ResourcesSpriteloot = "Main/Image/loot/";
    public const string ResourcesSpriteHeroSkill = "Main/Image/heroSkill/";
    public const string HeroFrameTop = "hero_Frame_Top_";
    public const string HeroFrameBottom = "hero_Frame_Bottom_";
    public const string HeroFrameLeft = "hero_Frame_Left_";
    public const string HeroFrameRight = "hero_Frame_Right_";
    public const string StarBg = "star_Bg_";
    public const string HeroExp = "hero_Exp_";
    public const string HeroAwaken = "awaken_Bg_";
    public const string HeroFrameTypeRace = "hero_Frame_Type_Race_";
    public const string HeroBg = "hero_Bg_";
    public const string HeroBackBg = "hero_Back_Bg_New_";
    public const string HeroFrameTopNew = "hero_Frame_Top_New_";
    public const string HeroFrameElementBg = "hero_Frame_element_";
    #endregion


    #endregion



    public const int KCaptainIndex = 4;     //队长位置
    #endregion

    #region 试验
    public const int ExpRelicsCard = 300270;//自爆卡
    #endregion
}
