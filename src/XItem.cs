/*
 * Declares the widgets of one list cell that can show a hero card, a catalyst, loot, a relic, a
 * scroll, a sale price or a generic reward, and routes a click on the cell to the handler that
 * matches mLineType. The refresh methods in XItem.func.cs fill these widgets. They store the shown
 * item in mItem and, except for RefreshAnything, its Id in mId, and the click handlers read both
 * fields back. Awake takes the Button on the same GameObject and Start subscribes OnClick to it,
 * which relies on Unity running Awake before Start.
 */
using UnityEngine;
using UnityEngine.UI;
using Config;
using System.Collections.Generic;
using ZaldeVex;
using Msg;
using SUIFW;


public partial class XItem : MonoBehaviour
{
	/// <summary>
	/// Decides both which refresh branch fills the widgets and which click handler runs, so it must
	/// be set before the first refresh or click. A value with no matching case in either switch
	/// falls to default and does nothing.
	/// </summary>
	public XItemLine_Base.TType mLineType;
	/// <summary>
	/// The item currently drawn. Click handlers pass it to detail forms, formation methods and
	/// selection lists, so a cell should be refreshed before it can be clicked.
	/// </summary>
	public Msg.Item mItem;
	/// <summary>
	/// On formation slot cells this is shown together with mSelectedIcon while the slot is the
	/// pending choice, and it is hidden when the edit-screen handlers resolve or cancel that
	/// choice.
	/// </summary>
	public Button mBtnClose;
	/// <summary>
	/// Replaced in Awake by the Button found on this GameObject, so any value assigned in the
	/// Inspector is overwritten.
	/// </summary>
	public Button mBtn;

	public GameObject mCard;
	public GameObject mSelectedIcon;
	/// <summary>
	/// Overlay toggled by the edit, power-up, sell, add-card and equip refreshes. It marks an item
	/// already in the formation, fully used up by the selection, or not selectable in the current
	/// upgrade mode.
	/// </summary>
	public GameObject mInUseMask;
	/// <summary>
	/// Its parent object is shown or hidden to toggle the whole badge. The text holds the 1-based
	/// position of this item in a selection list.
	/// </summary>
	public Text mSelectedNum;

	//英雄的属性
	public Text mHeroName;
	public Text mHeroType;
	public Image mHeroTypeBg;
	public Text mHeroLv1;
	public Text mHeroLv2;
	public List<GameObject> mListGoStarsBg = new List<GameObject>();
	public List<GameObject> mListGoStars = new List<GameObject>();
	public Image mExpIcon;
	public Text mHeroAck;
	public Text mHeroRecovery;
	public Text mHeroHealth;
	public Text mHeroPwr;
	public Text mAwakenLv;
	public Image mAwakenBg;
	public Image mHeroIcon;
	public Image mElementIcon;
	public Image mHeroFrameLeft;
	public Image mHeroFrameRight;
	public Image mHeroFrameUp;
	public Image mHeroFrameDown;
	public Image mHeroMode1;
	public Image mHeroMode2;
	public Image mHeroBg;

	//催化剂的属性
	public Image mLootIcon;
	public Text mLootName;
	public Text mLootNum;
	public Image mCatalystsIcon;
	public Text mCatalystsName;
	public Text mCatalystsNum;
	public List<GameObject> mListGoStarsForCatalysts = new List<GameObject>();

	//神器的属性
	public Image mLeftBallRelics;
	public Image mRightBallRelics;
	public Image mIconRelics;
	public Text mNameRelics;
	public Text mLvRelics;
	public Text mPwrRelics;
	public List<Image> mListImageType = new List<Image>();
	public List<GameObject> mListGoStarRelics = new List<GameObject>();

	//卷轴的属性
	public Image mLeftBallScrolls;
	public Image mRightBallScrolls;
	public Image mIconScrolls;
	public Text mNameScrolls;
	public Text mLvScrolls;
	public Text mPwrScrolls;
	public List<Image> mListImageTypeScrolls = new List<Image>();
	public List<GameObject> mListGoStarScrolls = new List<GameObject>();

	//出售界面的一些属性
	public Image mSellCoin;
	public Text mSellMoney;

	//编辑卷轴的一些属性
	public Image mEditRelicsPlus;
	public Text mEditRelicsLv;

	//任何有图标一般都有数量的东西
	public Image mAnythingIcon;
	public Text mAnythingName;
	public Text mAnythingNum;

	/// <summary>
	/// Set by RefreshInterfaceInfo before the loot refresh runs: true on the hero power-up line,
	/// false on the relic one. RefreshInterfaceInfoInventoryLoot reads it to choose which selection
	/// list the selected copies are counted from.
	/// </summary>
	private bool mIsOnThePowerUpHero;

	/// <summary>
	/// -1 means the cell holds no item. The edit-formation handlers compare slot ids against -1 to
	/// tell empty slots from occupied ones.
	/// </summary>
	private int mId = -1;

	public int Id
	{
		get { return mId; }
		set { mId = value; }
	}


    /// <summary>
    /// Runs before Start, so mBtn is already resolved when Start subscribes the click listener.
    /// </summary>
    private void Awake()
    {
        mBtn = GetComponent<Button>();
    }

    private void Start()
	{

		
		// A cell without a Button component gets no click handling and silently stays
		// display-only.
		if ( mBtn == null )
		{
			
			return;
		}
		
		mBtn.onClick.AddListener(OnClick);
		
	}

	private void OnClick()
	{
        // Line types without a case here, such as EInventoryLoot and EScrolls, ignore clicks even
        // though RefreshInterfaceInfo can draw them.
        switch (mLineType)
        {
            case XItemLine_Base.TType.ETeams:
                UIManager.GetInstance().ShowUIForms("XheroDetailsPackage");
				XheroDetailsPackage.sXheroDetailsPackage.RefreshInterfaceInfo(mItem);
                break;
            case XItemLine_Base.TType.EEditHero:
				OnClick_InEditHeroes();
                break;
            case XItemLine_Base.TType.EPowerUpHero:
				OnClick_InPowerUpHero();
                break;
            case XItemLine_Base.TType.ESelectSacrificeCard:
				OnClick_InSelectSacrificeCard();
                break;
            case XItemLine_Base.TType.EInventoryCatalyst:
				OnClick_InInventory();
                break;
            case XItemLine_Base.TType.ERelics:
				OnClick_InRelics();
                break;
            case XItemLine_Base.TType.EPowerUpRelics:
				OnClick_InPowerUpRelics();
                break;
            case XItemLine_Base.TType.ESellHeroes:
				OnClick_InSellHeroes();
                break;
            case XItemLine_Base.TType.ESellRelics:
				OnClick_InSellRelics();
                break;
            case XItemLine_Base.TType.EEditRelics:
				OnClick_InEditRelics();
                break;
            case XItemLine_Base.TType.EAddCard:
				OnClick_InAddCard();
                break;
            case XItemLine_Base.TType.EEquipRelics:
				OnClick_InEquipRelics();
                break;
            case XItemLine_Base.TType.ECollection_Hero:
				OnClick_InCollection_Heroes();
                break;
            case XItemLine_Base.TType.ECollection_Relics:
				OnClick_InCollection_Relics();
                break;
            case XItemLine_Base.TType.EEventStore:
				OnClick_InEventStore();
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Flipped by OnClick_PackRewardShow when a turn starts. True means the card is turning, or has
    /// turned, to its back side.
    /// </summary>
    [HideInInspector]
    public bool mIfBack;//判断是否展示英雄的详细信息(一些属性等等)
    public GameObject mPrompt;
    public Text mName;
    public Text mTypeRace;
    public Image mBackBg;
    public Image mElementIconForHeroBack;
    public Text mElementName;
    public Text mElementIntro;
    public Image mLeaderIcon;
    public Text mLeaderName;
    public Text mLeaderDes;
    public Image mActiveIcon;
    public Text mActiveName;
    public Text mActiveDes;
    public RectTransform mRectTraCardBack;
    /// <summary>
    /// The transform that OnClick_PackRewardShow rotates around Y between 0 and -180 degrees.
    /// </summary>
    public RectTransform mRectTraHero;
    public GameObject mAttributeInfo;
    public GameObject mAttributeBg;


}
