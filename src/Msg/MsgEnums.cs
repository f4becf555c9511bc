/*
 * Declares the enumerations used by the Msg message classes. Each member carries its protobuf
 * schema name in an OriginalName attribute, so the protobuf runtime can map between that name and
 * the C# member. Several enums give one number two or more names; the extra names are flagged
 * PreferredAlias = false. A message field typed with one of these enums, such as Item.Type with
 * TItemType, starts at the zero member, and that member is never written to the wire.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Msg {

  #region Enums
  /// <summary>
  /// Has a single member, so a field of this type holds zero unless a sender puts another number on
  /// the wire. The message parsers cast such a number straight into the enum and keep it as a raw
  /// value; they do not reject it.
  /// </summary>
  public enum TSkillType {
    [pbr::OriginalName("ESkillNone")] EskillNone = 0,
  }

  /// <summary>
  /// Numbered 0 to 5 with no gaps. The zero member is what an unset field of this type reads back
  /// as, because zero enum values are left off the wire.
  /// </summary>
  public enum TShopType {
    [pbr::OriginalName("ESHopType_Dailybs")] EshopTypeDailybs = 0,
    [pbr::OriginalName("EShopType_Gem")] EshopTypeGem = 1,
    [pbr::OriginalName("EShopType_Gold")] EshopTypeGold = 2,
    [pbr::OriginalName("EShopType_StartPack")] EshopTypeStartPack = 3,
    [pbr::OriginalName("EShopType_LevelPack")] EshopTypeLevelPack = 4,
    [pbr::OriginalName("EShopType_LimitGiftPack")] EshopTypeLimitGiftPack = 5,
  }

  /// <summary>
  /// Numbers come in groups with gaps: 0 to 5, 10 to 17, 20 to 22 and 100 to 106, plus -1. Item,
  /// Energy and several request messages use this type. Their WriteTo, CalculateSize and MergeFrom
  /// treat Ehero (0) as unset, so an Ehero value is never serialised and is what a missing field
  /// reads back as.
  /// </summary>
  public enum TItemType {
    [pbr::OriginalName("EHero")] Ehero = 0,
    [pbr::OriginalName("EGear")] Egear = 1,
    [pbr::OriginalName("ECatalyst")] Ecatalyst = 2,
    [pbr::OriginalName("ELoot")] Eloot = 3,
    [pbr::OriginalName("EScrolls")] Escrolls = 4,
    [pbr::OriginalName("EDBCount")] Edbcount = 5,
    [pbr::OriginalName("EGold")] Egold = 10,
    [pbr::OriginalName("EGem")] Egem = 11,
    [pbr::OriginalName("EExp")] Eexp = 12,
    [pbr::OriginalName("EFriendPoints")] EfriendPoints = 13,
    [pbr::OriginalName("EIAP")] Eiap = 14,
    [pbr::OriginalName("EChest")] Echest = 15,
    [pbr::OriginalName("EAd")] Ead = 16,
    [pbr::OriginalName("ELevel")] Elevel = 17,
    [pbr::OriginalName("ENoPrice")] EnoPrice = 20,
    [pbr::OriginalName("EVipXp")] EvipXp = 21,
    [pbr::OriginalName("EGuildGemGifts")] EguildGemGifts = 22,
    [pbr::OriginalName("EPVE_Energy")] EpveEnergy = 100,
    [pbr::OriginalName("EDailyEnergy0")] EdailyEnergy0 = 101,
    [pbr::OriginalName("EDailyEnergy1")] EdailyEnergy1 = 102,
    [pbr::OriginalName("EDailyEnergy2")] EdailyEnergy2 = 103,
    [pbr::OriginalName("EDailyEnergy3")] EdailyEnergy3 = 104,
    [pbr::OriginalName("EDailyEnergy4")] EdailyEnergy4 = 105,
    [pbr::OriginalName("EGearEnergy")] EgearEnergy = 106,
    /// <summary>
    /// Negative, so as a varint it is sign-extended to ten bytes. A field holding Einvalid costs 1
    /// tag byte plus 10 bytes, against 2 bytes in total for Egold (10).
    /// </summary>
    [pbr::OriginalName("EInvalid")] Einvalid = -1,
    /// <summary>
    /// Aliases that share a number with an earlier member: Card and ETypeHero are the same value as
    /// Ehero, and Emoney is the same value as Egold. They compare equal to those members, and
    /// PreferredAlias = false marks them as the secondary names for their numbers.
    /// </summary>
    [pbr::OriginalName("EHero", PreferredAlias = false)] Card = 0,
    [pbr::OriginalName("EHero", PreferredAlias = false)] ETypeHero = 0,
    [pbr::OriginalName("EGold", PreferredAlias = false)] Emoney = 10,
  }

  public enum TTag_HeroType {
    [pbr::OriginalName("ETag_HeroType_None")] EtagHeroTypeNone = 0,
    [pbr::OriginalName("ETag_HeroType_Attack")] EtagHeroTypeAttack = 1,
    [pbr::OriginalName("ETag_HeroType_Balanced")] EtagHeroTypeBalanced = 2,
    [pbr::OriginalName("ETag_HeroType_Defender")] EtagHeroTypeDefender = 3,
    [pbr::OriginalName("ETag_HeroType_Guardian")] EtagHeroTypeGuardian = 4,
    [pbr::OriginalName("ETag_HeroType_Healer")] EtagHeroTypeHealer = 5,
    [pbr::OriginalName("ETag_HeroType_Mage")] EtagHeroTypeMage = 6,
    [pbr::OriginalName("ETag_HeroType_Warrior")] EtagHeroTypeWarrior = 7,
    /// <summary>
    /// Same number as EtagHeroTypeNone, so a hero type left at its default and Any_Hero_Type cannot
    /// be told apart once compared or sent.
    /// </summary>
    [pbr::OriginalName("ETag_HeroType_None", PreferredAlias = false)] Any_Hero_Type = 0,
  }

  public enum TTag_HeroRace {
    [pbr::OriginalName("ETag_HeroRace_None")] EtagHeroRaceNone = 0,
    [pbr::OriginalName("ETag_HeroRace_Animal")] EtagHeroRaceAnimal = 1,
    [pbr::OriginalName("ETag_HeroRace_Monster")] EtagHeroRaceMonster = 2,
    [pbr::OriginalName("ETag_HeroRace_Construct")] EtagHeroRaceConstruct = 3,
    [pbr::OriginalName("ETag_HeroRace_Dragon")] EtagHeroRaceDragon = 4,
    [pbr::OriginalName("ETag_HeroRace_Human")] EtagHeroRaceHuman = 5,
    [pbr::OriginalName("ETag_HeroRace_Humanoid")] EtagHeroRaceHumanoid = 6,
    [pbr::OriginalName("ETag_HeroRace_Aberration")] EtagHeroRaceAberration = 7,
    [pbr::OriginalName("ETag_HeroRace_EpicHero")] EtagHeroRaceEpicHero = 8,
    [pbr::OriginalName("ETag_HeroRace_Elemental")] EtagHeroRaceElemental = 9,
    [pbr::OriginalName("ETag_HeroRace_None", PreferredAlias = false)] Any_Hero_Race = 0,
  }

  public enum TTag_HeroSub {
    [pbr::OriginalName("ETag_HeroSub_None")] EtagHeroSubNone = 0,
  }

  public enum TTag_CondCampaignType {
    [pbr::OriginalName("ETag_CondCampaign_None")] EtagCondCampaignNone = 0,
    [pbr::OriginalName("ETag_CondCampaign_PVPAttack")] EtagCondCampaignPvpattack = 1,
    [pbr::OriginalName("ETag_CondCampaign_PVPDefender")] EtagCondCampaignPvpdefender = 2,
    [pbr::OriginalName("ETag_CondCampaign_GVGAttack")] EtagCondCampaignGvgattack = 3,
    [pbr::OriginalName("ETag_CondCampaign_GVGDefender")] EtagCondCampaignGvgdefender = 4,
  }

  public enum TMailType {
    [pbr::OriginalName("ERoleLevelUp")] EroleLevelUp = 0,
    [pbr::OriginalName("EDungeonPassed")] EdungeonPassed = 1,
    [pbr::OriginalName("EDungeonPerfectPassed")] EdungeonPerfectPassed = 2,
    [pbr::OriginalName("ETestLoginBonus")] EtestLoginBonus = 3,
    [pbr::OriginalName("EInviteJoinClan")] EinviteJoinClan = 4,
    [pbr::OriginalName("EBeenFriend")] EbeenFriend = 5,
    [pbr::OriginalName("EThankForAlly")] EthankForAlly = 6,
    [pbr::OriginalName("ENormal")] Enormal = 7,
    /// <summary>
    /// Its value, 8, equals the count of members listed before it (0 to 7), yet it is itself a
    /// member of the enum.
    /// </summary>
    [pbr::OriginalName("EMailTypeCount")] EmailTypeCount = 8,
  }

  public enum TRoleStatus {
    [pbr::OriginalName("ERoleOffline")] EroleOffline = 0,
    [pbr::OriginalName("ERoleIdle")] EroleIdle = 1,
    /// <summary>
    /// Alias of ERoleOffline at zero, so a status left at its default reads as both ERoleOffline
    /// and TRoleNone.
    /// </summary>
    [pbr::OriginalName("ERoleOffline", PreferredAlias = false)] TRoleNone = 0,
  }

  public enum TRequestType {
    [pbr::OriginalName("ERT_Default")] ErtDefault = 0,
    [pbr::OriginalName("ERT_AddFriend")] ErtAddFriend = 1,
    [pbr::OriginalName("ERT_Team")] ErtTeam = 2,
    [pbr::OriginalName("ERT_Challenge")] ErtChallenge = 3,
  }

  public enum TRequestOpt {
    [pbr::OriginalName("ERO_Open")] EroOpen = 0,
    [pbr::OriginalName("ERO_Default")] EroDefault = 1,
    [pbr::OriginalName("ERO_Ignore")] EroIgnore = 2,
    [pbr::OriginalName("ERO_Disagree")] EroDisagree = 3,
    [pbr::OriginalName("ERO_Agree")] EroAgree = 4,
  }

  public enum TRankAreaType {
    [pbr::OriginalName("ERAT_Global")] EratGlobal = 0,
    [pbr::OriginalName("ERAT_Local")] EratLocal = 1,
    /// <summary>
    /// Like Emoney in TItemType, this alias stands for a non-zero number, so a field set to it is
    /// written to the wire, whereas aliases of zero never are.
    /// </summary>
    [pbr::OriginalName("ERAT_Local", PreferredAlias = false)] Rat_Local = 1,
  }

  public enum TRankType {
    [pbr::OriginalName("ERT_Trophy")] ErtTrophy = 0,
    [pbr::OriginalName("ERT_Gold")] ErtGold = 1,
    [pbr::OriginalName("ERT_Week")] ErtWeek = 2,
    [pbr::OriginalName("ERT_Trophy", PreferredAlias = false)] Rt_Pvp = 0,
  }

  public enum TRankSubType {
    [pbr::OriginalName("ERST_Total")] ErstTotal = 0,
    [pbr::OriginalName("ERST_Hero")] ErstHero = 1,
    [pbr::OriginalName("ERST_Total", PreferredAlias = false)] Rst_Defualt = 0,
  }

  public enum TSchedulerEventType {
    [pbr::OriginalName("EScheduler_None")] EschedulerNone = 0,
    [pbr::OriginalName("EScheduler_Chest")] EschedulerChest = 1,
    [pbr::OriginalName("EScheduler_Campaign")] EschedulerCampaign = 2,
  }

  /// <summary>
  /// Unlike the other enums here, it has no OriginalName attribute. Its only member is the zero
  /// default.
  /// </summary>
  public enum TOwnerType {
    EOwnerGameUser = 0,
  }

  #endregion

}

#endregion Designer generated code
