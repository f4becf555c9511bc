/*
 * Runs a 7-by-5 match-three board on a Unity UI canvas. It builds the cells, turns pointer drags
 * into swaps with a neighbouring cell, and then resolves merges, fall-down and refill. Two state
 * machines work together. The operation state (EIdle, EStartCD, EOver) decides when the player may
 * drag and how long the swap countdown lasts. The play state (EStart, EReadyMerge, EPlayMergeAnim,
 * EFallDown, EBattleAction, EOver) steps through resolution using delayed vp_Timer callbacks.
 * Cells locked by swaps stay fixed until the board returns to idle, which happens after
 * OnBattleActionOver is called. Between turns a list of possible moves feeds a Spine guidance
 * animation.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

using ZaldeVex;
using System;
using DG.Tweening;
using UnityEngine.EventSystems;

public class GridManager : MonoBehaviour, IPointerEnterHandler, IPointerDownHandler, IPointerUpHandler, IBeginDragHandler, IDragHandler, IEndDragHandler
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it is null before the first Awake and after this
    /// component is destroyed.
    /// </summary>
    public static GridManager sInstance = null;

    /// <summary>
    /// Cells are stored row-major: index = y * KCountX + x, so there are 35 cells and row 0 is the
    /// bottom row in PositionOfGrid.
    /// </summary>
    public const int KCountX = 7;
    public const int KCountY = 5;
    /// <summary>
    /// Lets loops choose an axis length by number, 0 for x and 1 for y, as Grid(dir, …) and the run
    /// scans do.
    /// </summary>
    public Vector2Int KCountXY = new Vector2Int(KCountX, KCountY);
    public const int KGridNums = KCountX * KCountY;
    /// <summary>
    /// Widens the board by twice its absolute value beyond the canvas reference width (see
    /// InitGridConfig).
    /// </summary>
    public float KOffsetInPixelX;

    public float KWidthInPixel;
    public float KHeightInPixel;
    public float KGridSizeInPixel;
    /// <summary>
    /// The size the cell prefab is authored at; KGridScale scales it to KGridSizeInPixel.
    /// </summary>
    public const float KPrefabGridSizeInPixel = 180;

    /// <summary>
    /// Filled by CreateGrid in Awake. Most loops read mGrids[i] without a null check, so they
    /// depend on all 35 slots being set.
    /// </summary>
    public OneGrid[] mGrids = new OneGrid[KGridNums];
    public float KGridScale;
    public HpManager mHp;
    public HeroContainer mHeroContainer;
    public RectTransform mGridParent;
    public Transform mGridBGCom;

    public Camera mUICamera;

    /// <summary>
    /// The ball under the current drag; non-null from a valid drag start until DoEndDrag clears it.
    /// </summary>
    OneGrid mSelectGrid;
    /// <summary>
    /// The neighbour the dragged ball would swap with, picked from the drag direction in
    /// _CalNextPlaceGrid.
    /// </summary>
    OneGrid mNextPlaceGrid;
    /// <summary>
    /// Cells that would form a line if the current swap happened. Entries are unique, and each
    /// entry has its prediction effect switched on.
    /// </summary>
    List<OneGrid> mPredictMatchListOfNextPlace = new List<OneGrid>();
    /// <summary>
    /// Cells fixed in place during the current operation. They are released only by _ClearLockList,
    /// on idle or over.
    /// </summary>
    List<OneGrid> mLockList = new List<OneGrid>();
    Vector3 mLastDragPos;
    /// <summary>
    /// Derived in Start from KGridSizeInPixel. They drive the forced swap distance and the drag
    /// scale curve.
    /// </summary>
    float KMostDragPixel;
    float KMostDragPixelQuarter;
    float KAddScale;
    float KMaxScale = 1.1f;
    bool mIsEndedDrag;//同一次操作是不是只drag了一次，如果双缓存就需用到，现在没有需求，可以去掉。
    bool mIsMoreDis;//拖动距离过长，影响效率，暂停下次update中刷新的操作。
    public bool IsClick;

    /// <summary>
    /// Number of countdown-starting swaps since the last idle; 0 means the next swap gets the long
    /// countdown.
    /// </summary>
    public int mOptCount;
    /// <summary>
    /// Time.time of the latest swap that entered or re-entered EStartCD; the countdown ends at
    /// mOptLockTime + mOptLockCD.
    /// </summary>
    public float mOptLockTime;
    public float mOptLockCD;
    public float mOptStateStartTime;

    TOptState mOptState;

    /// <summary>
    /// While false, a request for TPlayState.EStart is retried every 0.2 s instead of starting
    /// resolution.
    /// </summary>
    public bool mCanStartPlay = true;

    /// <summary>
    /// Starts as EOver, so the first EStart, requested from _OnOptOver, is never rejected as a
    /// repeated state.
    /// </summary>
    TPlayState mPlayState = TPlayState.EOver;
    public float mPlayStateStartTime;
    /// <summary>
    /// Merge groups keyed by OneGrid.GetMergeKey. They are replayed in ascending key order, and
    /// each key is cast to int to look up the head cell the group collapses into.
    /// </summary>
    SortedDictionary<long, HashSet<OneGrid>> mMergeSortedDict = new SortedDictionary<long, HashSet<OneGrid>>();
    /// <summary>
    /// Indices of the two swapped balls, added when both have a Level above 0; _RefreshMergeDict
    /// turns each into a group.
    /// </summary>
    List<int> mLevelBallIndexes = new List<int>();
    /// <summary>
    /// Reset on EStart and increased by every merge group during the cascade; handed to the hero
    /// container in EBattleAction.
    /// </summary>
    int mTotalCombo = 0;

    /// <summary>
    /// Reference time for the hint timer. It is pushed 3 s into the future on the first idle and
    /// reset by any drag event.
    /// </summary>
    float mLastRefreshIndicator = 0;

    Vector3 _BeginDragPos = Vector3.zero;
    float _BeginDragTime = 0;

    /// <summary>
    /// Number of Bezier segments requested for the energy particle flight path.
    /// </summary>
    const int KSegmentNum = 5;
    /// <summary>
    /// Half the screen width in pixels, used to clamp the x of the Bezier midpoint.
    /// </summary>
    float mScreenWdithHalf = 0;

    const float KAbsorbEnergyTime = 0.5f;
    public int mRoundNums = 0;
    public int mTotalComboSumForLog = 0;
    public float mStartTimeSeconds = 0;

    /// <summary>
    /// Makes only the first idle delay the hint by an extra 3 s.
    /// </summary>
    bool mFirstIdle = true;
    /// <summary>
    /// Scratch list reused by _InsertIntoMergeDict to collect overlapping group keys.
    /// </summary>
    List<long> _mergedKey = new System.Collections.Generic.List<long>();

    /// <summary>
    /// Combo popups still on screen. The oldest is hidden when the next group's popup moment
    /// arrives.
    /// </summary>
    List<ComboUI> mComboUIArry = new List<ComboUI>();

    /// <summary>
    /// Needs a GameObject named "UICamera" whose parent holds a CanvasScaler. All board
    /// measurements derive from that scaler's reference width.
    /// </summary>
    void InitGridConfig()
    {
        mUICamera = GameObject.Find("UICamera").GetComponent<Camera>();
        CanvasScaler UIcanvas = mUICamera.transform.parent.GetComponent<CanvasScaler>();
        if (UIcanvas == null)
        {
            XDebug.LogError("UICamera 父容器必须是Canvas");
        }
        // Example: reference width 1080 and KOffsetInPixelX -30 give a board width of 1140, cells
        // of about 162.86, a height of about 814.3 and a scale of about 0.905.
        KWidthInPixel = UIcanvas.referenceResolution.x + Mathf.Abs(KOffsetInPixelX) * 2f;

        KGridSizeInPixel = KWidthInPixel / KCountX;
        KHeightInPixel = KGridSizeInPixel * KCountY;
        KGridScale = KGridSizeInPixel / KPrefabGridSizeInPixel;

    }

    /// <summary>
    /// The order matters. Sizes must exist before CreateGrid positions cells, and the cells must
    /// exist before FillElements assigns types to each cell whose Type is -1.
    /// </summary>
    private void Awake()
    {
        sInstance = this;

        InitGridConfig();
        CreateGrid();
        FillElements();
    }
    private void OnDestroy()
    {
        sInstance = null;
    }

    /// <summary>
    /// Loops y outside and x inside, matching IndexOfGrid, and places each cell plus a background
    /// tile at the same centre.
    /// </summary>
    void CreateGrid()
    {
        int iiii = 0;
        for (int iy = 0; iy < KCountY; iy++)
        {
            for (int ix = 0; ix < KCountX; ix++)
            {
                Vector2 centerPos = PositionOfGrid(ix, iy);
                Vector3 vecCenterPos = new Vector3(centerPos.x, centerPos.y, 0);
                GameObject go = BundleMgr.instance.LoadBundleAsset<GameObject>("Prefabs/Battle/Grid", mGridParent.transform);
                go.transform.localScale = Vector3.one * KGridScale;
                go.transform.localPosition = vecCenterPos;
                OneGrid oneGrid = go.GetComponent<OneGrid>();
                oneGrid.InitGridItem(ix, iy, this);
                int ii = IndexOfGrid(ix, iy);
                // A filled slot here would mean two loop steps mapped to one index; it is logged
                // and then overwritten.
                if (mGrids[ii] != null)
                {
                    XDebug.LogError("mGrids[index] != null");
                }
                mGrids[ii] = oneGrid;

                GameObject goGridBG = null;
                // iiii equals iy * 7 + ix, and 7 is odd, so its parity equals that of ix + iy. The
                // two background prefabs form a checkerboard: (0,0) gets GridBG0, while (0,1),
                // index 7, gets GridBG1.
                if (iiii % 2 == 0)
                {
                    goGridBG = BundleMgr.instance.LoadBundleAsset<GameObject>("Prefabs/Battle/GridBG0", mGridBGCom.transform);
                }
                else
                {
                    goGridBG = BundleMgr.instance.LoadBundleAsset<GameObject>("Prefabs/Battle/GridBG1", mGridBGCom.transform);
                }
                goGridBG.transform.localPosition = vecCenterPos;
                iiii++;
            }
        }
    }

    /// <summary>
    /// Board-centred local coordinates with y growing upward. With cell size 160 (width 1120,
    /// height 800), cell (0,0) maps to (-480,-320) and (6,4) to (480,320).
    /// </summary>
    public Vector2 PositionOfGrid(int gridX, int gridY)
    {
        float xx = -KWidthInPixel / 2 + (gridX + 0.5f) * KGridSizeInPixel;
        float yy = -KHeightInPixel / 2 + (gridY + 0.5f) * KGridSizeInPixel;
        Vector2 ret = new Vector2(xx, yy);
        return ret;
    }

    /// <summary>
    /// Inverse of PositionOfGrid by truncation toward zero. A point up to one cell past the left or
    /// bottom edge still maps to column or row 0, and points farther out give negatives that Grid
    /// rejects.
    /// </summary>
    public Vector2Int GridOfPosition(Vector2 pos)
    {
        int gridX = (int)((pos.x + KWidthInPixel / 2) / KGridSizeInPixel);
        int gridY = (int)((pos.y + KHeightInPixel / 2) / KGridSizeInPixel);
        return new Vector2Int(gridX, gridY);
    }
    /// <summary>
    /// No bounds check; callers pass in-range coordinates or go through Grid, which checks first.
    /// </summary>
    public int IndexOfGrid(int gridX, int gridY)
    {
        return gridY * KCountX + gridX;
    }
    public OneGrid Grid(Vector2Int gridXY)
    {
        return Grid(gridXY.x, gridXY.y);
    }
    /// <summary>
    /// Only logs on a bad axis number; the caller continues with the value.
    /// </summary>
    void _CheckDir(int dir)
    {
        if (dir != 0 && dir != 1)
        {
            XDebug.LogError("Direction error in _CheckDir");
        }
    }

    /// <summary>
    /// Builds coordinates by axis number, where 0 is x and 1 is y. For example, Grid(1, 2, 0, 4)
    /// returns cell (4,2). The run scans use it to walk rows and columns with one loop.
    /// </summary>
    public OneGrid Grid(int dir, int dirValue, int otherDir, int otherDirValue)
    {
        _CheckDir(dir);
        _CheckDir(otherDir);
        Vector2Int v2 = Vector2Int.zero;
        v2[dir] = dirValue;
        v2[otherDir] = otherDirValue;
        return Grid(v2);
    }

    /// <summary>
    /// Returns null for any coordinate off the board instead of wrapping into a neighbouring row.
    /// </summary>
    public OneGrid Grid(int gridX, int gridY)
    {
        if (gridX < 0 || gridX > KCountX - 1)
        {
            return null;
        }
        if (gridY < 0 || gridY > KCountY - 1)
        {
            return null;
        }
        int ii = IndexOfGrid(gridX, gridY);
        return Grid(ii);
    }

    public OneGrid Grid(int index)
    {
        if (index < 0 || index >= mGrids.Length)
        {
            return null;
        }
        return mGrids[index];
    }

    /// <summary>
    /// Inverse of IndexOfGrid: index 17 gives (3,2).
    /// </summary>
    public Vector2Int GridXYOfIndex(int index)
    {
        int gridY = index / KCountX;
        int gridX = index % KCountX;
        return new Vector2Int(gridX, gridY);
    }

    /// <summary>
    /// Returns null for off-board points and for locked balls, and callers treat null as "no drag".
    /// </summary>
    OneGrid GetSelectOneGridToBeDrag(Vector2 v2Pos)
    {
        Vector2Int v2GridXY = GridOfPosition(v2Pos);
        OneGrid selectOneGrid = Grid(v2GridXY.x, v2GridXY.y);
        if (selectOneGrid != null && selectOneGrid.IsLock)//被锁定不可以移动
        {
            selectOneGrid = null;
        }
        return selectOneGrid;
    }

    /// <summary>
    /// Covers the cell and its in-board neighbours, so corner cell 0 spans 2×2 cells. Width and
    /// height count cells at KPrefabGridSizeInPixel (180), not the scaled size. The origin is the
    /// lower-left centre moved back by the 90 gap.
    /// </summary>
    public Rect ValidRectOfEvent(int gridIndex)
    {
        Vector2Int xy = GridXYOfIndex(gridIndex);
        float gap = 90;//拖动事件的矩形范围
        Rect retRect = new Rect();
        int x1 = xy.x - 1;
        int y1 = xy.y - 1;
        int x2 = xy.x + 1;
        int y2 = xy.y + 1;
        if (x1 < 0)
        {
            x1 = 0;
        }
        if (y1 < 0)
        {
            y1 = 0;
        }
        if (x2 > KCountX - 1)
        {
            x2 = KCountX - 1;
        }
        if (y2 > KCountY - 1)
        {
            y2 = KCountY - 1;
        }
        Vector2 pos1 = PositionOfGrid(x1, y1);

        float w = (x2 - x1 + 1) * KPrefabGridSizeInPixel;
        float h = (y2 - y1 + 1) * KPrefabGridSizeInPixel;
        retRect = new Rect(pos1.x - gap, pos1.y - gap, w, h);
        return retRect;
    }

    // Use this for initialization
    void Start()
    {
        mStartTimeSeconds = Time.time;
        mScreenWdithHalf = Screen.width * 0.5f;
        // Just under a diagonal neighbour's centre distance: with cell 160 it is about 203.6,
        // while the quarter is 40.
        KMostDragPixel = KGridSizeInPixel * 1.414f * 0.9f;
        KMostDragPixelQuarter = KGridSizeInPixel * 0.25f;
        // The extra scale that FluctuateBig adds so a dragged ball peaks at exactly KMaxScale
        // (1.1).
        KAddScale = KMaxScale - KGridScale;

        if (!mHp)
        {
            XDebug.LogError("mHp is null");
        }
        // When this changes the state, _OnOptIdle starts the first round and builds the hint list.
        SetOptState(TOptState.EIdle);
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        _OnBeginDrag(eventData.position);
    }

    /// <summary>
    /// Both OnBeginDrag and OnPointerDown route here; the mSelectGrid guard makes the second call a
    /// no-op while a selection is active.
    /// </summary>
    public void _OnBeginDrag(Vector3 eventPos)
    {
        if (!CanDrag())
        {
            return;
        }
        //有的时候自由手动推进时没有调用 OnEndDrag 而直接调OnBeginDrag
        if (mSelectGrid != null)
        {
            return;
        }
        // Records where the press began and resets the forced-end flag for a new gesture.
        _BeginDragTime = Time.time;
        _BeginDragPos = eventPos;

        mLastRefreshIndicator = Time.time;
        mIsMoreDis = false;
        // Converts to mGridParent local space, the same space as the cells' localPosition and
        // mCenterPos.
        Vector3 v3 = ScreenToUIPos(eventPos);
        mLastDragPos = v3;
        if (mSelectGrid != null)
        {
            mSelectGrid.IsSelected = false;//取消选择
        }
        // A press on a locked or off-board spot leaves mSelectGrid null, so later drag and end
        // events return early.
        mSelectGrid = GetSelectOneGridToBeDrag(v3);
        if (mSelectGrid == null)
        {
            //未选择到合法球
            return;
        }
        mSelectGrid.IsSelected = true;
        mIsEndedDrag = false;
    }

    public void OnDrag(PointerEventData eventData)
    {
        _OnDrag(eventData.position);
    }

    /// <summary>
    /// The neighbour is chosen from the ball's position before this event moves it, then the ball
    /// follows the pointer's change since the previous event.
    /// </summary>
    public void _OnDrag(Vector3 eventPos)
    {
        // Updated before the CanDrag check, so any drag event, even a rejected one, postpones the
        // next hint.
        mLastRefreshIndicator = Time.time;
        if (!CanDrag())
        {
            return;
        }
        if (mIsMoreDis)
        {//拖动距离过长，影响效率，暂停下次update中刷新的操作。
            return;
        }
        if (!mSelectGrid)
        {
            return;
        }
        RefreshNextPlaceGrid();
        Vector3 v3 = ScreenToUIPos(eventPos);
        Vector3 needMovePos = SelectGridNeedMovePos(v3);
        mSelectGrid.SetDestPosition(needMovePos, false);
        FluctuateBig();
        mLastDragPos = v3;
        // Past about 1.27 cells from its home, the swap is forced: mIsMoreDis makes
        // GetCanExchangeB accept and blocks further drag events for this gesture.
        float dis = XMath.FastDistanceV2(mSelectGrid.transform.localPosition, mSelectGrid.mCenterPos);
        if (dis > KMostDragPixel)
        {
            mIsMoreDis = true;
            DoEndDrag();
            return;
        }
    }

    /// <summary>
    /// Scale follows distance in quarter-cells. It rises linearly to the 1.1 peak by 0.25 cell,
    /// holds there up to 0.75 cell, then falls back to KGridScale at one full cell and stays there
    /// beyond.
    /// </summary>
    void FluctuateBig()
    {
        float disOfSelect = XMath.FastDistanceV2(mSelectGrid.transform.localPosition, mSelectGrid.mCenterPos);
        float quarter = disOfSelect / KMostDragPixelQuarter;
        float disLimit = 3f;
        if (quarter >= disLimit)
        {
            float diff = (1 - (quarter - disLimit));
            if (diff <= 0)
            {
                diff = 0;
            }

            quarter = diff;
        }
        else
        {
            quarter = quarter >= 1 ? 1 : quarter;
        }
        mSelectGrid.transform.localScale = Vector3.one * (quarter * KAddScale + KGridScale);
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        _OnEndDrag(eventData.position);
    }
    /// <summary>
    /// OnEndDrag and OnPointerUp both route here. Whichever runs second finds mSelectGrid cleared
    /// by DoEndDrag and returns.
    /// </summary>
    public void _OnEndDrag(Vector3 eventPos)
    {
        if (!CanDrag())
        {
            return;
        }
        if (mSelectGrid == null)//没选择到合法目标,立刻返回
        {
            return;
        }
        // Applies the release position as a final move. If that move passed the forced distance,
        // DoEndDrag has already run, so the early return that follows skips a second pass.
        _OnDrag(eventPos);
        if (mIsMoreDis)
        {//拖动距离过长，影响效率，暂停下次update中刷新的操作。
            return;
        }
        if (!mSelectGrid)
        {
            return;
        }
        RefreshNextPlaceGrid();
        DoEndDrag();
    }

    public bool IsOptState(TOptState optState)
    {
        return mOptState == optState;
    }

    /// <summary>
    /// A swap is accepted in four cases. The drag was forced by distance. The ball moved at least
    /// 0.75 cell from home. The dragged ball is predicted to match and sits within 0.15 cell of the
    /// target's centre. Or the target is predicted to match and has been pulled within 0.15 cell of
    /// the dragged ball's home.
    /// </summary>
    bool GetCanExchangeB()
    {
        bool ret = false;
        if (mNextPlaceGrid != null && mSelectGrid != null)
        {
            if (mIsMoreDis)
            {
                ret = true;
            }
            if (!ret)
            {
                float dis = XMath.FastDistanceXY(mSelectGrid.transform.localPosition, mSelectGrid.mCenterPos);
                if (dis >= KGridSizeInPixel * 0.75f)
                {
                    ret = true;
                }
            }
            //用于处理移动过度的情况
            if (!ret && mPredictMatchListOfNextPlace.Contains(mSelectGrid))
            {
                // Accepts a short drag that has already landed on the target centre, so a precise
                // placement counts even below 0.75 cell.
                float dis = XMath.FastDistanceXY(mSelectGrid.transform.localPosition, mNextPlaceGrid.mCenterPos);
                if (dis <= KGridSizeInPixel * 0.15f)
                {
                    ret = true;
                }
            }

            if (!ret && mPredictMatchListOfNextPlace.Contains(mNextPlaceGrid))
            {
                float dis = XMath.FastDistanceXY(mNextPlaceGrid.transform.localPosition, mSelectGrid.mCenterPos);
                if (dis <= KGridSizeInPixel * 0.15f)
                {
                    ret = true;
                }
            }
        }
        return ret;
    }

    /// <summary>
    /// Ends a gesture. It may swap, locks matched cells, picks the next operation state and always
    /// releases the selection. mIsEndedDrag makes repeat calls within one gesture return
    /// immediately.
    /// </summary>
    void DoEndDrag()
    {
        if (mIsEndedDrag)
        {
            // 在GameSystem中可以双缓存，一次拖动尝试2个操作，这种情况
            // 下，也许会调用多次，所以检查一下并记录
            return;
        }
        _ClearPredictEffect();
        TOptState newOptState = mOptState;
        bool canExchange = false;
        // In EIdle a swap is only considered when it predicts a match. Once the countdown or over
        // state is reached, any adjacent swap is considered.
        if (mPredictMatchListOfNextPlace.Count > 0//拖动可以产生消除
        || IsOptState(TOptState.EStartCD)
                || IsOptState(TOptState.EOver))
        {
            canExchange = true;
        }
        if (canExchange)
        {
            bool can = GetCanExchangeB();
            if (can)
            {
                // Cells predicted to merge are bound to whichever swapped ball shares their type.
                // _RefreshMergeDict later groups them around that ball.
                if (mSelectGrid.Level > 0 && mNextPlaceGrid.Level > 0)
                {
                    mLevelBallIndexes.Add(mSelectGrid.mIndex);
                    mLevelBallIndexes.Add(mNextPlaceGrid.mIndex);
                }
                AudioController.Play("se_battle_swapball");
                // Every predicted cell is locked even when it gets no merge target, so the matched
                // line can't be dragged apart during the countdown.
                for (int i = 0; i < mPredictMatchListOfNextPlace.Count; i++)
                {
                    OneGrid g = mPredictMatchListOfNextPlace[i];
                    if (!g.IsLock && mSelectGrid.Level > 0 && mNextPlaceGrid.Level > 0)
                    {
                        if (mSelectGrid.Type == g.Type)
                        {
                            g.mIndexOfMergeToLevelBall = mSelectGrid.mIndex;
                        }
                        else if (mNextPlaceGrid.Type == g.Type)
                        {
                            g.mIndexOfMergeToLevelBall = mNextPlaceGrid.mIndex;
                        }
                    }
                    _AddToLockList(g);
                }

                // In the two tutorial battle kinds the hint list is rebuilt right after the swap,
                // so guidance can show the next move.
                if (ZaldeVex.MonoSingleton<XRole>.instance.IsNewbieBattle() || ZaldeVex.MonoSingleton<XRole>.instance.IsFirstSomeBattle())
                {
                    //新手引导拖动后刷新提示
                    _RefreshIndicateList();
                    HideGuidance();
                }
                else
                {
                    HideGuidance(); ;
                }
                if (mNextPlaceGrid != null && mSelectGrid != null)
                {
                    // ExchangeGrid runs after prediction and locking, which read both balls'
                    // pre-swap types.
                    mSelectGrid.ExchangeGrid(mNextPlaceGrid);
                }
            }

            // A matching swap enters or restarts EStartCD. In EStartCD, a release with no swap or
            // a swap with no match sends the state to EOver, ending the turn.
            if (can && mPredictMatchListOfNextPlace.Count > 0)
            {
                newOptState = TOptState.EStartCD;
            }
            else if (IsOptState(TOptState.EStartCD))
            {
                newOptState = TOptState.EOver;
            }
        }
        //后续清理工作
        if (mSelectGrid)
        {
            // Clears the selection whether or not a swap happened, so the next press starts fresh.
            mSelectGrid.IsSelected = false;
            mSelectGrid = null;
        }
        if (mNextPlaceGrid)
        {
            // The neighbour may have been pulled toward the dragged ball; ResetPos(true) sends it
            // back to its cell.
            mNextPlaceGrid.ResetPos(true);
            mNextPlaceGrid.IsNextPlace = false;
            mNextPlaceGrid = null;
        }
        // Rescans the whole board. Any run of three after this drag is locked, and if the state is
        // still idle, that alone starts the countdown.
        _RefreshLockList();
        if (mLockList.Count > 0 && mOptState == TOptState.EIdle)
        {
            newOptState = TOptState.EStartCD;
        }
        _ClearPredictList();
        // SetOptState does not leave EOver except to EIdle, so a swap made during the forced end
        // in EOver keeps the state EOver.
        SetOptState(newOptState);
        // When SetOptState moves to EOver, _OnOptOver calls DoEndDrag again before this flag is
        // set. By then the selection is cleared, so that inner pass swaps nothing.
        mIsEndedDrag = true;
    }

    /// <summary>
    /// Relative movement: the ball shifts by the pointer's change since the last event, so it does
    /// not jump to the pointer on the first move.
    /// </summary>
    Vector2 SelectGridNeedMovePos(Vector3 pointPos)
    {
        return pointPos - mLastDragPos + mSelectGrid.transform.localPosition;
    }

    Vector2 ScreenToUIPos(Vector3 eventPos)
    {
        Vector2 v2;
        RectTransformUtility.ScreenPointToLocalPointInRectangle(
            mGridParent,
            eventPos, mUICamera, out v2);

        return v2;
    }

    /// <summary>
    /// 计算下次交换的位置的球
    /// </summary>
    /// <returns></returns>
    OneGrid _CalNextPlaceGrid()
    {
        // Returns null until the ball has moved at least 0.1 cell, so a tap does not pick a
        // neighbour.
        if (mSelectGrid == null)
        {
            return null;
        }
        Vector3 v1 = mSelectGrid.mCenterPos;
        Vector3 v2 = mSelectGrid.transform.localPosition;
        float dis = XMath.FastDistanceXY(v1, v2);
        if (dis < KGridSizeInPixel * 0.1f)
        {
            return null;
        }
        Vector3 subV = v2 - v1;
        // The offset direction picks one of eight neighbours, so diagonal swaps are possible.
        float angle = XMath.VectorAngle(subV);
        Vector2Int offset = NeighborGridOffset(angle);
        Vector2Int selectXY = mSelectGrid.mGridXY;
        selectXY += offset;

        OneGrid nextPlaceGrid = Grid(selectXY.x, selectXY.y);
        // A locked target or one equal to the selection is treated as no target.
        if (nextPlaceGrid)
        {
            if (nextPlaceGrid.IsLock)
            {
                nextPlaceGrid = null;
            }
            if (nextPlaceGrid == mSelectGrid)
            {
                nextPlaceGrid = null;
            }
        }
        return nextPlaceGrid;
    }

    /// <summary>
    /// Work happens only when the target changes, so prediction effects are not replayed on every
    /// drag frame.
    /// </summary>
    void _SetNextPlaceGrid(OneGrid dest)
    {
        if (mNextPlaceGrid != dest)
        {
            if (mNextPlaceGrid != null)
            {//清理上个指定的nextplacegrid
                mNextPlaceGrid.IsNextPlace = false;
            }
            mNextPlaceGrid = dest;
            _ClearPredictEffect();
            _ClearPredictList();
            if (mNextPlaceGrid != null)
            {
                _CalPredictMatchListOfNextPlace();
                mNextPlaceGrid.IsNextPlace = true;
                if (mPredictMatchListOfNextPlace.Count > 0)
                {
                    // Controls whether RefreshNextPlaceGrid pulls the target toward the dragged
                    // ball; only targets of a matching swap are pulled.
                    mNextPlaceGrid.mCanDragWhenIsNextPlace = true;
                }
                else
                {
                    mNextPlaceGrid.mCanDragWhenIsNextPlace = false;
                }
            }
        }
    }
    /// <summary>
    /// Predicts the result of the current swap. Both balls must be set, and the predicted cells are
    /// added to the prediction list with effects switched on.
    /// </summary>
    void _CalPredictMatchListOfNextPlace()
    {
        if (!mNextPlaceGrid)
        {
            return;
        }
        if (!mSelectGrid)
        {
            return;
        }
        // When both balls have Level above 0, every unlocked ball sharing either ball's type is
        // predicted, not just lines.
        if (mSelectGrid.Level > 0 && mNextPlaceGrid.Level > 0)
        {//两个球任意一个是升级球的情况下，所有同类球都会发生变化
            for (int i = 0; i < KGridNums; i++)
            {
                OneGrid g = mGrids[i];
                if (!g.IsLock)
                {
                    if (g.Type == mSelectGrid.Type || g.Type == mNextPlaceGrid.Type)
                    {
                        _AddToPredictMatchList(g);
                    }
                }
            }
        }
        else
        {
            // Tests the dragged ball's type at the target cell along x then y, ignoring the
            // dragged ball's own cell because it will be vacated. Each call returns 0 or a run
            // length of at least 3.
            int dim1 = _AddDimentionPredict(0, mSelectGrid.Type, mNextPlaceGrid, mSelectGrid);
            dim1 += _AddDimentionPredict(1, mSelectGrid.Type, mNextPlaceGrid, mSelectGrid);
            // Example: target (3,2), dragged type red, reds at (1,2) and (2,2). The row scan
            // returns 3, so (1,2), (2,2) and then the dragged ball join the prediction.
            if (dim1 >= 3)
            {
                _AddToPredictMatchList(mSelectGrid);
            }
            // The reverse test places the target's type at the dragged ball's cell, ignoring the
            // target.
            int dim2 = _AddDimentionPredict(0, mNextPlaceGrid.Type, mSelectGrid, mNextPlaceGrid);
            dim2 += _AddDimentionPredict(1, mNextPlaceGrid.Type, mSelectGrid, mNextPlaceGrid);
            if (dim2 >= 3)
            {
                _AddToPredictMatchList(mNextPlaceGrid);
            }
        }
    }

    void _ClearPredictEffect()
    {
        for (int i = 0; i < mPredictMatchListOfNextPlace.Count; i++)
        {
            mPredictMatchListOfNextPlace[i].mGridContent.PlayPredictMatchEffect(false);
        }
    }
    void _ClearPredictList()
    {
        mPredictMatchListOfNextPlace.Clear();
    }

    /// <summary>
    /// 其它方向上同类连线的预测
    /// </summary>
    /// <returns></returns>
    int _AddDimentionPredict(int dimension, int t, OneGrid nextPlaceGrid, OneGrid selectGrid)
    {
        // Works on one axis; the index expression picks the other axis (1 for 0, 0 for 1), which
        // stays fixed at the centre's value.
        int gridX = nextPlaceGrid.mGridXY[dimension] - 1;
        int gridXTop = nextPlaceGrid.mGridXY[dimension] + 1;
        int relativeGridDir = nextPlaceGrid.mGridXY[dimension - 1 < 0 ? 1 + dimension : dimension - 1];
        Vector2Int gridXY = new Vector2Int();
        // Walks down from the centre while cells hold type t and are not selectGrid, then steps
        // back onto the last match. If it runs off the board, the clamp below restores 0.
        for (; gridX >= 0; gridX--)
        {
            gridXY[dimension] = gridX;
            gridXY[dimension - 1 < 0 ? 1 + dimension : dimension - 1] = relativeGridDir;
            OneGrid g = Grid(gridXY);
            if (g == null || g.Type != t || g == selectGrid)
            {
                gridX++;
                break;
            }
        }
        if (gridX < 0)
        {
            gridX = 0;
        }
        // Walks up the same way, stopping at the edge or at the first mismatch.
        for (; gridXTop <= KCountXY[dimension] - 1; gridXTop++)
        {
            gridXY[dimension] = gridXTop;
            gridXY[dimension - 1 < 0 ? 1 + dimension : dimension - 1] = relativeGridDir;
            OneGrid g = Grid(gridXY);
            if (g == null || g.Type != t || g == selectGrid)
            {
                gridXTop--;
                break;
            }
        }
        if (gridXTop > KCountXY[dimension] - 1)
        {
            gridXTop = KCountXY[dimension] - 1;
        }
        int ret = 0;
        // The centre cell is counted as if it already held t. Runs shorter than 3 return 0, and
        // the centre itself is skipped when adding, since the caller adds the moving ball.
        if (gridXTop - gridX + 1 >= 3)
        {
            ret = gridXTop - gridX + 1;
            for (int i = gridX; i < gridXTop + 1; i++)
            {
                if (i != nextPlaceGrid.mGridXY[dimension])
                {
                    gridXY[dimension] = i;
                    gridXY[dimension - 1 < 0 ? 1 + dimension : dimension - 1] = relativeGridDir;
                    OneGrid g = Grid(gridXY);
                    if (g == null)
                    {
                        XDebug.LogErrorFormat("g == null {0}", gridXY);
                        continue;
                    }
                    _AddToPredictMatchList(g);
                }
            }
        }
        return ret;
    }

    /// <summary>
    /// Adds g only once, and turns on its prediction effect as it is added.
    /// </summary>
    void _AddToPredictMatchList(OneGrid g)
    {
        if (g != null && !mPredictMatchListOfNextPlace.Contains(g))
        {
            g.mGridContent.PlayPredictMatchEffect(true);
            mPredictMatchListOfNextPlace.Add(g);
        }
    }

    /// <summary>
    /// Re-picks the target, then pulls a predicted-match target toward the dragged ball's home in
    /// proportion to how far the ball has travelled.
    /// </summary>
    void RefreshNextPlaceGrid()
    {
        if (mSelectGrid == null)
        {
            return;
        }
        _SetNextPlaceGrid(_CalNextPlaceGrid());
        if (mNextPlaceGrid != null && mNextPlaceGrid.mCanDragWhenIsNextPlace)
        {
            float selfDis = XMath.FastDistanceXY(mSelectGrid.transform.localPosition, mSelectGrid.mCenterPos);
            float totalDis = XMath.FastDistanceXY(mNextPlaceGrid.mCenterPos, mSelectGrid.mCenterPos);
            float factor = 0.75f;
            // Example: moved 80 of a 160 centre distance gives 80/160 × 0.75 = 0.375, so the
            // target sits 37.5% of the way toward the dragged ball's home.
            float cSpecial = selfDis / totalDis * factor;
            Vector3 pos = Vector3.Lerp(mNextPlaceGrid.mCenterPos, mSelectGrid.mCenterPos, cSpecial);
            mNextPlaceGrid.SetDestPosition(pos, true);
        }
    }

    /// <summary>
    /// Locks g and adds it to the list once, so _ClearLockList unlocks each cell one time.
    /// </summary>
    void _AddToLockList(OneGrid g2)
    {
        g2.IsLock = true;
        if (!mLockList.Contains(g2))
        {
            mLockList.Add(g2);
        }
    }

    /// <summary>
    /// Run-length scan of every column (i = 0) and every row (i = 1). Each run of three or more of
    /// the same type is locked.
    /// </summary>
    void _RefreshLockList()
    {
        for (int i = 0; i < 2; i++)
        {
            //在两个方向锁定同类的球
            int otherDir = 1 - i;
            for (int dirValue = 0; dirValue < KCountXY[i]; dirValue++)
            {
                int curType = -1;
                int begin = 0;
                int count = 0;
                for (int otherDirValue = 0; otherDirValue < KCountXY[otherDir]; otherDirValue++)
                {
                    OneGrid g = Grid(i, dirValue, otherDir, otherDirValue);
                    // A cell equal to the current type extends the run; a different type closes
                    // the run before the new one begins.
                    if (g.Type == curType)
                    {
                        count++;
                    }
                    // The last cell of a line also closes the run, after counting itself if it
                    // matched. Example: A,A,A,B,B locks cells 0–2 when B appears.
                    if (g.Type != curType || otherDirValue == KCountXY[otherDir] - 1)
                    {
                        if (count >= 3)
                        {
                            for (int ii = begin; ii < begin + count; ii++)
                            {
                                OneGrid g2 = Grid(i, dirValue, otherDir, ii);
                                if (g2 == null)
                                {
                                    continue;
                                }
                                _AddToLockList(g2);
                            }
                        }
                        // The new run starts at this cell with length 1.
                        curType = g.Type;
                        count = 1;
                        begin = otherDirValue;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Unlocks every listed cell and empties the list.
    /// </summary>
    void _ClearLockList()
    {
        for (int i = 0; i < mLockList.Count; i++)
        {
            mLockList[i].IsLock = false;
        }
        mLockList.Clear();
    }

    //mNeighborGridOffset 通过加不同的偏移可以得到周围的八个格子
    Vector2Int[] KNeighborGridOffset = new Vector2Int[]
    {
            new Vector2Int(1,0), new Vector2Int(1, -1), new Vector2Int(0,-1), new Vector2Int(-1,-1),
            new Vector2Int(-1, 0), new Vector2Int(-1, 1), new Vector2Int(0,1), new Vector2Int(1,1),
    };

    /// <summary>
    /// Picks one of eight neighbours from an angle in degrees. Each 45° sector is centred on index
    /// × 45 by the 22.5 shift.
    /// </summary>
    Vector2Int NeighborGridOffset(float angle)
    {
        angle += 22.5f;
        angle = angle.FixedAngle();
        //将angle变0-360度
        int index = (int)(angle / 45);
        // Example: 30° becomes 52.5, giving index 1 and offset (1,-1); 350° becomes 372.5, wraps
        // to 12.5 and gives index 0, (1,0).
        if (index >= 0 && index < KNeighborGridOffset.Length)
        {
            //(180,225,270)(270,315,0)(0,45,90)(90,135 180)
            return KNeighborGridOffset[index];
        }
        XDebug.LogErrorFormat("NeighborGridOffset {0}", angle);
        return KNeighborGridOffset[0];
    }

    #region OptState

    /// <summary>
    /// Changes the operation state and runs that state's entry routine.
    /// </summary>
    void SetOptState(TOptState newState)
    {
        // A repeated state is ignored, except EStartCD. Re-entering it runs _OnOptLock, which
        // recomputes and restarts the countdown.
        if (mOptState == newState && newState != TOptState.EStartCD)
        {
            return;
        }
        // EOver can only be left for EIdle, so late drag or countdown requests can't reopen input
        // during resolution.
        if (mOptState == TOptState.EOver && newState != TOptState.EIdle)
        {
            return;
        }
        mOptStateStartTime = Time.time;
        mOptState = newState;
        if (IsOptState(TOptState.EIdle))
        {
            _OnOptIdle();
        }
        else if (IsOptState(TOptState.EStartCD))
        {
            _OnOptLock();
        }
        else if (IsOptState(TOptState.EOver))
        {
            _OnOptOver();
        }
    }

    /// <summary>
    /// Begins a new player turn. It tells FightManager a round starts, hides the mask, rebuilds
    /// hints (possibly reshuffling balls), clears merge bindings, unlocks all cells and resets the
    /// countdown.
    /// </summary>
    void _OnOptIdle()
    {
        FightManager.sInstance.OnRound_Start(false);
        if (mFirstIdle)
        {
            mLastRefreshIndicator = Time.time + 3;
            mFirstIdle = false;
        }
        else
        {
            mLastRefreshIndicator = Time.time;
        }
        if (mHp)
        {
            mHp.HideGridMask();
        }

        // Must run while cells are still locked? No: it runs before _ClearLockList, so hints are
        // built before locked cells are released.
        RefreshIndicateList();
        ResetLevelBallIndex();

        _ClearLockList();
        _ResetOptLock();
    }

    void ResetLevelBallIndex()
    {
        for (int i = 0; i < mGrids.Length; i++)
        {
            mGrids[i].mIndexOfMergeToLevelBall = -1;
        }
        mLevelBallIndexes.Clear();
    }

    /// <summary>
    /// Recomputes the countdown. The first swap gets the long value. Once the countdown is short it
    /// stays short. A long countdown turns short only when more than KOptLockShorttenTime has
    /// passed since the previous swap.
    /// </summary>
    void _OnOptLock()
    {
        if (ZaldeVex.MonoSingleton<XRole>.instance.IsNewbieBattle() || ZaldeVex.MonoSingleton<XRole>.instance.IsFirstSomeBattle())
        {
            //新手引导拖动后刷新提示
            _RefreshIndicateList();
            HideGuidance();
        }

        if (mOptCount == 0)
        {//第一次执行操作
            mOptLockCD = XGameConst.KOptLockLongCD();
        }

        else if (mOptLockCD < XGameConst.KOptLockLongCD())
        {
            mOptLockCD = XGameConst.KOptLockShortCD();
        }
        else
        {
            float disTime = Time.time - mOptLockTime;
            if (disTime > XGameConst.KOptLockShorttenTime())
            {
                mOptLockCD = XGameConst.KOptLockShortCD();
            }
        }
        mOptLockTime = Time.time;
        mOptCount++;
        if (mHp)
        {
            // Restarts the HP bar's countdown display with the new length.
            mHp.StarCD(mOptLockCD * 1);
        }
    }

    /// <summary>
    /// Ends player input. It stops the countdown, shows the mask, finishes any drag in progress,
    /// unlocks all cells and starts resolution with EStart.
    /// </summary>
    void _OnOptOver()
    {
        if (mHp)
        {
            mHp.StopCD();
            mHp.ShowGridMask();
        }

        HideGuidance();
        DoEndDrag();
        _ClearLockList();
        SetPlayState(TPlayState.EStart);
    }

    void _ResetOptLock()
    {
        mOptLockCD = XGameConst.KOptLockLongCD();
        mOptCount = 0;
        mOptLockTime = 0;
    }

    #endregion OptState

    #region Control
    /// <summary>
    /// Input is refused only in EOver, which lasts from countdown end through the whole merge and
    /// battle sequence until the next idle.
    /// </summary>
    bool CanDrag()
    {
        if (mOptState == TOptState.EOver)
        {
            return false;
        }
        return true;
    }
    /// <summary>
    /// Every KIndicatorInterval seconds without guidance, shows one hint. Tutorial battles use the
    /// middle entry, other battles a random one.
    /// </summary>
    void UpdateIndicator(float curTime)
    {
        if (!IsShowGuidance)
        {
            if (mLastRefreshIndicator + XGameConst.KIndicatorInterval() < curTime)
            {
                if (mIndicateList.Count > 0)
                {
                    int midIndex = mIndicateList.Count / 2;
                    int index = midIndex;
                    if (!ZaldeVex.MonoSingleton<XRole>.instance.IsNewbieBattle() && !ZaldeVex.MonoSingleton<XRole>.instance.IsFirstSomeBattle())
                    {
                        index = UnityEngine.Random.Range(0, mIndicateList.Count);
                    }
                    Vector2Int indexV2 = mIndicateList[index];
                    OneGrid g = Grid(indexV2.x);
                    OneGrid g2 = Grid(indexV2.y);
                    if (g != null && g2 != null)
                    {
                        // A hint touching a locked ball is dropped instead of shown, so that tick
                        // shows nothing.
                        if (g.IsLock || g2.IsLock)
                        {
                            mIndicateList.RemoveAt(index);
                        }
                        else
                        {
                            ShowGuidance(g, g2.mCenterPos);
                        }
                    }
                }
                mLastRefreshIndicator = curTime;
            }
        }

        // Guidance is hidden 1.8 s after the last refresh, except in tutorial battles, where it
        // stays up.
        if (IsShowGuidance)
        {
            if (mLastRefreshIndicator + 1.8f < curTime)
            {
                if (!ZaldeVex.MonoSingleton<XRole>.instance.IsNewbieBattle() && !ZaldeVex.MonoSingleton<XRole>.instance.IsFirstSomeBattle())
                {
                    HideGuidance();
                }
            }
        }
    }

    /// <summary>
    /// Polls the hint timer while idle and ends the countdown when its time is up.
    /// </summary>
    void Update()
    {
        float curTime = Time.time;

        if (IsOptState(TOptState.EIdle))
        {
            UpdateIndicator(curTime);
        }
        //添加当CD结束后操作完成，否则继续等让操作完成
        else if (IsOptState(TOptState.EStartCD))
        {
            if (ZaldeVex.MonoSingleton<XRole>.instance.IsNewbieBattle() || ZaldeVex.MonoSingleton<XRole>.instance.IsFirstSomeBattle())
            {
                UpdateIndicator(curTime);
            }
            // Once the countdown expires the state moves to EOver, which starts resolution.
            if (curTime > mOptLockTime + mOptLockCD)
            {
                HideGuidance();
                SetOptState(TOptState.EOver);
            }
        }
    }

    /// <summary>
    /// Returns the cell most recently operated on; ties keep the first one iterated, and an empty
    /// set gives null.
    /// </summary>
    OneGrid _FindIndexOfMaxOptTime(HashSet<OneGrid> hs)
    {
        // Starts below zero so a cell whose mLastOptTime is 0 can still be chosen.
        float maxOpt = -0.1f;
        OneGrid maxOfHs = null;
        foreach (OneGrid g in hs)
        {
            if (g.mLastOptTime > maxOpt)
            {
                maxOpt = g.mLastOptTime;
                maxOfHs = g;
            }
        }
        return maxOfHs;
    }

    /// <summary>
    /// Adds a new group, first absorbing every stored group that shares a cell with it, so crossing
    /// lines such as T or L shapes merge as one group.
    /// </summary>
    void _InsertIntoMergeDict(HashSet<OneGrid> hs)
    {
        _mergedKey.Clear();
        foreach (KeyValuePair<long, HashSet<OneGrid>> kvp in mMergeSortedDict)
        {
            //如果HashSet类中包含指定集合中的元素，Overlaps 方法返回 true；否则返回 false。
            if (kvp.Value.Overlaps(hs))
            {
                _mergedKey.Add(kvp.Key);
            }
        }
        // The new group's own key comes from its most recently operated cell.
        OneGrid maxOfHs = _FindIndexOfMaxOptTime(hs);
        if (!maxOfHs)
        {
            XDebug.LogError("maxOfHs");
            return;
        }

        if (_mergedKey.Count > 0)
        {
            _mergedKey.Sort();
            // The combined group is stored under the largest key involved. Example: groups 10 and
            // 17 overlapping a run whose key is 12 end up under 17.
            long useKey = maxOfHs.GetMergeKey();
            foreach (long l in _mergedKey)
            {
                hs.UnionWith(mMergeSortedDict[l]);
                mMergeSortedDict.Remove(l);
                if (l > useKey)
                {
                    useKey = l;
                }
            }
            mMergeSortedDict.Add(useKey, hs);
        }
        else
        {
            mMergeSortedDict.Add(maxOfHs.GetMergeKey(), hs);
        }
    }

    /// <summary>
    /// Rebuilds all merge groups for the current board: first level-ball groups, then plain runs of
    /// three or more.
    /// </summary>
    void _RefreshMergeDict()
    {
        mMergeSortedDict.Clear();
        // Each level ball forms a group with every cell bound to it by DoEndDrag.
        for (int i = 0; i < mLevelBallIndexes.Count; i++)
        {
            OneGrid centerOfLeveUp = Grid(mLevelBallIndexes[i]);
            HashSet<OneGrid> hs = new HashSet<OneGrid>();
            hs.Add(centerOfLeveUp);
            for (int ii = 0; ii < KGridNums; ii++)
            {
                if (mGrids[ii].mIndexOfMergeToLevelBall == centerOfLeveUp.mIndex && mGrids[ii].mIndex != centerOfLeveUp.mIndex)
                {
                    hs.Add(mGrids[ii]);
                }
            }
            mMergeSortedDict.Add(centerOfLeveUp.GetMergeKey(), hs);
        }
        // Cleared here so the cascade passes after fall-down find only plain runs.
        mLevelBallIndexes.Clear();
        // Same run-length scan as _RefreshLockList. Cells already bound to a level ball do not
        // count toward a run's length.
        for (int i = 0; i < 2; i++)
        {
            //在两个方向锁定同类的球
            int otherDir = 1 - i;
            for (int dirValue = 0; dirValue < KCountXY[i]; dirValue++)
            {
                int curType = -1;
                int begin = 0;
                int count = 0;
                for (int otherDirValue = 0; otherDirValue < KCountXY[otherDir]; otherDirValue++)
                {
                    OneGrid g = Grid(i, dirValue, otherDir, otherDirValue);
                    // An empty cell breaks the current run and is logged.
                    if (g.Type == -1)
                    {
                        XDebug.LogErrorFormat("g{0} type is -1", g.mGridXY);
                        curType = g.Type;
                        count = 0;
                        begin = otherDirValue;
                    }
                    if (g.Type == curType && g.mIndexOfMergeToLevelBall == -1)
                    {
                        count++;
                    }
                    if (g.Type != curType || otherDirValue == KCountXY[otherDir] - 1)
                    {
                        if (count >= 3)
                        {
                            HashSet<OneGrid> mergeIndex = new HashSet<OneGrid>();
                            for (int ii = begin; ii < begin + count; ii++)
                            {
                                OneGrid g2 = Grid(i, dirValue, otherDir, ii);
                                if (g2 == null)
                                {
                                    continue;
                                }
                                mergeIndex.Add(g2);

                            }
                            if (mergeIndex.Count > 0)
                            {
                                _InsertIntoMergeDict(mergeIndex);
                            }
                        }
                        curType = g.Type;
                        count = 1;
                        begin = otherDirValue;
                    }
                }
            }
        }
    }

    #endregion Control

    /// <summary>
    /// Called when the battle action finishes. It counts the round and, through EOver, returns the
    /// board to idle after 0.5 s.
    /// </summary>
    public void OnBattleActionOver()
    {
        mRoundNums++;
        SetPlayState(TPlayState.EOver);
    }
    public bool IsPlayState(TPlayState state)
    {
        return mPlayState == state;
    }
    /// <summary>
    /// Resolution chain. EStart moves straight to EReadyMerge, which builds groups, then
    /// EPlayMergeAnim. With groups present it goes to EFallDown and back to EReadyMerge; with none
    /// it goes to EBattleAction. EOver returns to idle.
    /// </summary>
    void SetPlayState(TPlayState newState)
    {
        // Polls every 0.2 s until mCanStartPlay is true; each retry re-enters this method.
        if (newState == TPlayState.EStart && !this.mCanStartPlay)
        {
            vp_Timer.In(
                  0.2f,
                  () =>
                  {
                      SetPlayState(TPlayState.EStart);
                  }
            );
            return;
        }
        // Requests for the current state are logged and ignored, so overlapping callbacks can't
        // run a state twice in a row.
        if (mPlayState == newState)
        {//维多利亚之战的操作可能会产生冲突，比如最后一个回合已经发现游戏胜利在操作中方面胜利UI。
            XDebug.Log("same state in SetPlayState");
            return;
        }

        mPlayStateStartTime = Time.time;
        mPlayState = newState;

        // Each round of cascades starts its combo count at zero.
        if (newState == TPlayState.EStart)
        {
            mTotalCombo = 0;
            SetPlayState(TPlayState.EReadyMerge);
        }
        else if (newState == TPlayState.EReadyMerge)
        {
            _RefreshMergeDict();
            SetPlayState(TPlayState.EPlayMergeAnim);
        }
        else if (newState == TPlayState.EPlayMergeAnim)
        {
            _PlayMergeAnim();

        }
        else if (newState == TPlayState.EFallDown)
        {
            _FallDown();
            ResetLevelBallIndex();
        }
        else if (newState == TPlayState.EBattleAction)
        {
            ResetLevelBallIndex();
            // After 0.75 s, passes the combo total to the heroes and starts the fight round.
            vp_Timer.In(
                 0.75f,
                 () =>
                 {
                     mHeroContainer.OnCombo(mTotalCombo);
                     XDebug.LogWarning("StartBattleAction in 0.5f");
                     bool noBattleAction = false;
                     if (noBattleAction)
                     {
                         SetPlayState(TPlayState.EOver);
                     }
                     else
                     {
                         FightManager.sInstance.OnRound(false);
                     }
                 }
             );

        }
        else if (newState == TPlayState.EOver)
        {
            vp_Timer.In(
                 0.5f,
                 () =>
                 {
                     XDebug.LogWarning("EndBattleAction");
                     SetOptState(TOptState.EIdle);
                 }
             );
        }
    }

    /// <summary>
    /// Builds the index path a cell travels to the group head. A straight line or a level-ball
    /// binding goes directly; otherwise the path turns at a corner cell that belongs to the group.
    /// </summary>
    void _FindMergePath(OneGrid from, int destIndex, HashSet<OneGrid> hs, ref List<int> ret)
    {
        Vector2Int xyFrom = from.mGridXY;
        Vector2Int xyDest = GridXYOfIndex(destIndex);
        ret.Clear();
        if (from.mIndexOfMergeToLevelBall != -1 || xyDest.x == xyFrom.x || xyDest.y == xyFrom.y)
        {
            ret.Add(destIndex);
        }
        else
        {
            // Example: from (1,1) to head (3,2), (1,2) is tried first, then (3,1). If neither is
            // in the group, the path is just the head.
            bool has = false;
            if (!has)
            {//先找到的先排序
                OneGrid g = Grid(xyFrom.x, xyDest.y);
                if (g != null && hs.Contains(g))
                {
                    ret.Add(g.mIndex);
                    has = true;
                }
            }
            if (!has)
            {//先找到的先排序
                OneGrid g = Grid(xyDest.x, xyFrom.y);
                if (g != null && hs.Contains(g))
                {
                    ret.Add(g.mIndex);
                    has = true;
                }
            }
        }

        ret.Add(destIndex);
    }

    /// <summary>
    /// Combo value is max(0, size - 4), plus the Level of every leveled ball, plus 1.
    /// </summary>
    MergeComboInfo GetMergeInfo(HashSet<OneGrid> hs)
    {
        MergeComboInfo mergeReport = new MergeComboInfo();
        mergeReport.mergeCount = hs.Count;
        mergeReport.aoe = false;
        // Examples: 3 plain balls give 0 + 1 = 1; 6 plain balls give 2 + 1 = 3; 3 balls including
        // one of Level 2 give 0 + 2 + 1 = 3 with aoe set.
        mergeReport.comboCount = mergeReport.mergeCount - 5 + 1;//连击数
        if (mergeReport.comboCount < 0)
        {
            mergeReport.comboCount = 0;
        }
        foreach (OneGrid item in hs)
        {
            if (item.Level > 0)
            {
                mergeReport.aoe = true;
                mergeReport.comboCount += item.Level;
            }
        }
        mergeReport.comboCount += 1;//策划需求，有合成就成倍。

        return mergeReport;
    }

    /// <summary>
    /// Adds the group's combo to both the per-cascade total and the running total for logging.
    /// </summary>
    void _AddComboInfo(long key, MergeComboInfo comboInfo)
    {
        mTotalCombo += comboInfo.comboCount;
        mTotalComboSumForLog += comboInfo.comboCount;
    }

    /// <summary>
    /// Plays every group in ascending key order. Group k (from 1) starts at 0.3 × k s, and
    /// fall-down is scheduled after the last one.
    /// </summary>
    void _PlayMergeAnim()
    {
        // No groups means the cascade is over and the battle action begins.
        if (mMergeSortedDict.Count == 0)
        {
            SetPlayState(TPlayState.EBattleAction);
            return;
        }
        List<int> tempMergePath = new List<int>();
        float curDelay = 0.3f;
        float lastDelay = 0f;
        foreach (KeyValuePair<long, HashSet<OneGrid>> kv in mMergeSortedDict)
        {
            XDebug.LogFormat("Merge: {0}", (int)kv.Key);
            MergeComboInfo comboInfo = GetMergeInfo(kv.Value);
            _AddComboInfo(kv.Key, comboInfo);
            // Captures the running total, so each popup shows the combo accumulated up to its
            // group.
            int tempCombo = mTotalCombo;
            OneGrid head = Grid((int)kv.Key);
            HashSet<OneGrid> hs = kv.Value;
            float tempDelay = curDelay;
            if (tempDelay < 0.01f)
            {
                tempDelay = 0.01f;
            }
            // After the group's delay, each member ball animates along its path to the head.
            vp_Timer.In(
                tempDelay,
                () =>
                {
                    foreach (OneGrid g in hs)
                    {
                        _FindMergePath(g, head.mIndex, hs, ref tempMergePath);
                        g.PlayMergeTo(tempMergePath, hs);
                    }
                }
            );
            //在curDelay + 合并动画时间
            float mergeDelay = tempDelay + 0.9f;
            // Tracks the latest merge end, using 0.9 s as the merge animation length.
            if (lastDelay < mergeDelay)
            {
                lastDelay = mergeDelay;
            }
            int tempHeadType = head.Type;
            vp_Timer.In(
                tempDelay + ZaldeVex.MonoSingleton<XGameConst>.instance.KOnElementMergeDelay,
                () =>
                {
                    // Hides the oldest popup first, so at most one new popup joins the list per
                    // group.
                    if (mComboUIArry.Count > 0)
                    {
                        mComboUIArry[0].ManualHide();
                        mComboUIArry.RemoveAt(0);
                    }
                    // A popup appears only once the running combo exceeds 1.
                    if (tempCombo > 1)
                    {
                        GameObject go = GameObjPool.instance.Pool("Prefabs/Battle/ComboUI", XCanvas.Instance.mCanvas.transform);
                        ComboUI comboUI = go.GetComponent<ComboUI>();
                        comboUI.Show(tempCombo);
                        mComboUIArry.Add(comboUI);
                    }

                    mHeroContainer.OnElementMerge(tempHeadType, comboInfo.aoe, comboInfo.mergeCount);
                }
            );
            curDelay += 0.3f;
            OneGrid finalGrid = head;
            int finalType = finalGrid.Type;
            // Energy particles leave the head 0.3 s after its merge starts.
            float dlayAbsorb = curDelay;
            vp_Timer.In(
                dlayAbsorb,
                () =>
                {
                    CreateEneryParticle(finalGrid, finalType);
                }
            );
        }
        // For n groups both totals reach 0.3n + 1.05 s; two groups give 1.65 s before fall-down is
        // checked.
        curDelay -= 0.3f;
        curDelay += 0.9f;
        curDelay += 0.15f;
        lastDelay += 0.15f;
        if (lastDelay < curDelay)
        {
            XDebug.LogErrorFormat("falldown {0} total {1}", lastDelay, curDelay);
            lastDelay = curDelay;
        }

        // Falls down once no cell is merging. It checks again after 0.2 s, and after a further 0.4
        // s falls regardless.
        vp_Timer.In(
            lastDelay,
           () =>
           {
               bool canFallDown = _CheckFallDownState();
               if (canFallDown)
               {
                   SetPlayState(TPlayState.EFallDown);
               }
               else
               {
                   vp_Timer.In(
                       0.2f,
                       () =>
                       {
                           bool canFallDown2 = _CheckFallDownState();
                           if (canFallDown2)
                           {
                               SetPlayState(TPlayState.EFallDown);
                           }
                           else
                           {
                               vp_Timer.In(
                                   0.4f,
                                   () =>
                                   {
                                       SetPlayState(TPlayState.EFallDown);
                                   }
                               );
                           }
                       }
                   );
               }
           }
        );
    }

    /// <summary>
    /// Sends energy from the merged cell to every hero of that element, with a sound, a delayed
    /// card fill effect and a curved particle flight.
    /// </summary>
    void CreateEneryParticle(OneGrid finalGrid, int finalType)
    {
        AudioController.Play("se_battle_charge");
        int type = finalType;
        vp_Timer.In(ZaldeVex.MonoSingleton<XGameConst>.instance.EnergyFlyDelay,
               () =>
               {
                   List<HeroItem> heroList = HeroContainer.sInstance.GetHeroByElementType(type);
                   heroList.ForEach(
                       (HeroItem heroItem) =>
                       {
                           HeroItem tempHeroItem = heroItem;
                           vp_Timer.In(ZaldeVex.MonoSingleton<XGameConst>.instance.ShowCardFillPowerDelay,
                             () =>
                             {
                                 tempHeroItem.ShowCardFillPower(true);
                             }
                           );

                           GameObject go = XParticleMgr.CreateUIBallFx(TParticleType.Energy, type, finalGrid.transform);
                           XParticle xparticle = go.MakeSureExistComponent<XParticle>();
                           go.transform.localPosition = Vector3.zero;
                           go.transform.localScale = Vector3.one;
                           Vector3 begin = finalGrid.transform.position;
                           // SetParent keeps the world position by default, so the particle starts
                           // at the cell and is then carried under the hero.
                           go.transform.SetParent(heroItem.transform);
                           Vector3 end = heroItem.transform.position;

                           // The midpoint keeps the start's height and a clamped x, giving a
                           // sideways arc toward the hero.
                           Vector3 mid = Vector3.zero;
                           mid = (begin + end) * 0.5f;
                           mid.x = Mathf.Clamp(mid.x, -mScreenWdithHalf, mScreenWdithHalf);
                           mid.y = begin.y;
                           float moveTime = 0.1f;
                           // Each Bezier point is a 0.1 s tween step; after the last, the particle
                           // is hidden and returned.
                           Vector3[] vs = BezierUtils.GetBeizerList(begin, mid, end, KSegmentNum);
                           Sequence seq = DOTween.Sequence();
                           for (int i = 0; i < vs.Length; i++)
                           {
                               Vector3 c = vs[i];
                               seq.Append(go.transform.DOMove(c, moveTime).SetEase(Ease.InSine));
                           }
                           seq.AppendCallback(
                               () =>
                               {
                                   xparticle.HideAndPush(1);
                               });
                       }
                   );
               }
       );
    }

    /// <summary>
    /// True only when no cell reports IsMerging.
    /// </summary>
    bool _CheckFallDownState()
    {
        for (int i = 0; i < mGrids.Length; i++)
        {
            if (mGrids[i].IsMerging)
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Per column from the bottom, each empty cell takes the nearest filled cell above it, moving
    /// both type and level. A cell with nothing above is refilled and dropped from above the board.
    /// </summary>
    void _FallDown()
    {
        float maxFallDownTime = 0.01f;
        for (int ix = 0; ix < KCountX; ix++)
        {
            int topFillCount = 0;
            // Spawn height for refills: one cell above the top row, stacking one more cell per
            // refill.
            float dataGridPosY = Grid(ix, KCountY - 1).mCenterPos.y + KGridSizeInPixel;
            for (int iy = 0; iy < KCountY; iy++)
            {
                OneGrid g = Grid(ix, iy);
                if (g.Type == -1)
                {
                    for (int searchIYNext = iy + 1; searchIYNext < KCountY; searchIYNext++)
                    {//从上到下找到第一个填充的元素，交换后开始下落动画
                        OneGrid gNext = Grid(ix, searchIYNext);
                        if (gNext.Type != -1)
                        {
                            g.Type = gNext.Type;
                            g.Level = gNext.Level;
                            gNext.Type = -1;
                            gNext.Level = 0;
                            g.PlayFalldownAnim(gNext.transform.localPosition);
                            break;
                        }
                    }
                }
                if (g.Type == -1)
                {
                    // Example: rows 0–1 cleared and rows 2–4 filled. Rows 0–2 take rows 2–4, and
                    // rows 3 and 4 are refilled, starting 1 and 2 cells above the top.
                    FillElements(IndexOfGrid(ix, iy));
                    Vector3 localPos = g.transform.localPosition;
                    localPos.y = dataGridPosY + topFillCount * KGridSizeInPixel;
                    g.PlayFalldownAnim(localPos);
                    topFillCount++;
                }
            }
        }
        // maxFallDownTime is not raised in the loop, so the wait before the next merge check is
        // fixed at 0.385 s.
        if (maxFallDownTime < 0.385f)
        {
            maxFallDownTime = 0.385f;
        }
        vp_Timer.In(
             maxFallDownTime,
             () =>
             {
                 SetPlayState(TPlayState.EReadyMerge);
             }
         );
    }

    #region Guidance
    Spine.Unity.SkeletonGraphic mGuidance;
    float mLastShowGuidanceTime;

    /// <summary>
    /// True only when the guidance object exists and is active.
    /// </summary>
    bool IsShowGuidance
    {
        get { return mGuidance != null && mGuidance.gameObject.activeSelf; }
    }
    /// <summary>
    /// Shows a looping hand animation from the source cell's centre toward the target point.
    /// </summary>
    public void ShowGuidance(OneGrid fromGrid, Vector3 toV3)
    {
        mLastShowGuidanceTime = Time.time;

        Vector3 fromV3 = fromGrid.mCenterPos;

        if (mGuidance == null)
        {
            // Created once from the pool and then reused by toggling it on and off.
            mGuidance = GameObjPool.instance.Pool("Prefabs/Battle/SpinePefab/Guidance", transform).GetComponent<Spine.Unity.SkeletonGraphic>();
        }
        if (!mGuidance.gameObject.activeSelf)
        {
            mGuidance.gameObject.SetActive(true);
        }


        Spine.Unity.SkeletonGraphic skeGraph = mGuidance;
        Spine.Unity.SkeletonGraphic skeGraphChild = skeGraph.transform.GetChild(0).GetComponent<Spine.Unity.SkeletonGraphic>();

        skeGraph.transform.localPosition = fromV3;
        var dir = toV3 - fromV3;
        // Rotates the object so its +x axis points from source to target.
        dir = Quaternion.FromToRotation(Vector3.right, dir).eulerAngles;
        skeGraph.transform.eulerAngles = dir;
        skeGraph.AnimationState.SetAnimation(0, "a_0", true);
        // The child animation name is "a_" followed by the ball type, so the child skeleton needs
        // one animation per type.
        skeGraphChild.AnimationState.SetAnimation(0, "a_" + fromGrid.Type, true);

    }
    /// <summary>
    /// Interrupts the current track on both skeletons before deactivating them.
    /// </summary>
    public void HideGuidance()
    {
        if (mGuidance != null)
        {
            if (mGuidance.gameObject.activeSelf)
            {
                Spine.Unity.SkeletonGraphic skeGraph = mGuidance;
                Spine.Unity.SkeletonGraphic skeGraphChild = skeGraph.transform.GetChild(0).GetComponent<Spine.Unity.SkeletonGraphic>();

                var t = skeGraph.AnimationState.GetCurrent(0);
                skeGraph.AnimationState.OnInterrupt(t);
                var t2 = skeGraphChild.AnimationState.GetCurrent(0);
                skeGraphChild.AnimationState.OnInterrupt(t2);

                mGuidance.gameObject.SetActive(false);
            }
        }
    }
    #endregion
    #region Click



    public void OnPointerEnter(PointerEventData eventData)
    {
    }

    public void OnPointerExit(PointerEventData eventData)
    {
    }
    /// <summary>
    /// 选中grid可以在down中处理，结合debuginput展示用
    /// </summary>
    /// <param name="eventData"></param>
    public void OnPointerDown(PointerEventData eventData)
    {
        // A press alone selects a ball, so selection works even when no drag event follows.
        _OnBeginDrag(eventData.position);
    }
    /// <summary>
    /// 选中grid可以在up中处理，结合debuginput展示用
    /// </summary>
    /// <param name="eventData"></param>
    public void OnPointerUp(PointerEventData eventData)
    {
        // A release ends the gesture; a later OnEndDrag finds no selection and returns.
        _OnEndDrag(eventData.position);
    }

    public void OnPointerClick(PointerEventData eventData)
    {
    }

    #endregion
    #region ElementRand
    int[] mElementCurNums = new int[6];
    int[] mElementHistoryNums = new int[6];
    const int KElementCount = 6;
    /// <summary>
    /// Scratch copy of the weights so per-cell zeroing never alters the configured array.
    /// </summary>
    int[] _tempWeights = new int[KElementCount];
    int[] _mElementRandWeight;
    /// <summary>
    /// Chosen once per component from the current battle. Campaign type 100 uses the First weights,
    /// battles 101001–101006 the Easy weights, and any other battle the Normal weights.
    /// </summary>
    int[] ElementRandWeight
    {
        get
        {
            if (_mElementRandWeight == null)
            {
                XRole role = ZaldeVex.MonoSingleton<XRole>.instance;
                int battleID = role.mCurBattleID;
                var battleCfg = role.GetBattleRecord(battleID);
                var campaignCfg = role.GetCampaignRecordByID(battleCfg.CampaignId);
                if (campaignCfg.CampaignType == 100)
                {
                    _mElementRandWeight = XGameConfig.Instance.KBallRandomWeightFirst;
                }
                else if (battleID >= 101001 && battleID <= 101006)
                {
                    _mElementRandWeight = XGameConfig.Instance.KBallRandomWeightEasy;
                }
                else
                {
                    _mElementRandWeight = XGameConfig.Instance.KBallRandomWeightNormal;
                }
            }
            return _mElementRandWeight;
        }
    }
    /// <summary>
    /// Fills empty cells in index order, bottom row first, so each new ball avoids lines with the
    /// neighbours already filled.
    /// </summary>
    void FillElements()
    {
        for (int i = 0; i < KGridNums; i++)
        {
            if (mGrids[i].Type == -1)
            {
                FillElements(i);
            }
        }
    }

    /// <summary>
    /// Draws a weighted random type for cell i after zeroing types that would complete a line
    /// through it.
    /// </summary>
    void FillElements(int i)
    {
        if (i < 0 || i >= mGrids.Length)
        {
            XDebug.LogError("FillElements error");
            return;
        }
        ElementRandWeight.CopyTo(_tempWeights, 0);
        ExclusiveElementInWeights(i, _tempWeights);

        int rand = XMath.GetRandomIndex(_tempWeights, _tempWeights.Length);
        // A result of -1 is logged, and the cell keeps its type.
        if (rand != -1)
        {
            mGrids[i].Type = rand;
        }
        else
        {
            XDebug.LogError("cant make new element");
        }
    }

    /// <summary>
    /// A fromT of -1 matches any type, and a destT of -1 picks a random type 0–5.
    /// </summary>
    void ChangeElementType(int i, int fromT, int destT)
    {
        OneGrid g = Grid(i);
        if (g == null)
        {
            return;
        }
        if (fromT == -1 || g.Type == fromT)
        {
            if (destT == -1)
            {
                destT = UnityEngine.Random.Range(0, KElementCount);
            }
            g.Type = destT;
        }
    }

    /// <summary>
    /// Rerolls random ball types, lowest level first, until at least 5 rerolls have happened and at
    /// least one rerolled ball sits in the middle of a line of three. Returns whether that was
    /// reached.
    /// </summary>
    bool RandomChangeElementOnNoExistMerge()
    {
        int mergeMax = 5;
        int match3Max = 1;
        int mergeCount = 0;
        int match3Count = 0;
        bool changeSuccess = false;
        for (int i = 0; i < 5; i++)
        {
            List<int> indexs = new List<int>();
            for (int ii = 0; ii < mGrids.Length; ii++)
            {
                if (mGrids[ii].Level == i)
                {
                    indexs.Add(ii);
                }
            }
            // Up to twice as many rerolls as cells at that level; a cell may be picked more than
            // once. Example: 30 level-0 cells allow 60 tries.
            int looptime = indexs.Count * 2;
            if (indexs.Count > 0)
            {
                for (int l = 0; l < looptime; l++)
                {
                    int ll = UnityEngine.Random.Range(0, indexs.Count);
                    int needChange = indexs[ll];
                    OneGrid g = Grid(needChange);
                    ChangeElementType(needChange, g.Type, -1);
                    mergeCount++;
                    if (CanMatch3(g))
                    {
                        match3Count++;
                    }
                    if (mergeCount >= mergeMax && match3Count >= match3Max)
                    {
                        changeSuccess = true;
                        break;
                    }
                }
            }
            if (changeSuccess)
            {
                break;
            }
        }
        return changeSuccess;
    }
    #region ElementRandHelper
    /// <summary>
    /// Returns a random orthogonal neighbour; at an edge the step goes inward instead.
    /// </summary>
    OneGrid FindACloseNeighbor(OneGrid g)
    {
        Vector2Int xy = g.mGridXY;
        if (UnityEngine.Random.Range(0, 2) == 0)
        {
            if (g.mGridX == 0)
            {
                xy.x = g.mGridX + 1;
            }
            else if (g.mGridX == KCountX - 1)
            {
                xy.x = g.mGridX - 1;
            }
            else
            {
                xy.x += UnityEngine.Random.Range(0, 2) * 2 - 1;
            }
        }
        else
        {
            if (g.mGridY == 0)
            {
                xy.y = g.mGridY + 1;
            }
            else if (g.mGridY == KCountY - 1)
            {
                xy.y = g.mGridY - 1;
            }
            else
            {
                xy.y += UnityEngine.Random.Range(0, 2) * 2 - 1;
            }
        }
        xy = FixGridXY(xy);
        return Grid(xy);
    }
    /// <summary>
    /// Clamps each coordinate onto the board.
    /// </summary>
    Vector2Int FixGridXY(Vector2Int xy)
    {
        xy.x = FixGridX(xy.x);
        xy.y = FixGridY(xy.y);
        return xy;
    }
    int FixGridX(int x)
    {
        if (x < 0)
        {
            x = 0;
        }
        else if (x > KCountX - 1)
        {
            x = KCountX - 1;
        }
        return x;
    }
    int FixGridY(int y)
    {
        if (y < 0)
        {
            y = 0;
        }
        else if (y > KCountY - 1)
        {
            y = KCountY - 1;
        }
        return y;
    }

    /// <summary>
    /// Detects a line only with g in the middle of three; g at the end of a line returns false.
    /// </summary>
    bool CanMatch3(OneGrid g)
    {
        Vector2Int xy = g.mGridXY;
        OneGrid g2 = Grid(xy.x - 1, xy.y);
        OneGrid g3 = Grid(xy.x + 1, xy.y);
        if (g2 != null && g3 != null && g.Type == g2.Type && g.Type == g3.Type)
        {
            return true;
        }
        OneGrid g4 = Grid(xy.x, xy.y - 1);
        OneGrid g5 = Grid(xy.x, xy.y + 1);
        if (g4 != null && g5 != null && g.Type == g4.Type && g.Type == g5.Type)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Zeroes the weight of any type that already fills a pair on either side of the cell or
    /// straddles it, per axis. Example: at (3,2), if (1,2) and (2,2) are both type 4, weight 4
    /// becomes 0.
    /// </summary>
    void ExclusiveElementInWeights(int index, int[] weights)
    {
        Vector2Int xy = GridXYOfIndex(index);
        OneGrid g1 = Grid(xy.x - 2, xy.y);
        OneGrid g2 = Grid(xy.x - 1, xy.y);
        OneGrid g3 = Grid(xy.x + 1, xy.y);
        OneGrid g4 = Grid(xy.x + 2, xy.y);
        ExclusiveElementInWeights(g1, g2, weights);
        ExclusiveElementInWeights(g2, g3, weights);
        ExclusiveElementInWeights(g3, g4, weights);
        OneGrid g5 = Grid(xy.x, xy.y - 2);
        OneGrid g6 = Grid(xy.x, xy.y - 1);
        OneGrid g7 = Grid(xy.x, xy.y + 1);
        OneGrid g8 = Grid(xy.x, xy.y + 2);
        ExclusiveElementInWeights(g5, g6, weights);
        ExclusiveElementInWeights(g6, g7, weights);
        ExclusiveElementInWeights(g7, g8, weights);
    }

    /// <summary>
    /// Pairs touching an empty or off-board cell are ignored.
    /// </summary>
    void ExclusiveElementInWeights(OneGrid a, OneGrid b, int[] weights)
    {

        if (a != null && b != null && a.Type != -1 && a.Type == b.Type)
        {
            weights[a.Type] = 0;
        }
    }
    #endregion ElementRandHelper
    #endregion

    #region indicate
    /// <summary>
    /// Offsets used by _TryMakeIndicate. Each array lists the cells next to its destination,
    /// diagonals included, other than the pair's own cells. For example, the left destination
    /// (-1,0) has eight neighbours, and removing (0,0) leaves these seven.
    /// </summary>
    private Vector2Int[] _g_g1_offsetOfXDirLeft = new Vector2Int[] { new Vector2Int(-2, -1), new Vector2Int(-2, 0), new Vector2Int(-2, 1), new Vector2Int(-1, -1), new Vector2Int(-1, 1), new Vector2Int(0, -1), new Vector2Int(0, 1) };
    private Vector2Int _g_g1_DestLeft = new Vector2Int(-1, 0);
    private Vector2Int[] _g_g1_offsetOfXDirRight = new Vector2Int[] { new Vector2Int(1, -1), new Vector2Int(1, 1), new Vector2Int(2, -1), new Vector2Int(2, 1), new Vector2Int(3, -1), new Vector2Int(3, 0), new Vector2Int(3, 1) };
    private Vector2Int _g_g1_DestRight = new Vector2Int(2, 0);
    private Vector2Int[] _g_g2_offsetOfXDir = new Vector2Int[] { new Vector2Int(0, -1), new Vector2Int(0, 1), new Vector2Int(1, -1), new Vector2Int(1, 1), new Vector2Int(2, -1), new Vector2Int(2, 1) };
    private Vector2Int _g_g2_Dest = new Vector2Int(1, 0);
    /// <summary>
    /// 2个相邻球使用xyoffset数据格式 单独球使用index数据格式
    /// </summary>
    List<Vector2Int> mIndicateList = new List<Vector2Int>();
    /// <summary>
    /// Adds hints for one pattern. Each entry is (index of the ball to drag, index of its
    /// destination). For dir 0 the offsets are mirrored by SwapXY so the same tables serve columns.
    /// </summary>
    void _TryMakeIndicate(OneGrid g, OneGrid gN, Vector2Int[] aryN, int dir, Vector2Int dest)
    {
        if (dir == 0)
        {
            XMath.SwapXY(ref dest);
        }
        dest.x += g.mGridX;
        dest.y += g.mGridY;
        OneGrid gDest = Grid(dest);
        if (gDest == null)
        {
            return;
        }
        // A locked pair cell or destination gives no hint for this pattern.
        if (g.IsLock || gDest.IsLock)
        {
            return;
        }
        if (g != null && gN != null && g.Type == gN.Type)
        {
            // Any neighbour of the destination with the pair's type would complete a line by
            // moving there, so each one is a hint.
            for (int i = 0; i < aryN.Length; i++)
            {
                Vector2Int offset = aryN[i];
                if (dir == 0)
                {
                    XMath.SwapXY(ref offset);
                }
                offset.x += g.mGridX;
                offset.y += g.mGridY;
                OneGrid gOffset = Grid(offset);
                if (gOffset != null && gDest != null && gOffset.Type == g.Type)
                {
                    mIndicateList.Add(new Vector2Int(gOffset.mIndex, gDest.mIndex));
                }
            }
        }
    }

    /// <summary>
    /// Rebuilds hints and, while none exist, reshuffles balls and retries, up to 10 times.
    /// </summary>
    void RefreshIndicateList()
    {
        _RefreshIndicateList();
        for (int i = 0; i < 10; i++)
        {
            if (mIndicateList.Count == 0)
            {
                XDebug.LogWarning("CALL RandomChangeElementOnNoExistMerge");
                RandomChangeElementOnNoExistMerge();
                _RefreshIndicateList();
            }
            else
            {
                break;
            }
        }
        HideGuidance();
    }

    /// <summary>
    /// Tries three patterns at every cell along every row and column. Two adjacent balls extended
    /// left or right, and two balls with a gap filled in the middle. Off-board partners are null
    /// and skipped.
    /// </summary>
    void _RefreshIndicateList()
    {
        mIndicateList.Clear();
        for (int i = 0; i < 2; i++)
        {
            int otherDir = 1 - i;
            for (int ii = 0; ii < KCountXY[i]; ii++)
            {
                for (int jj = 0; jj < KCountXY[otherDir]; jj++)
                {
                    OneGrid g = Grid(i, ii, otherDir, jj);
                    OneGrid gNext = Grid(i, ii, otherDir, jj + 1);
                    _TryMakeIndicate(g, gNext, _g_g1_offsetOfXDirLeft, i, _g_g1_DestLeft);
                    _TryMakeIndicate(g, gNext, _g_g1_offsetOfXDirRight, i, _g_g1_DestRight);
                    OneGrid gNext2 = Grid(i, ii, otherDir, jj + 2);
                    _TryMakeIndicate(g, gNext2, _g_g2_offsetOfXDir, i, _g_g2_Dest);
                }
            }
        }
    }
    #region xys
    /// <summary>
    /// Scratch lists reused by the skill methods below.
    /// </summary>
    List<int> _candidates = new List<int>(128);
    List<int> _changeList = new List<int>(128);

    /// <summary>
    /// Changes up to nums distinct random balls to type dest. A src of NODEF matches every type,
    /// and balls already of type dest are never picked.
    /// </summary>
    public void ChangeBallType(Msg.TElement src, Msg.TElement dest, int nums)
    {
        if (nums == 0)
        {
            return;
        }
        _candidates.Clear();
        _changeList.Clear();
        for (int i = 0; i < mGrids.Length; i++)
        {
            if (src == Msg.TElement.NODEF || (int)src == mGrids[i].Type)
            {
                if ((int)dest != mGrids[i].Type)
                {
                    _candidates.Add(i);
                }
            }
        }

        // Draws without replacement, so fewer than nums balls change when candidates run out; zero
        // or negative nums change nothing.
        for (int i = 0; i < nums; i++)
        {
            if (_candidates.Count == 0)
            {
                break;
            }
            int pos = UnityEngine.Random.Range(0, _candidates.Count);
            _changeList.Add(_candidates[pos]);
            _candidates.RemoveAt(pos);
        }

        for (int i = 0; i < _changeList.Count; i++)
        {
            int ii = _changeList[i];
            OneGrid g = mGrids[ii];
            int t = (int)dest;
            // A negative dest means a random type 0–5 for each changed ball.
            if ((int)dest < 0)
            {
                t = UnityEngine.Random.Range(0, 6);
            }
            g.ChangeTypeBySkill(t, true);
        }

    }

    /// <summary>
    /// Raises up to nums random balls of type src (or any type for NODEF) whose Level is below
    /// destLevel to destLevel. It changes their type when src differs from dest or dest is NODEF.
    /// </summary>
    public void ChangeBallLevel(Msg.TElement src, Msg.TElement dest, int destLevel, int nums)
    {
        if (nums == 0)
        {
            return;
        }
        _candidates.Clear();
        _changeList.Clear();
        for (int i = 0; i < mGrids.Length; i++)
        {
            if (src == Msg.TElement.NODEF || (int)src == mGrids[i].Type)
            {
                if (mGrids[i].Level < destLevel)
                {
                    _candidates.Add(i);
                }
            }
        }

        for (int i = 0; i < nums; i++)
        {
            if (_candidates.Count == 0)
            {
                break;
            }
            int pos = UnityEngine.Random.Range(0, _candidates.Count);
            _changeList.Add(_candidates[pos]);
            _candidates.RemoveAt(pos);
        }

        for (int i = 0; i < _changeList.Count; i++)
        {
            int ii = _changeList[i];
            OneGrid g = mGrids[ii];
            if (src != dest || dest == Msg.TElement.NODEF)
            {
                int t = (int)dest;
                if ((int)dest < 0)
                {
                    t = UnityEngine.Random.Range(0, 6);
                }
                g.ChangeTypeBySkill(t, false);
            }
            g.ChangeLevelBySkill(destLevel);
        }
    }

    /// 用来技能计算的，请不要移除与XGameConst
    public int GetBallNums(int t, int level)
    {
        // Counts balls of type t whose Level is at least level.
        int ret = 0;
        for (int i = 0; i < mGrids.Length; i++)
        {
            if (mGrids[i].Type == t && mGrids[i].Level >= level)
            {
                ret++;
            }
        }
        return ret;
    }


    #endregion xys
    #endregion
}
