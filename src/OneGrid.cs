/*
 * Represents one board cell. OneGridData holds the cell's element type, level and lock flag, and
 * the cell's GridContent displays them. InitGridItem must run first: it fixes the cell's
 * coordinates, its index and its home position mCenterPos. Update eases the cell each frame toward
 * mDestPosition, which selection, reset and swaps set, while fall and merge tweens drive the
 * transform directly. ExchangeGrid swaps data and content objects between two cells. PlayMergeTo
 * animates a cell into the end of a merge path, after which the cell becomes empty (type -1) or a
 * new power card with a type and level.
 */
using DG.Tweening;

/// <summary>
/// A value type, so ExchangeGrid swaps whole structs between cells.
/// </summary>
public struct OneGridData
{
    public bool mIsLock;
    public int mType;
    public int mLevel;

    public OneGridData(int t, int level)
    {
        mType = t;
        mLevel = level;
        mIsLock = false;
    }
}

public class OneGrid : UnityEngine.MonoBehaviour {
	public UnityEngine.Vector2Int mGridXY = UnityEngine.Vector2Int.zero;

    /// <summary>
    /// 预约形成下一次体当被点击时在grid里创建
    /// </summary>
    public Spine.Unity.SkeletonGraphic mPredictMatchEffect;

    public GridManager mGridMgr;
    
    public GridContent mGridContent;
    
    public int mIndex;
    public int mGridX;
    public int mGridY;
    private UnityEngine.Camera mUICamera;
    public UnityEngine.UI.Text mLabel;

    public UnityEngine.Vector3 mCenterPos;
    public UnityEngine.Vector3 KFormerScale;

    private OneGridData mData;

    public float mLastOptTime = 0;
    public bool mIsSelected = false;
    public bool IsSelected
    {
        get
        {
            return mIsSelected;
        }
        set
        {
            // Only a change of value acts. Selecting draws the cell above its siblings and snaps
            // it to centre. Deselecting stamps mLastOptTime, eases the scale back and lets Update
            // slide the cell home.
            if (mIsSelected != value)
            {
                if (value)
                {
                    this.transform.SetAsLastSibling();
                    ResetPos(false);//宝卡不需要滑动，直接置为中央
                }
                else
                {
                    mLastOptTime = UnityEngine.Time.time;
                    this.transform.DOScale(this.KFormerScale, 0.3f);
                    SetDestPosition(this.mCenterPos, true);
                }
                mIsSelected = value;
            }
        }
    }

    public bool mCanDragWhenIsNextPlace = true;
    bool mIsNextPlace = false;
    public bool IsNextPlace
    {
        get
        {
            return mIsNextPlace;
        }
        set
        {
            if (mIsNextPlace != value)
            {
                if (value)
                {
                    mLastOptTime = UnityEngine.Time.time;
                }
                else
                {
                    // Leaving the next-place state clears mCanDragWhenIsNextPlace and snaps the
                    // cell home. While that flag is off and the cell is next place, Update leaves
                    // it still.
                    mCanDragWhenIsNextPlace = false;
                    ResetPos(false);
                }             
                mIsNextPlace = value;
            }
        }
    }

    public bool IsLock
    {
        get
        {
            return mData.mIsLock;
        }
        set
        {
            if (mData.mIsLock != value)
            {
                mData.mIsLock = value;
                // mLock mirrors the data flag. Only locking plays the effect; PlayMergeTo hides it
                // on a timer.
                mLock = value;

                if(value)
                {
                    mGridContent.PlayLockEffect(value, this.Type);
                }
            }
        }
    }

    /// <summary>
    /// 生成一个宝卡
    /// </summary>
    public int mIndexOfMergeToLevelBall = -1;

    /// <summary>
    /// 是否正在播放合并动画
    /// </summary>
    bool mIsMerging = false;
    public bool IsMerging
    {
        get
        {
            return mIsMerging;
        }
        set
        {
            if (mIsMerging != value)
            {
                mIsMerging = value;
            }
        }
    }

    public UnityEngine.Vector3 mDestPosition = UnityEngine.Vector3.zero;
    public bool mInTweenPosition = false;


    public int Type
    {
        get
        {
            return mData.mType;
        }
        set
        {
            // The image refreshes only when the type actually changes.
            var t = mData.mType;
            mData.mType = value;
            if(t != value)
            {
                _RefreshImg();
            }
        }
    }

    public void PlayNBPaticleOnMyself()
    {
        CreateNBPaticle(this.Type, mGridContent.transform);
    }

    public void ChangeTypeBySkill(int destType, bool withAnim = true)
    {
        this.Type = destType;
        this.PlayNBPaticleOnMyself();
    }

    public void ChangeLevelBySkill(int destLevel)
    {
        this.Level = destLevel;
        this.PlayNBPaticleOnMyself();
    }

    public int Level
    {
        get
        {
            return mData.mLevel;
        }
        set
        {
            var t = mData.mLevel;
            // Levels above KMergeMaxLevel are capped before the comparison, so raising an already
            // capped cell changes nothing.
            if(value > XGameConst.KMergeMaxLevel())
            {
                value = XGameConst.KMergeMaxLevel();
            }

            if (t != value)
            {
                mData.mLevel = value;
                _RefreshImg();
            }
        }
    }

    public int mNextType = -1;

    /// <summary>
    /// 初始化OneGridItem
    /// </summary>
    public void InitGridItem(int gridX, int gridY, GridManager gridMgr)
    {
        this.mGridMgr = gridMgr;
        this.mGridX = gridX;
        this.mGridY = gridY;
        // Cells start empty, with type -1 and level 0. The label shows coordinates and index, so
        // cell (2,3) shows "2,3|" followed by its index.
        this.mData = new OneGridData(-1 , 0);
        this.mGridXY.x = gridX;
        this.mGridXY.y = gridY;

        mIndex = gridMgr.IndexOfGrid(gridX, gridY);
        mUICamera = gridMgr.mUICamera;
        mLabel.text = string.Format("{0},{1}|{2}", mGridXY.x, mGridXY.y, mIndex);
        // The position at init becomes the home that every reset and tween returns to.
        mCenterPos = this.transform.localPosition;
        this.mDestPosition = mCenterPos;
        KFormerScale = this.transform.localScale;
    }
    
    #region Dest Position Setting

    /// <summary>
    /// 今日停下的处
    /// </summary>
    public void SetDestPosition(UnityEngine.Vector3 pos, bool lerp)
    {
        this.mDestPosition = pos;
        if (!lerp)
        {
            // Without lerp the cell jumps at once; with lerp, Update eases it there.
            this.transform.localPosition = pos;
        }
    }

    /// <summary>
    /// 复位
    /// </summary>
    public void ResetPos(bool lerp)
    {
        this.mDestPosition = mCenterPos;
        if (!lerp)
        {
            this.transform.localPosition = mCenterPos;
        }
    }

    #endregion

    private void Update()
    {
        if (!this.mInTweenPosition)
        {            
            if (this.mIsNextPlace && !this.mCanDragWhenIsNextPlace)
            {
                //不可移动不需要做动作
            }
            else
            {
                // Each frame covers deltaTime × 7 of the remaining distance, about 12% at 60 fps,
                // so motion slows as the cell nears its target.
                transform.localPosition = UnityEngine.Vector3.Lerp(transform.localPosition, this.mDestPosition, UnityEngine.Time.deltaTime * 7f);
            }

        }
    }

    public void ExchangeGrid(OneGrid other)
    {
        if(!other)
        {
            return;
        }

        // Swaps the data structs first. Each content object is then reparented under the other
        // cell at zero offset and unit scale, with its mParent updated. Finally the references are
        // swapped so each cell points to the content it now holds.
        ZaldeVex.XMath.Swap(ref mData, ref other.mData);

        mGridContent.transform.parent = other.transform;
        mGridContent.transform.localPosition = UnityEngine.Vector3.zero;
        mGridContent.transform.localScale = UnityEngine.Vector3.one;
        mGridContent.mParent = other;

        other.mGridContent.transform.parent = this.transform;
        other.mGridContent.transform.localPosition = UnityEngine.Vector3.zero;
        other.mGridContent.transform.localScale = UnityEngine.Vector3.one;
        other.mGridContent.mParent = this;

        ZaldeVex.XMath.Swap(ref mGridContent, ref other.mGridContent);

        var t = this.transform.localPosition;
        this.transform.localPosition = other.transform.localPosition;
        other.transform.localPosition = t;

        // ResetPos puts each cell at its own mCenterPos, which is not swapped. The cells therefore
        // end at their home spots, and only data and content have moved.
        ResetPos(false);
        other.ResetPos(false);
    }

    void _RefreshImg()
    {
        mGridContent.RefreshImg();
        // The label shows the type as a letter counted from 'A', so type 0 is A and type 2 is C.
        mLabel.text = string.Format("{0},{1}|{2}", mGridXY.x, mGridXY.y, (char)('A' + mData.mType));
    }

    public long GetMergeKey()
    {
        // Packs the last operation time in milliseconds into the high 32 bits and the cell index
        // into the low bits, so keys order by time first and index second. Time 1.5 with index 7
        // gives 1500 << 32 plus 7.
        int time = (int) (this.mLastOptTime * 1000);
        long key = time;
        key <<= 32;
        key += this.mIndex;
        return key;
    }
    
    public bool mLock = false;

    /// <summary>
    ///  播放合并动画
    ///  合成动画
    /// </summary>
    public void PlayMergeTo(System.Collections.Generic.List<int> tempMergePath, System.Collections.Generic.HashSet<OneGrid> mergeList)
    {
        if(this.IsMerging)
        {
            // A repeated call is only logged, and the merge still proceeds.
            XDebug.LogErrorFormat("g{0} is already merging", this.mGridXY);
        }
        this.IsMerging = true;

        var destType = -1;
        var destLevel = 0;

        // Only the path's last cell becomes a power card, and only when no level ball is pending
        // and at least 5 cells merge. The level is the count minus 4, so 5 cells give 1 and 7 give
        // 3, capped below.
        if (mIndexOfMergeToLevelBall == -1 && mergeList.Count >= 5)
        {
            if(mIndex == tempMergePath[tempMergePath.Count - 1])
            {
                destType = this.Type;
                destLevel = mergeList.Count - 5 + 1;                
            }
        }

        if (destLevel > XGameConst.KMergeMaxLevel())
        {
            destLevel = XGameConst.KMergeMaxLevel();
        }

        //0 半透明
        mGridContent.mImg.DOFade(0.5f, 0.81f).OnComplete( ()=> { });

        // 第一个点
        var nextIndex = tempMergePath[0];
        var destPos = mCenterPos;
        // The first leg moves half a cell toward the first cell in the path; if that cell is this
        // one, the cell stays at home.
        if (nextIndex != mIndex)
        {
            var nextGrid = mGridMgr.Grid(nextIndex);
            var dir = nextGrid.mCenterPos - this.transform.localPosition;
            dir.Normalize();

            destPos = (this.transform.localPosition + dir * this.mGridMgr.KGridSizeInPixel * 0.5f);
        }

        // 最后一个点
        var destIndex = tempMergePath[tempMergePath.Count - 1];
        var destGrid = mGridMgr.Grid(destIndex);
        UnityEngine.Vector3 endDestPos = destGrid.mCenterPos;

        // The type is captured now because the tween changes Type at the end, while the delayed
        // effect timers still need the old value.
        var oldType = this.Type;//必须保留原有的类型

        //播放合成效果 //合成效果开始延迟，合成效果开始持续，Lock 消失延迟，合成效果消失延迟
        vp_Timer.In(ZaldeVex.MonoSingleton<XGameConst>.instance.MergeFininiEffectShowDelay, () => {
            this.mGridContent.PlayMergeFininiEffect(true, oldType);
        }, null);

        vp_Timer.In(ZaldeVex.MonoSingleton<XGameConst>.instance.LockHideDelay, () => {
            this.mGridContent.PlayLockEffect(false, -1);
        }, null);

        vp_Timer.In(ZaldeVex.MonoSingleton<XGameConst>.instance.MergeFininiEffectHideDelay, () => {
            this.mGridContent.PlayMergeFininiEffect(false, oldType);
        }, null);
        var duration = 0.81f;
        // Over 0.81 seconds the cell creeps and fades, then in 0.09 seconds it darts to the path's
        // end cell.
        this.transform.DOLocalMove(destPos, duration).SetEase(Ease.Linear).OnComplete(() =>
        {
            this.transform.DOLocalMove(endDestPos, 0.09f).SetEase(Ease.OutExpo).OnComplete(() =>
            {
                // The cell snaps home and takes the result. Type -1 empties it; otherwise the new
                // card plays its effect on the end cell's content and takes its level. Alpha then
                // returns to full and merging ends.
                this.transform.localPosition = mCenterPos;
                this.Type = destType;
                //播放合成球的华丽特效
                if (destType > -1)
                {
                    CreateNBPaticle(destType, destGrid.mGridContent.transform);
                }
                this.Level = destLevel;
                mGridContent.mImg.alpha = 1.0f;
                IsMerging = false;


            });
        });
    }

    private void CreateNBPaticle(int type, UnityEngine.Transform parent)
    {
        AudioController.Play("se_battle_powerball");
        var fxGo = XParticleMgr.CreateUIBallFx(TParticleType.NbAppear, type, parent);
        var xparticle = fxGo.MakeSureExistComponent<XParticle>();
        fxGo.transform.localPosition = UnityEngine.Vector3.zero;
        fxGo.transform.localScale = UnityEngine.Vector3.one;

        // The effect lives for one second and then fades back to the pool.
        vp_Timer.In(1.0f, () =>
        {
            xparticle.HideAndPush();
        }, null);
    }

    /// <summary>
    /// 做下落的动画
    /// </summary>
    public void PlayFalldownAnim(UnityEngine.Vector3 startPos)
    {
        this.transform.localPosition = startPos;
        // mInTweenPosition keeps Update from lerping while the bounce tween owns the position.
        this.mInTweenPosition = true;

        this.transform.DOLocalMove(mCenterPos, 0.35f).SetEase(Ease.OutBounce).OnComplete(() => {
            this.mInTweenPosition = false;
        });
    }

}
