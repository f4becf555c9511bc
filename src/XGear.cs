/*
 * Relics and scrolls panel that refills a looping vertical list only when gear data is flagged
 * dirty, and tints each sort button by whether that sort is active.
 */
using UnityEngine;
using UnityEngine.UI;
using ZaldeVex;
using Msg;

/// <summary>
/// 遗物以及卷轴界面
/// </summary>
public class XGear : MonoBehaviour
{
    /// <summary>
    /// Set in Awake, so it points to the most recently awakened instance.
    /// </summary>
    public static XGear sXGear;

    public LoopVerticalScrollRect mLVS;
    public GameObject mNotCardScrolls, mNotCardRelics;
    public Text mRelicsNum;
    public Button mBtnSortRelics;
    public Image mSortIconRelics;
    public Button mBtnSortScroll;
    public Image mSortIconScroll;

    #region 参数设置
    [HideInInspector]
    public bool mIsSortRelics;
    [HideInInspector]
    public bool mIsSortScroll;
    #endregion

    void Awake()
    {
        sXGear = this;
        mBtnSortRelics.onClick.AddListener(EventSortRelics);
        mBtnSortScroll.onClick.AddListener(EventSortScrolls);
    }

    public void RefreshInterfaceInfo()
    {
        // The dirty flag is cleared before the rebuild, so further calls do nothing until gear
        // data is marked dirty again.
        if (!DataDirty.GearDirty)
            return;
        DataDirty.GearDirty = false;

        // Line counts are set on the prefab name provider before RefillCells rebuilds the cells.
        mLVS.prefabSource.mPrefabNameRuleProvider.SetLineNums();
        mLVS.RefillCells(-1);

        // A green icon marks an active relic sort, and the normal icon marks no sort.
        if (mIsSortRelics)
            ExtractMothedChangeSprite(mSortIconRelics, "sortGreen");
        else
            ExtractMothedChangeSprite(mSortIconRelics, "sortNormal");

        if (mIsSortScroll)
            ExtractMothedChangeSprite(mSortIconScroll, "sortGreen");
        else
            ExtractMothedChangeSprite(mSortIconScroll, "sortNormal");
    }

    #region 按键触发
    void EventSortRelics()
    {
        SUIFW.UIManager.GetInstance().ShowUIForms("XSortRelics");
        // ShowUIForms runs first so that XSortRelics.sXSortRelics exists when Refresh is called.
        // The scrolls form gets no matching call.
        XSortRelics.sXSortRelics.Refresh(false);
    }

    void EventSortScrolls()
    {
        SUIFW.UIManager.GetInstance().ShowUIForms("XSortScrolls");
    }
    #endregion

    private void ExtractMothedChangeSprite(Image icon, string spriteName)
    {
        // Both sort icons load from the "SpriteAtlas/Main" atlas through BundleMgr.
        icon.sprite = MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/Main", spriteName);
    }
}
