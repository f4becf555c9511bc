/*
 * Lays out a support-hero scroll list as six parts: a separator row before each of three hero
 * groups (friends, clan members, system supporters), with each group's rows holding three heroes.
 * Awake allocates the per-part row counts and the prefab path for each part, so it must run before
 * SetLineNums. SetLineNums rebuilds every part's count from XRole data and sets each separator
 * back to 1. The three Set*DesCount methods then override one separator count each, and every
 * setter ends by recalculating the total.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PrefabNameRulerOfSupport : LoopScrollPrefabNameRuleProvider
{
	public const int ScrollSeperator1230 = 0;
	#region 好友支援英雄
	public const int KFriendItem0 = 1;
	#endregion
	public const int ScrollSeperator1231 = 2;
	#region 公会支援英雄
	public const int  KClanMemberItem= 3;
	#endregion
	public const int ScrollSeperator1232 = 4;
	#region 免费支援英雄
	public const int KSystemSupportItem = 5;
	#endregion
	public const int KPartNums = 6;


	List<Msg.RoleBriefInfo> mRoleBriefInfoArry;
	/// <summary>
	/// Heroes per row; (n + 2) / KLineCount rounds up, so 7 heroes give 9 / 3 = 3 rows and 0 heroes
	/// give 0 rows.
	/// </summary>
	public const int KLineCount = 3;
	void Awake()
	{
		mPartNums = new int[KPartNums];
		// The prefab array is indexed by part, so even parts load the separator prefab and odd
		// parts load the hero row prefab.
		mPartPrefabName = new string[KPartNums] {
			"Prefabs/Main/Support/SupportBlank",
			"Prefabs/Main/Friend/FriendItem",
			"Prefabs/Main/Support/SupportBlank",
			"Prefabs/Main/Friend/FriendItem",
			"Prefabs/Main/Support/SupportBlank",
			"Prefabs/Main/Friend/FriendItem",
		};
		AutoCalGridHeights();

		mRoleBriefInfoArry = ZaldeVex.MonoSingleton<XRole>.instance.RoleBriefInfoArry;
	}
	void OnEnable()
	{
		SetLineNums();
	}
	public override void SetLineNums()
	{
		mPartNums[0] = 1;
		mPartNums[1] = (ZaldeVex.MonoSingleton<XRole>.instance.RoleBriefInfoArry.Count + 2) / KLineCount;
		mPartNums[2] = 1;
		var roleBriefInfoList = ZaldeVex.MonoSingleton<XRole>.instance.Clan.Members;
		// Counts clan members other than the player's own id. For example, 5 members including the
		// player give 4, and (4 + 2) / 3 = 2 rows; a null or empty member list leaves the clan
		// part at 0 rows.
		var fryCount = 0;
		if(roleBriefInfoList != null && roleBriefInfoList.BriefInfos.Count > 0)
		{
			var roleId = ZaldeVex.MonoSingleton<XRole>.instance.RoleInfo.Id;
			for(int i = 0; i < roleBriefInfoList.BriefInfos.Count; i++)
			{
				if(roleBriefInfoList.BriefInfos[i].Id == roleId)
				{
					continue;
				}
				else
				{
					fryCount += 1;
				}
			}

			fryCount = (fryCount + 2) / KLineCount;
		}
		mPartNums[3] = fryCount;
		mPartNums[4] = 1;
		mPartNums[5] = (ZaldeVex.MonoSingleton<XRole>.instance.mSystemSupportRoleBriefInfoArry.Count + 2) / KLineCount;
		RecalTotalCount();
	}

	public void SetSupportFriendDesCount(int count)
	{
		mPartNums[0] = count;
		RecalTotalCount();
	}

	public void SetSupportClanDesCount(int count)
	{
		mPartNums[2] = count;
		RecalTotalCount();
	}

	public void SetSupportSystemDesCount(int count)
	{
		mPartNums[4] = count;
		RecalTotalCount();
	}


    
}
