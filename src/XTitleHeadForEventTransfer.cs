/*
 * Pins a section title over a LoopVerticalScrollRect. When the title has a "time" child text, it
 * also runs a countdown for the selected campaign. Awake reads the parent scroll view, its prefab
 * name rule provider and the title's own height. LateUpdate then places the title from the section
 * bounds the rule reports. OnEnable loads the remaining seconds, and Update counts them down
 * before asking the campaign manager to refresh. Drags that land on the title are passed to the
 * scroll view, so the list still scrolls.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
/// <summary>
/// 用于事件中转,小标题按钮相对滚动框交换
/// </summary>
public class XTitleHeadForEventTransfer : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
    private LoopVerticalScrollRect mLoopScrollRect;
    private LoopScrollPrefabNameRuleProvider mRule;
    public int mPartIndex;
    public float mYOffset;
    private float mTitleHeight;

    /// <summary>
    /// 活动赛事小标题
    /// </summary>
    private Text mTimeTittle;//活动赛事小标题

    /// <summary>
    /// 活动赛事持续时间
    /// </summary>
    private int mCampaignActivityTime;

    /// <summary>
    /// 活动赛事的数据记录
    /// </summary>
    private Config.campaign.Types.Record mRecord;

    /// <summary>
    /// 活动赛事是否正在进行的标识
    /// </summary>
    private string mIsOpenStr;

    /// <summary>
    ///  计时器(1秒倒计时)(计时整固定值倒减1)
    /// </summary>
    private float mTimer;

    /// <summary>
    /// 倒计时结束后是否已请求刷新
    /// </summary>
    private bool mRefreshRequested;

    private void Awake()
    {
        mLoopScrollRect = transform.parent.GetComponent<LoopVerticalScrollRect>();
        mRule = (mLoopScrollRect.prefabSource.mPrefabNameRuleProvider);
        mTitleHeight = GetComponent<RectTransform>().rect.height;

        if (transform.Find("time"))
        {
            mTimeTittle = transform.Find("time").GetComponent<Text>();
        }
    }

    void LateUpdate()
    {
        if (mRule == null)
        {
            return;
        }
        Vector3 _localPos = transform.localPosition;
        // Both bounds are in the scroll view's local space. The lower bound adds mYOffset, which
        // SetOffset sets; the upper bound adds the title's own height. With half the view height
        // at 400, an upper bound of 400 or more keeps the title at that bound. Otherwise, a lower
        // bound of 420 pins the title at 400, and a lower bound of 200 places it at 200.
        float _min = mRule.GetPartMinYPos(mPartIndex) + mYOffset;
        float _max = mRule.GetPartMaxYPos(mPartIndex) + mTitleHeight; // 添加标题Head 一个身位。
        _localPos.y = _max;
        float _viewHeight = mLoopScrollRect.viewRect.rect.height / 2;
        if (_max >= _viewHeight)
        {
            //是用了最为简单处理方式，如果标题的上沿大于元素显示的遮罩区域，直接固定为最大值
            //即该标题永远显示在viewRect上方
            _localPos.y = _max;
        }
        else if (_min > _viewHeight)
        {
            _localPos.y = _viewHeight;
        }
        else
        {
            _localPos.y = _min;
        }
        transform.localPosition = _localPos;
    }
    /// <summary>
    /// 激活组件时,初始化数据
    /// </summary>
    void OnEnable()
    {
        // Cleared on every enable, so an expired countdown can request one more refresh after the
        // title is shown again.
        mRefreshRequested = false;
        //配置数据没有配置倒计时标题则返回,直接跳出
        if (mTimeTittle == null)
        {
            return;
        }
        //获取活动赛事的Id
        int _campaignId = CampaignActivityMar.Instance.mCurSelectCampaign;
        //获取活动赛事的类型(循环赛事的可以进入不需要倒计时,单次赛事和每周赛事的需要倒计时)
        mRecord = CfgMgr.GetRecordByCampaignId(CfgMgr.GetTable<Config.campaign>(), _campaignId);
        // Loop campaigns have no countdown: their time text is hidden and mIsOpenStr is left
        // unchanged.
        if (mRecord.CampaignType == (int)Msg.TCampaignType.ECampaignType_Loop)
        {
            //循环赛事IsOpenStr为空
            mTimeTittle.gameObject.SetActive(false);
            return;
        }
        else
        {
            mTimeTittle.gameObject.SetActive(true);
        }
        //获取活动赛事的信息
        Msg.BattleActivity _battleActivity = ZaldeVex.MonoSingleton<XRole>.instance.CampaignActiveData(_campaignId);
        if (_battleActivity == null)
        {
            XDebug.LogError("CampaignId  is close :" + mRecord.CampaignId);
            return;
        }
        if (_battleActivity.Status == Msg.TActivityStatus.EasOpening)
        {
            mIsOpenStr = "Ends ";
        }
        else if (_battleActivity.Status == Msg.TActivityStatus.EasWaitOpen)
        {
            mIsOpenStr = "Starts ";
        }
        // NextTime minus the current timestamp gives the seconds left. TransitionTime turns them
        // into text with the Ends or Starts prefix.
        mCampaignActivityTime = (int)(_battleActivity.NextTime - ZaldeVex.XTools.GetTimeStamp());
        mTimeTittle.text = XGameConfig.Instance.TransitionTime(mCampaignActivityTime, mIsOpenStr);
    }
    public void OnBeginDrag(PointerEventData eventData)
    {
        mLoopScrollRect.OnBeginDrag(eventData);
    }

    public void OnDrag(PointerEventData eventData)
    {
        mLoopScrollRect.OnDrag(eventData);
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        mLoopScrollRect.OnEndDrag(eventData);
    }

    /// <summary>
    /// 倒计时
    /// </summary>
    private void Update()
    {
        if (mTimeTittle == null)
        {
            return;
        }
        if (mRecord.CampaignType != (int)Msg.TCampaignType.ECampaignType_Loop)
        {
            // On reaching zero, the refresh request is sent once until this title is enabled
            // again.
            if (mCampaignActivityTime > 0)
            {
                mTimer += Time.deltaTime;
                // The leftover fraction is dropped on each tick, so a tick comes on the first
                // frame that reaches a full second since the last one.
                if (mTimer >= 1)
                {
                    mTimer = 0;
                    mCampaignActivityTime--;
                    mTimeTittle.text = XGameConfig.Instance.TransitionTime(mCampaignActivityTime, mIsOpenStr);
                }
            }
            else if (!mRefreshRequested)
            {
                mRefreshRequested = true;
                //重新刷新界面
                CampaignActivityMar.Instance.EndTimeRefreshUI(mRecord.CampaignId);
            }
        }
    }
    /// <summary>
    /// 设置脚本的Y偏移量，如果有倒计时标题Y偏移量为-58，如果没有8
    /// </summary>
    public void SetOffset(bool isHave)
    {
        // The offset feeds the lower bound in LateUpdate. It moves the title down 58 units when it
        // carries a countdown line and up 8 units otherwise.
        mYOffset = isHave ? -58F : 8F;
    }
    
}
