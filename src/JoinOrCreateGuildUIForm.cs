/*
 * Join-guild panel that shows either the recommended guild list or a locked panel, depending on
 * whether the role has reached level 4. XRole is asked for the list only when it holds no cached
 * recommendation list, and the reply's callback recounts the rows and refills the loop scroll.
 * Start sets mIsEnterStarFun so that only later OnEnable calls refresh, since the first OnEnable
 * runs before Start, which does its own refresh.
 */
using UnityEngine;

using UnityEngine.UI;
using SUIFW;
using Msg;
using ZaldeVex;

public class JoinOrCreateGuildUIForm : BaseUIForm
{
    public PrefabNameRulerOfGuild mGuildItemPrefabs;

    public LoopVerticalScrollRect mJoinLoop;
    public Transform mLayout;

    BaseUIForm mOpenCreateOrEditorGuildItem;

    bool mIsEnterStarFun = false;

    public GameObject mJoinPanle;
    public GameObject mNoJoinPanle;
    public Texts mLockRankLabel;

    void Awake()
    {
        CurrentUIType.UIForms_ShowMode = UIFormShowMode.Normal;
        CurrentUIType.UIForms_Type = UIFormType.Normal;
        //4级开放加入公会
        mLockRankLabel.text = string.Format(Translator.Get("UNLOCKS_AT_RANKFMT"), 4);
    }

    void Start()
    {
        mIsEnterStarFun = true;
        RefreshGuildList();
    }

    void OnEnable()
    {
        if (XRole.instance.RoleInfo.Level < 4)	//4级开放加入公会
        {
            mJoinPanle.SetActive(false);
            mNoJoinPanle.SetActive(true);
        }
        else
        {
            mJoinPanle.SetActive(true);
            mNoJoinPanle.SetActive(false);
        }

        if (mIsEnterStarFun)
        {
            RefreshGuildList();
        }
    }

    void RefreshGuildList()
    {
        if (XRole.instance.RoleInfo.Level < 4)	//4级开放加入公会
        {
            return;
        }
        // When XRole already holds a list, nothing is requested or refilled here.
        if (XRole.instance.mClanRecommendList == null)
        {
            XRole.instance.ReqClanRecommendList(-1, (ClanRecommendListA a) =>
            {
                mGuildItemPrefabs.SetLineNums();
                mJoinLoop.RefillCells();
            });
        }
    }

    void InitItem()
    {

    }
}
