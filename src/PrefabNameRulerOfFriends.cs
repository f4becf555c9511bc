/*
 * Tells a loop scroll list how many rows of each prefab to show on the friends screen: a search
 * row, a separator, friend request rows, a second separator, then friend rows. Awake sets the
 * prefab paths in part order, and OnEnable recounts the rows from the role's lists.
 */
using UnityEngine;
using UnityEngine.UI;

public class PrefabNameRulerOfFriends : LoopScrollPrefabNameRuleProvider
{
    public const int KPartFormation = 0;
    public const int ScrollSeperator1230 = 1;
    public const int KReqFriends = 2;
	public const int ScrollSeperator1231 = 3;
	public const int KFriends = 4;
    public const int KPartNums = 5;

    void Awake()
    {
        mPartNums = new int[KPartNums];

        mPartPrefabName = new string[KPartNums] {
            "Prefabs/Main/Friend/SeachFriendItem",       "Prefabs/Main/ScrollSeperator123"  ,         "Prefabs/Main/Friend/FriendItem",            "Prefabs/Main/ScrollSeperator123"  ,                "Prefabs/Main/Friend/FriendItem" };
        AutoCalGridHeights();
    }

    void OnEnable()
    {
        SetLineNums();
    }

    public override void SetLineNums()
    {
        mPartNums[KPartFormation] = 1;
        mPartNums[ScrollSeperator1230] = 1;
        // Three entries fit in a row and the count is rounded up, so 7 requests give (7+2)/3 = 3
        // rows and no requests give 0 rows.
        mPartNums[KReqFriends] = (ZaldeVex.MonoSingleton<XRole>.instance.ReqFriendList.Count + 2) / 3;
		mPartNums[ScrollSeperator1231] = 1;
		mPartNums[KFriends] = (ZaldeVex.MonoSingleton<XRole>.instance.RoleBriefInfoArry.Count + 2) / 3;

        RecalTotalCount();
    }

}
