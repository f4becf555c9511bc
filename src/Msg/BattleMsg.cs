#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Msg {

  /// <summary>Holder for enum `MsgType`.</summary>
  public enum MsgType {
    /// <summary>
    /// Values run from 0 to 169 with no gaps or repeats; an integer outside that range still casts
    /// to MsgType in C#, but it matches no named member.
    /// </summary>
    [pbr::OriginalName("ThePing")] ThePing = 0,
    [pbr::OriginalName("ThePong")] ThePong = 1,
    [pbr::OriginalName("TheKeepLive")] TheKeepLive = 2,
    /// <summary>
    /// From here most kinds come in pairs whose names differ only in a trailing R or A, and in most
    /// pairs the R member is one below its A partner, as with 3 and 4.
    /// </summary>
    [pbr::OriginalName("TheServerInfoR")] TheServerInfoR = 3,
    [pbr::OriginalName("TheServerInfoA")] TheServerInfoA = 4,
    [pbr::OriginalName("TheVersionCheckR")] TheVersionCheckR = 5,
    [pbr::OriginalName("TheVersionCheckA")] TheVersionCheckA = 6,
    [pbr::OriginalName("TheVerConfigR")] TheVerConfigR = 7,
    [pbr::OriginalName("TheVerConfigA")] TheVerConfigA = 8,
    [pbr::OriginalName("TheTableR")] TheTableR = 9,
    [pbr::OriginalName("TheTableA")] TheTableA = 10,
    [pbr::OriginalName("TheDeviceLoginR")] TheDeviceLoginR = 11,
    [pbr::OriginalName("TheDeviceLoginA")] TheDeviceLoginA = 12,
    /// <summary>
    /// TheOtherLogin has no R or A partner.
    /// </summary>
    [pbr::OriginalName("TheOtherLogin")] TheOtherLogin = 13,
    [pbr::OriginalName("TheRoleInfoR")] TheRoleInfoR = 14,
    [pbr::OriginalName("TheRoleInfoA")] TheRoleInfoA = 15,
    /// <summary>
    /// Values 16 through 21 carry no R or A suffix and have no partner.
    /// </summary>
    [pbr::OriginalName("TheItem")] TheItem = 16,
    [pbr::OriginalName("TheFormation")] TheFormation = 17,
    [pbr::OriginalName("TheItems")] TheItems = 18,
    [pbr::OriginalName("TheRoleExtendInfo")] TheRoleExtendInfo = 19,
    [pbr::OriginalName("TheCampaignInfo")] TheCampaignInfo = 20,
    [pbr::OriginalName("TheEnergy")] TheEnergy = 21,
    [pbr::OriginalName("TheChangeEnergyR")] TheChangeEnergyR = 22,
    [pbr::OriginalName("TheChangeEnergyA")] TheChangeEnergyA = 23,
    [pbr::OriginalName("TheRoleInfo")] TheRoleInfo = 24,
    /// <summary>
    /// TheSettingUploadR has no A member in this enum, and neither does TheDeleteItemNewStatusR at
    /// 27.
    /// </summary>
    [pbr::OriginalName("TheSettingUploadR")] TheSettingUploadR = 25,
    [pbr::OriginalName("TheSettings")] TheSettings = 26,
    [pbr::OriginalName("TheDeleteItemNewStatusR")] TheDeleteItemNewStatusR = 27,
    [pbr::OriginalName("TheChangeFormationR")] TheChangeFormationR = 28,
    [pbr::OriginalName("TheChangeFormationA")] TheChangeFormationA = 29,
    [pbr::OriginalName("TheChangeFormationNameR")] TheChangeFormationNameR = 30,
    [pbr::OriginalName("TheChangeFormationNameA")] TheChangeFormationNameA = 31,
    [pbr::OriginalName("TheOpenChestR")] TheOpenChestR = 32,
    [pbr::OriginalName("TheOpenChestA")] TheOpenChestA = 33,
    [pbr::OriginalName("TheOpenLootR")] TheOpenLootR = 34,
    [pbr::OriginalName("TheOpenLootA")] TheOpenLootA = 35,
    /// <summary>
    /// The C# names here lower-case the letters after Iap, while OriginalName keeps TheIAPClickR;
    /// code that matches a kind by its protobuf name must use the OriginalName text, because nameof
    /// and ToString give TheIapclickR.
    /// </summary>
    [pbr::OriginalName("TheIAPClickR")] TheIapclickR = 36,
    [pbr::OriginalName("TheIAPClickA")] TheIapclickA = 37,
    [pbr::OriginalName("TheIAPReceiptR")] TheIapreceiptR = 38,
    [pbr::OriginalName("TheIAPReceiptA")] TheIapreceiptA = 39,
    [pbr::OriginalName("TheTestAddItemR")] TheTestAddItemR = 40,
    [pbr::OriginalName("TheTestAddItemA")] TheTestAddItemA = 41,
    [pbr::OriginalName("TheRoleRenameR")] TheRoleRenameR = 42,
    [pbr::OriginalName("TheRoleRenameA")] TheRoleRenameA = 43,
    /// <summary>
    /// Members ending in N, here and at 151, have no paired member.
    /// </summary>
    [pbr::OriginalName("TheChangeNewbieStatusN")] TheChangeNewbieStatusN = 44,
    [pbr::OriginalName("TheOtherRoleInfoR")] TheOtherRoleInfoR = 45,
    [pbr::OriginalName("TheOtherRoleInfoA")] TheOtherRoleInfoA = 46,
    [pbr::OriginalName("ThePrepareReqAddFriendR")] ThePrepareReqAddFriendR = 47,
    [pbr::OriginalName("ThePrepareReqAddFriendA")] ThePrepareReqAddFriendA = 48,
    [pbr::OriginalName("TheReqAddFriendR")] TheReqAddFriendR = 49,
    [pbr::OriginalName("TheReqAddFriendA")] TheReqAddFriendA = 50,
    /// <summary>
    /// TheReqDelFriendR has no A member in this enum.
    /// </summary>
    [pbr::OriginalName("TheReqDelFriendR")] TheReqDelFriendR = 51,
    [pbr::OriginalName("TheRoleBriefInfo")] TheRoleBriefInfo = 52,
    /// <summary>
    /// TheFriendListR is 53, but its A partner is 56, with 54 and 55 between them, so a partner
    /// cannot be found by adding one to the R value.
    /// </summary>
    [pbr::OriginalName("TheFriendListR")] TheFriendListR = 53,
    /// <summary>
    /// The C# name ends in Idlist, but OriginalName keeps IDList; the same split between C# and
    /// protobuf capitals appears at 64, 70, 71 and 147.
    /// </summary>
    [pbr::OriginalName("TheFriendIDList")] TheFriendIdlist = 54,
    [pbr::OriginalName("TheRoleBriefInfoList")] TheRoleBriefInfoList = 55,
    [pbr::OriginalName("TheFriendListA")] TheFriendListA = 56,
    [pbr::OriginalName("TheNewFriendNotify")] TheNewFriendNotify = 57,
    [pbr::OriginalName("TheDelFriendNotify")] TheDelFriendNotify = 58,
    /// <summary>
    /// TheChatData is a single kind declared just before the TheChatDataR and TheChatDataA pair at
    /// 60 and 61.
    /// </summary>
    [pbr::OriginalName("TheChatData")] TheChatData = 59,
    [pbr::OriginalName("TheChatDataR")] TheChatDataR = 60,
    [pbr::OriginalName("TheChatDataA")] TheChatDataA = 61,
    [pbr::OriginalName("TheRequestItem")] TheRequestItem = 62,
    [pbr::OriginalName("TheRequestEvent")] TheRequestEvent = 63,
    [pbr::OriginalName("TheFriendRequestIDList")] TheFriendRequestIdlist = 64,
    [pbr::OriginalName("TheRequestListR")] TheRequestListR = 65,
    [pbr::OriginalName("TheRequestListA")] TheRequestListA = 66,
    [pbr::OriginalName("TheSocialInfo")] TheSocialInfo = 67,
    [pbr::OriginalName("TheDealRequestEventR")] TheDealRequestEventR = 68,
    [pbr::OriginalName("TheDealRequestEventA")] TheDealRequestEventA = 69,
    /// <summary>
    /// In C# these two end in Idr and Ida, but their OriginalName values end in IDR and IDA, so
    /// only the protobuf names keep the R and A suffixes as separate capitals.
    /// </summary>
    [pbr::OriginalName("TheSetHeadIDR")] TheSetHeadIdr = 70,
    [pbr::OriginalName("TheSetHeadIDA")] TheSetHeadIda = 71,
    [pbr::OriginalName("TheRankItem")] TheRankItem = 72,
    [pbr::OriginalName("TheGetRankingInfoR")] TheGetRankingInfoR = 73,
    [pbr::OriginalName("TheGetRankingInfoA")] TheGetRankingInfoA = 74,
    [pbr::OriginalName("TheChannelBindR")] TheChannelBindR = 75,
    [pbr::OriginalName("TheChannelBindA")] TheChannelBindA = 76,
    [pbr::OriginalName("TheChangeFlagR")] TheChangeFlagR = 77,
    [pbr::OriginalName("TheChangeFlagA")] TheChangeFlagA = 78,
    [pbr::OriginalName("TheUpgradeItemR")] TheUpgradeItemR = 79,
    [pbr::OriginalName("TheUpgradeItemA")] TheUpgradeItemA = 80,
    [pbr::OriginalName("TheAwakenHeroR")] TheAwakenHeroR = 81,
    [pbr::OriginalName("TheAwakenHeroA")] TheAwakenHeroA = 82,
    [pbr::OriginalName("TheEvolveItemR")] TheEvolveItemR = 83,
    [pbr::OriginalName("TheEvolveItemA")] TheEvolveItemA = 84,
    /// <summary>
    /// TheAwardItem, TheMailItem and TheMailItemList, 85 to 87, have no R or A form.
    /// </summary>
    [pbr::OriginalName("TheAwardItem")] TheAwardItem = 85,
    [pbr::OriginalName("TheMailItem")] TheMailItem = 86,
    [pbr::OriginalName("TheMailItemList")] TheMailItemList = 87,
    [pbr::OriginalName("TheMailListR")] TheMailListR = 88,
    [pbr::OriginalName("TheMailListA")] TheMailListA = 89,
    [pbr::OriginalName("TheRecvMailR")] TheRecvMailR = 90,
    [pbr::OriginalName("TheRecvMailA")] TheRecvMailA = 91,
    [pbr::OriginalName("TheNewMailNotify")] TheNewMailNotify = 92,
    [pbr::OriginalName("TheRecvMailAllR")] TheRecvMailAllR = 93,
    [pbr::OriginalName("TheRecvMailAllA")] TheRecvMailAllA = 94,
    /// <summary>
    /// TheLevelData and TheCampaignData, 95 and 96, have no R or A form.
    /// </summary>
    [pbr::OriginalName("TheLevelData")] TheLevelData = 95,
    [pbr::OriginalName("TheCampaignData")] TheCampaignData = 96,
    [pbr::OriginalName("TheStartBattleR")] TheStartBattleR = 97,
    [pbr::OriginalName("TheStartBattleA")] TheStartBattleA = 98,
    [pbr::OriginalName("TheEndBattleR")] TheEndBattleR = 99,
    [pbr::OriginalName("TheEndBattleA")] TheEndBattleA = 100,
    [pbr::OriginalName("TheSellItemsR")] TheSellItemsR = 101,
    [pbr::OriginalName("TheSellItemsA")] TheSellItemsA = 102,
    /// <summary>
    /// TheBattleActivity and TheBattleActivities, 103 and 104, have no R or A form.
    /// </summary>
    [pbr::OriginalName("TheBattleActivity")] TheBattleActivity = 103,
    [pbr::OriginalName("TheBattleActivities")] TheBattleActivities = 104,
    [pbr::OriginalName("TheBuyPveEnergyR")] TheBuyPveEnergyR = 105,
    [pbr::OriginalName("TheBuyPveEnergyA")] TheBuyPveEnergyA = 106,
    /// <summary>
    /// Values 107 to 111, from TheClanMember to TheClan, have no R or A form.
    /// </summary>
    [pbr::OriginalName("TheClanMember")] TheClanMember = 107,
    [pbr::OriginalName("TheClanMembers")] TheClanMembers = 108,
    [pbr::OriginalName("TheClanProfile")] TheClanProfile = 109,
    /// <summary>
    /// Names ending in NotifyToClan or NotifyToPlayer, at 110, 130, 131, 134, 137, 143 and 158,
    /// have no R or A partner.
    /// </summary>
    [pbr::OriginalName("TheClanProfileNotifyToClan")] TheClanProfileNotifyToClan = 110,
    [pbr::OriginalName("TheClan")] TheClan = 111,
    [pbr::OriginalName("TheClanRecommendListR")] TheClanRecommendListR = 112,
    [pbr::OriginalName("TheClanRecommendListA")] TheClanRecommendListA = 113,
    [pbr::OriginalName("TheClanSearchR")] TheClanSearchR = 114,
    [pbr::OriginalName("TheClanSearchA")] TheClanSearchA = 115,
    [pbr::OriginalName("TheClanInfoR")] TheClanInfoR = 116,
    [pbr::OriginalName("TheClanInfoA")] TheClanInfoA = 117,
    [pbr::OriginalName("TheClanCreateR")] TheClanCreateR = 118,
    [pbr::OriginalName("TheClanCreateA")] TheClanCreateA = 119,
    [pbr::OriginalName("TheClanEditProfileR")] TheClanEditProfileR = 120,
    [pbr::OriginalName("TheClanEditProfileA")] TheClanEditProfileA = 121,
    [pbr::OriginalName("TheClanJoinR")] TheClanJoinR = 122,
    [pbr::OriginalName("TheClanJoinA")] TheClanJoinA = 123,
    [pbr::OriginalName("TheClanApplyToJoinR")] TheClanApplyToJoinR = 124,
    [pbr::OriginalName("TheClanApplyToJoinA")] TheClanApplyToJoinA = 125,
    [pbr::OriginalName("TheClanResponseApplyR")] TheClanResponseApplyR = 126,
    [pbr::OriginalName("TheClanResponseApplyA")] TheClanResponseApplyA = 127,
    [pbr::OriginalName("TheClanInviteR")] TheClanInviteR = 128,
    [pbr::OriginalName("TheClanInviteA")] TheClanInviteA = 129,
    [pbr::OriginalName("TheClanOnJoinedNotifyToPlayer")] TheClanOnJoinedNotifyToPlayer = 130,
    [pbr::OriginalName("TheClanOnJoinedNotifyToClan")] TheClanOnJoinedNotifyToClan = 131,
    [pbr::OriginalName("TheClanLeaveR")] TheClanLeaveR = 132,
    [pbr::OriginalName("TheClanLeaveA")] TheClanLeaveA = 133,
    [pbr::OriginalName("TheClanOnLeavedNotifyToClan")] TheClanOnLeavedNotifyToClan = 134,
    /// <summary>
    /// TheClanEvent, TheClanEvents, TheClanEventNotifyToClan and TheClanApplications, 135 to 138,
    /// have no R or A partner.
    /// </summary>
    [pbr::OriginalName("TheClanEvent")] TheClanEvent = 135,
    [pbr::OriginalName("TheClanEvents")] TheClanEvents = 136,
    [pbr::OriginalName("TheClanEventNotifyToClan")] TheClanEventNotifyToClan = 137,
    [pbr::OriginalName("TheClanApplications")] TheClanApplications = 138,
    [pbr::OriginalName("TheClanChatR")] TheClanChatR = 139,
    [pbr::OriginalName("TheClanChatA")] TheClanChatA = 140,
    [pbr::OriginalName("TheClanChangeTitleR")] TheClanChangeTitleR = 141,
    [pbr::OriginalName("TheClanChangeTitleA")] TheClanChangeTitleA = 142,
    [pbr::OriginalName("TheClanChangeTitleNotifyToClan")] TheClanChangeTitleNotifyToClan = 143,
    [pbr::OriginalName("TheClanKickR")] TheClanKickR = 144,
    [pbr::OriginalName("TheClanKickA")] TheClanKickA = 145,
    /// <summary>
    /// TheClanOnlineNumsNotify has no R or A partner.
    /// </summary>
    [pbr::OriginalName("TheClanOnlineNumsNotify")] TheClanOnlineNumsNotify = 146,
    [pbr::OriginalName("TheSupportedIDList")] TheSupportedIdlist = 147,
    [pbr::OriginalName("TheSupportedItem")] TheSupportedItem = 148,
    [pbr::OriginalName("TheSupporterListR")] TheSupporterListR = 149,
    [pbr::OriginalName("TheSupporterListA")] TheSupporterListA = 150,
    [pbr::OriginalName("TheThankSupporterN")] TheThankSupporterN = 151,
    [pbr::OriginalName("TheAddCardPackSizeR")] TheAddCardPackSizeR = 152,
    [pbr::OriginalName("TheAddCardPackSizeA")] TheAddCardPackSizeA = 153,
    [pbr::OriginalName("TheChangeRoleInfoR")] TheChangeRoleInfoR = 154,
    [pbr::OriginalName("TheChangeRoleInfoA")] TheChangeRoleInfoA = 155,
    [pbr::OriginalName("TheClanChangeLeaderR")] TheClanChangeLeaderR = 156,
    [pbr::OriginalName("TheClanChangeLeaderA")] TheClanChangeLeaderA = 157,
    [pbr::OriginalName("TheClanChangeLeaderNotifyToClan")] TheClanChangeLeaderNotifyToClan = 158,
    /// <summary>
    /// TheLimitGoodBuyDatas comes one below TheLimitGoodBuyData here; both are single kinds with no
    /// R or A form.
    /// </summary>
    [pbr::OriginalName("TheLimitGoodBuyDatas")] TheLimitGoodBuyDatas = 159,
    [pbr::OriginalName("TheLimitGoodBuyData")] TheLimitGoodBuyData = 160,
    [pbr::OriginalName("TheBuyEventGoodR")] TheBuyEventGoodR = 161,
    [pbr::OriginalName("TheBuyEventGoodA")] TheBuyEventGoodA = 162,
    [pbr::OriginalName("TheRefreshEventShopR")] TheRefreshEventShopR = 163,
    [pbr::OriginalName("TheRefreshEventShopA")] TheRefreshEventShopA = 164,
    /// <summary>
    /// TheChestItem and TheEventChestChangeNotify, 165 and 166, have no R or A partner.
    /// </summary>
    [pbr::OriginalName("TheChestItem")] TheChestItem = 165,
    [pbr::OriginalName("TheEventChestChangeNotify")] TheEventChestChangeNotify = 166,
    [pbr::OriginalName("TheChooseGiftLeaderR")] TheChooseGiftLeaderR = 167,
    [pbr::OriginalName("TheChooseGiftLeaderA")] TheChooseGiftLeaderA = 168,
    /// <summary>
    /// 169 is the highest value, so a kind appended here takes 170 and no existing number moves.
    /// TheNotifyGuideBitChangeR has no A member.
    /// </summary>
    [pbr::OriginalName("TheNotifyGuideBitChangeR")] TheNotifyGuideBitChangeR = 169,
  }

  /// <summary>Holder for enum `TActivityStatus`.</summary>
  public enum TActivityStatus {
    /// <summary>
    /// Only 0, 1 and 2 exist; the last two members are second names for 2 and 0. C# cannot tell
    /// equal enum values apart, so EasClosing == EasClosed is true, and ToString on either may
    /// print either name.
    /// </summary>
    [pbr::OriginalName("EAS_Waiting")] EasWaiting = 0,
    [pbr::OriginalName("EAS_Opening")] EasOpening = 1,
    [pbr::OriginalName("EAS_Closing")] EasClosing = 2,
    [pbr::OriginalName("EAS_Closing", PreferredAlias = false)] EasClosed = 2,
    [pbr::OriginalName("EAS_Waiting", PreferredAlias = false)] EasWaitOpen = 0,
  }

  /// <summary>Holder for enum `TAreaCode`.</summary>
  public enum TAreaCode {
    /// <summary>
    /// Values 0 to 5 with no aliases; default(TAreaCode) and any zero-filled value equal
    /// EareaChina, so a zero cannot be told apart from that area.
    /// </summary>
    [pbr::OriginalName("EArea_China")] EareaChina = 0,
    [pbr::OriginalName("EArea_America")] EareaAmerica = 1,
    [pbr::OriginalName("EArea_Russia")] EareaRussia = 2,
    [pbr::OriginalName("EArea_Asia")] EareaAsia = 3,
    [pbr::OriginalName("EArea_Euro")] EareaEuro = 4,
    [pbr::OriginalName("EArea_Africa")] EareaAfrica = 5,
  }

  /// <summary>Holder for enum `TBuffTriggerType`.</summary>
  public enum TBuffTriggerType {
    /// <summary>
    /// Only two trigger codes exist, 0 and 1.
    /// </summary>
    [pbr::OriginalName("EBuffTrigger_None")] EbuffTriggerNone = 0,
    [pbr::OriginalName("EBuffTrigger_OnUseSkill")] EbuffTriggerOnUseSkill = 1,
  }

  /// <summary>Holder for enum `TBuffType`.</summary>
  public enum TBuffType {
    /// <summary>
    /// EbuffNone, 0, is the only member, so any other integer cast to TBuffType has no name.
    /// </summary>
    [pbr::OriginalName("EBuffNone")] EbuffNone = 0,
  }

  /// <summary>Holder for enum `TCampaignID`.</summary>
  public enum TCampaignID {
    /// <summary>
    /// Values 0 to 3 are named, then the next named value is 15; 4 to 14 have no member.
    /// </summary>
    [pbr::OriginalName("ECampaignID_None")] EcampaignIdNone = 0,
    [pbr::OriginalName("ECampaignID_MainCampaign")] EcampaignIdMainCampaign = 1,
    [pbr::OriginalName("ECampaignID_EleteCampaign")] EcampaignIdEleteCampaign = 2,
    [pbr::OriginalName("ECampaignID_ENewbie")] EcampaignIdEnewbie = 3,
    [pbr::OriginalName("ECampaignID_EDailyDungeonClosing")] EcampaignIdEdailyDungeonClosing = 15,
  }

  /// <summary>Holder for enum `TCampaignType`.</summary>
  public enum TCampaignType {
    /// <summary>
    /// The two campaign enums give their Newbie members different numbers, 3 in TCampaignID and 100
    /// here, so a value cannot be cast from one enum to the other and keep its name.
    /// </summary>
    [pbr::OriginalName("ECampaignType_None")] EcampaignTypeNone = 0,
    [pbr::OriginalName("ECampaignType_MainCampaign")] EcampaignTypeMainCampaign = 1,
    [pbr::OriginalName("ECampaignType_EleteCampaign")] EcampaignTypeEleteCampaign = 2,
    [pbr::OriginalName("ECampaignType_EGear")] EcampaignTypeEgear = 3,
    [pbr::OriginalName("ECampaignType_EDailyDungeon")] EcampaignTypeEdailyDungeon = 4,
    [pbr::OriginalName("ECampaignType_EGold")] EcampaignTypeEgold = 5,
    [pbr::OriginalName("ECampaignType_ENewbie")] EcampaignTypeEnewbie = 100,
    /// <summary>
    /// Declared after Newbie but valued 6, so numeric order is 0 through 6 and then 100; this
    /// member carries no OriginalName attribute and keeps its underscore name in C#.
    /// </summary>
    ECampaignType_Loop = 6,
  }

  /// <summary>Holder for enum `TClanEventType`.</summary>
  public enum TClanEventType {
    /// <summary>
    /// Values 0 to 5 are named, then the next named value is 10 for applications; EclanEventRole
    /// below is a second name for 0.
    /// </summary>
    [pbr::OriginalName("EClanEvent_Chat")] EclanEventChat = 0,
    [pbr::OriginalName("EClanEvent_Join")] EclanEventJoin = 1,
    [pbr::OriginalName("EClanEvent_Leave")] EclanEventLeave = 2,
    [pbr::OriginalName("EClanEvent_Promote")] EclanEventPromote = 3,
    [pbr::OriginalName("EClanEvent_Demote")] EclanEventDemote = 4,
    [pbr::OriginalName("EClanEvent_PassLeader")] EclanEventPassLeader = 5,
    [pbr::OriginalName("EClanEvent_Application")] EclanEventApplication = 10,
    [pbr::OriginalName("EClanEvent_Chat", PreferredAlias = false)] EclanEventRole = 0,
  }

  /// <summary>Holder for enum `TClanJoinType`.</summary>
  public enum TClanJoinType {
    /// <summary>
    /// EjoinCount, 3, equals the number of join kinds before it, so counting from 0 up to but not
    /// including EjoinCount covers EjoinAny, EjoinApplication and EjoinInvite.
    /// </summary>
    [pbr::OriginalName("EJoinAny")] EjoinAny = 0,
    [pbr::OriginalName("EJoinApplication")] EjoinApplication = 1,
    [pbr::OriginalName("EJoinInvite")] EjoinInvite = 2,
    [pbr::OriginalName("EJoinCount")] EjoinCount = 3,
    /// <summary>
    /// CLAN_JOIN_NONE and EjoinFree both equal 0, so they compare equal to EjoinAny.
    /// </summary>
    [pbr::OriginalName("EJoinAny", PreferredAlias = false)] CLAN_JOIN_NONE = 0,
    [pbr::OriginalName("EJoinAny", PreferredAlias = false)] EjoinFree = 0,
  }

  /// <summary>Holder for enum `TClanTitle`.</summary>
  public enum TClanTitle {
    /// <summary>
    /// Titles rise from Emember 1 to Eleader 5, so a check such as title &gt;= EviceLeader selects
    /// only EviceLeader and Eleader; EtitleCount, 6, is one past Eleader.
    /// </summary>
    [pbr::OriginalName("ETitleInvalid")] EtitleInvalid = 0,
    [pbr::OriginalName("EMember")] Emember = 1,
    [pbr::OriginalName("ETitle1")] Etitle1 = 2,
    [pbr::OriginalName("ETitle2")] Etitle2 = 3,
    [pbr::OriginalName("EViceLeader")] EviceLeader = 4,
    [pbr::OriginalName("ELeader")] Eleader = 5,
    [pbr::OriginalName("ETitleCount")] EtitleCount = 6,
    /// <summary>
    /// CtNone and CLAN_TITLE_NONE both equal 0, so they compare equal to EtitleInvalid.
    /// </summary>
    [pbr::OriginalName("ETitleInvalid", PreferredAlias = false)] CtNone = 0,
    [pbr::OriginalName("ETitleInvalid", PreferredAlias = false)] CLAN_TITLE_NONE = 0,
  }

  /// <summary>Holder for enum `TElement`.</summary>
  public enum TElement {
    /// <summary>
    /// The six elements take 0 to 5, and Ecount, 6, ends them, so counting from 0 up to but not
    /// including Ecount visits each element once.
    /// </summary>
    [pbr::OriginalName("ERed")] Ered = 0,
    [pbr::OriginalName("EGreen")] Egreen = 1,
    [pbr::OriginalName("EBlue")] Eblue = 2,
    [pbr::OriginalName("EYellow")] Eyellow = 3,
    [pbr::OriginalName("EPurple")] Epurple = 4,
    [pbr::OriginalName("EHeart")] Eheart = 5,
    [pbr::OriginalName("ECount")] Ecount = 6,
    /// <summary>
    /// Set to -1, below 0, so it falls outside the 0-to-Ecount range; it has no OriginalName, and
    /// NoElement below is a second name for the same value.
    /// </summary>
    NODEF = -1,
    [pbr::OriginalName("NODEF", PreferredAlias = false)] NoElement = -1,
    /// <summary>
    /// UnknownElement equals Ecount, 6, FireElement equals Ered, 0, and DarkElement equals Epurple,
    /// 4; each compares equal to the member with the same value.
    /// </summary>
    [pbr::OriginalName("ECount", PreferredAlias = false)] UnknownElement = 6,
    [pbr::OriginalName("ERed", PreferredAlias = false)] FireElement = 0,
    [pbr::OriginalName("EPurple", PreferredAlias = false)] DarkElement = 4,
  }

  /// <summary>Holder for enum `TErrorCode`.</summary>
  public enum TErrorCode {
    /// <summary>
    /// Success is 0 and the named errors are negative, -2 and -3; -1 has no member.
    /// </summary>
    [pbr::OriginalName("ErrNone")] ErrNone = 0,
    [pbr::OriginalName("ErrGoldUnenough")] ErrGoldUnenough = -2,
    [pbr::OriginalName("ErrGemUnenough")] ErrGemUnenough = -3,
  }

  /// <summary>Holder for enum `TEventShopID`.</summary>
  public enum TEventShopID {
    /// <summary>
    /// Three shop codes, 0 to 2, with 0 being EeventShopNone.
    /// </summary>
    [pbr::OriginalName("EEventShop_None")] EeventShopNone = 0,
    [pbr::OriginalName("EEventShop_Gear")] EeventShopGear = 1,
    [pbr::OriginalName("EEventShop_Daily")] EeventShopDaily = 2,
  }

  /// <summary>Holder for enum `TGuideBit`.</summary>
  public enum TGuideBit {
    /// <summary>
    /// The values are 0 and distinct powers of two, so they can be combined bit by bit:
    /// EguideChooseHero | EguideStartCampaign gives 5, and (bits &amp; EguideStartCampaign) != 0
    /// tests one step.
    /// </summary>
    [pbr::OriginalName("EGuide_None")] EguideNone = 0,
    [pbr::OriginalName("EGuide_ChooseHero")] EguideChooseHero = 1,
    [pbr::OriginalName("EGuide_SetLeader")] EguideSetLeader = 2,
    [pbr::OriginalName("EGuide_StartCampaign")] EguideStartCampaign = 4,
    [pbr::OriginalName("EGuild_Upgrade")] EguildUpgrade = 8,
  }

}

#endregion Designer generated code
