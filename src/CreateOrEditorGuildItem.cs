/*
 * Drives one popup that both creates a new guild and edits the player's current one: InitGuildItem
 * picks the mode, then InitCreateGuildItem clears the inputs or InitEditorGuildItem fills them
 * from the role's clan profile. The icon and the country are chosen in other forms, and the choice
 * comes back through notifications 29 and 28, which OnEnable subscribes and OnDisable removes.
 * Join type, icon index and country id live in fields that the buttons and handlers share. The
 * create or save button packs those fields and the three input texts into a ClanProfile request.
 * The remaining-character labels for name, tag and description are recomputed from text length on
 * every edit.
 */
using System;
using ZaldeVex;
using DG.Tweening;
using Config;
using Msg;
using SUIFW;
using UnityEngine;
using UnityEngine.UI;

public class CreateOrEditorGuildItem : BaseUIForm
{
    public GameObject mTop;                         //顶部
    public Button mBackBtn;                         //返回按钮
    public Texts mTopLabel;                         //顶部标题标签
    //----------------------中上角标签-------------------------------------
    public Texts mNameLabel;                        //公会名称标签
    public Texts mTagLabel;                          //公会标签标签
    public Texts mDesLabel;                         //公会描述标签
    //----------------------------------------------------------------------
    public GameObject mBG;                          //背景
    public InputField mGuildName;                   //公会名称输入框
    public Images mGuildIcon;                       //公会图标
    public GameObject mSetGuildIconBtn;             //公会图标设置按钮
    public InputField mGuildTag;                    //公会标签输入框
    public Texts mGuildTagLabel;                    //公会tag标签
    public InputField mGuildDes;                    //公会描述输入框
    public Texts mCountryText;                      //国家名称
    public GameObject mSelectCountryBtn;            //选择国家按钮
    public Images mCountryIcon;                     //国家图标
    public GameObject mCreateBtn;                   //创建公会按钮
    public Texts mJoinType;                         //加入类型
    public GameObject mJoinType_LeftBtn;            //种类左按钮
    public GameObject mJoinType_RightBtn;           //种类右按钮
    /// <summary>
    /// Index of the join type on display, kept within 0..2 by the arrow buttons; it is cast
    /// straight to TClanJoinType when a request is built.
    /// </summary>
    private int mSelectJoinTypeIndex = 0;

    public GameObject mEditorCont;                  //公会操作区
    public GameObject mSaveBtn;                     //保存按钮
    public GameObject mCancleBtn;                   //取消按钮

    /// <summary>
    /// Icon index used to build the sprite name "tag0" + id and sent as IconIndex; set by the
    /// editor init and the tag notification, and reset to 0 in OnEnable for a profile whose ID is 0
    /// or less.
    /// </summary>
    private int mCurTAGID = 1;                       //当前选择icon标志
    /// <summary>
    /// Country id used for the nations table lookup in SetCountry and sent as Nation.
    /// </summary>
    private int mCurCountryID = 1;                  //当前国家ID
    private Sprite mFirstCountryFlags;              //第一个国家图标
    private string mFirstCountryName;               //第一个国家名
    private Transform mBgUp;                        //2D background_up_level
    private Transform mFixedTra;                    //2Rd UI
    private Transform mScriptMgrTra;                //UI组件
    //create and lock
    public GameObject mCteatePanle;
    public GameObject mNoCreatePanle;
    public Texts mLockRankLabel; 
    private void Start()
    {
        // Scales the parent of the editor container once, with a reference value of 1000, after
        // Awake has wired the controls.
        RectTransform mRect = mEditorCont.transform.parent.GetComponent<RectTransform>();
        AdaptiveUtil.Adaptive(1000f, mRect);
    }

    private void Awake()
    {
        //设置当前为有UI背景窗体
        CurrentUIType.UIForms_ShowMode = UIFormShowMode.ReverseChange;
        CurrentUIType.UIForms_Type = UIFormType.PopUp;
        CurrentUIType.UIForm_LucencyType = UIFormLucenyType.Pentrate;

        // Back returns to the guild form without sending any request.
        mBackBtn.onClick.AddListener(delegate ()
        {
            CloseUIForm();
            UIManager.GetInstance().ShowUIForms("GuildUIForm");
        });

        EventTriggerListener.Get(mSetGuildIconBtn).onClick += delegate ()
        {
            // The chosen icon comes back through notification 29 and is handled by UpdateGuildTag.
            UIManager.GetInstance().ShowUIForms("SelectGuildTagUIForm");
        };

        EventTriggerListener.Get(mSelectCountryBtn).onClick += delegate ()
        {
            UIManager.GetInstance().ShowUIForms("SelectCountryUIForm");
            // The chosen country comes back through notification 28 and is handled by
            // UpdateCountry.
            SelectCountryUIForm.sSelectCountryUIForm.Refresh(TPosition.ECreateGuild);
        };

        EventTriggerListener.Get(mJoinType_LeftBtn).onClick += delegate ()
        {
            mSelectJoinTypeIndex--;
            // Wraps below zero: from 0 the decrement gives -1, and 3 + -1 = 2, the last of the
            // three types.
            if (mSelectJoinTypeIndex < 0)
            {
                mSelectJoinTypeIndex = 3 + mSelectJoinTypeIndex;
            }
            string tempStr = "";
            switch (mSelectJoinTypeIndex)
            {
                case 0:
                    tempStr = "ANYONE_CAN_JOIN";
                    break;
                case 1:
                    tempStr = "APPLY_TO_JOIN";
                    break;
                case 2:
                    tempStr = "INVITE_TO_JOIN";
                    break;
                default:
                    break;
            }
            // The switch key is looked up in the translator, with the XConsts string at the same
            // index as fallback, so the index has to stay within 0..2.
            tempStr = Translator.Instance.GetText(tempStr, XConsts.KJoinTypeStr[mSelectJoinTypeIndex]);
            mJoinType.text = tempStr;
        };

        EventTriggerListener.Get(mJoinType_RightBtn).onClick += delegate ()
        {
            mSelectJoinTypeIndex++;
            // Wraps upward: from 2 the increment gives 3, and 3 % 3 = 0.
            mSelectJoinTypeIndex = mSelectJoinTypeIndex % 3;
            string tempStr = "";
            switch (mSelectJoinTypeIndex)
            {
                case 0:
                    tempStr = "ANYONE_CAN_JOIN";
                    break;
                case 1:
                    tempStr = "APPLY_TO_JOIN";
                    break;
                case 2:
                    tempStr = "INVITE_TO_JOIN";
                    break;
                default:
                    break;
            }
            tempStr = Translator.Instance.GetText(tempStr, XConsts.KJoinTypeStr[mSelectJoinTypeIndex]);
            mJoinType.text = tempStr;

        };

        EventTriggerListener.Get(mCreateBtn).onClick += delegate ()
        {
            // Builds the request from the current inputs and from the shared icon, country and
            // join type fields; unlike the save path, no ID is set.
            ClanProfile clanpro = new ClanProfile();
            clanpro.Name = mGuildName.text;
            clanpro.UpperTag = mGuildTag.text;
            clanpro.IconIndex = (int)mCurTAGID;
            clanpro.Des = mGuildDes.text;
            clanpro.Nation = mCurCountryID;
            clanpro.JoinType = (TClanJoinType)mSelectJoinTypeIndex;

            // On response the popup closes, the guild main form opens and notification 30 is
            // posted.
            XRole.instance.ReqClanCreate(clanpro, (bl) => {
                CloseUIForm();
                GuildMainUIForm.ShowMe();
                UINotificationCenter.Instance().PostNotification(30);
            });
        };

        EventTriggerListener.Get(mSaveBtn).onClick += delegate ()
        {
            ClanProfile clanpro = new ClanProfile();
            // The edit carries the role's existing clan ID, so the request names the current clan.
            clanpro.ID = XRole.instance.RoleInfo.Clan.Profile.ID;
            clanpro.Name = mGuildName.text;
            clanpro.UpperTag = mGuildTag.text;
            clanpro.IconIndex = (int)mCurTAGID;
            clanpro.Des = mGuildDes.text;
            clanpro.Nation = mCurCountryID;
            clanpro.JoinType = (TClanJoinType)mSelectJoinTypeIndex;

            // On response the popup returns to the guild form and posts notification 32.
            XRole.instance.ReqClanEditProfile(clanpro, (bl) => {
                CloseUIForm();
                UIManager.GetInstance().ShowUIForms("GuildUIForm");
                UINotificationCenter.Instance().PostNotification(32);
            });
        };

        EventTriggerListener.Get(mCancleBtn).onClick += delegate 
        {
            // Reloads the fields from the stored profile before closing, so unsaved edits are
            // dropped and the next opening shows the saved values.
            InitEditorGuildItem();
            CloseUIForm();
            UIManager.GetInstance().ShowUIForms("GuildUIForm");
        };

        mGuildName.onValueChanged.AddListener((string arg) =>
            {
                // The remaining count is the limit minus the current length, so a five-letter name
                // gives 20 - 5 = 15; the result is shown as is and goes negative if the text
                // exceeds the limit.
                int maxLenth = 20;
                int nameLenght = mGuildName.text.Length;
                int resLenght = maxLenth - nameLenght;
                string nonStr = "MAX_CHARACTERSFMT";
                string defaiStr = "max {0} characters";
                nonStr = Translator.Instance.GetText(nonStr, defaiStr);

                mNameLabel.text = string.Format(nonStr, resLenght);
            }
        );

        mGuildTag.onValueChanged.AddListener((string arg) =>
        {
            int maxLenth = 4;
            int nameLenght = mGuildTag.text.Length;
            int resLenght = maxLenth - nameLenght;
            string nonStr = "CHARACTERS_LEFTFMT";
            string defaiStr = "{0} character left";
            nonStr = Translator.Instance.GetText(nonStr, defaiStr);

            mTagLabel.text = string.Format(nonStr, resLenght);
            // Also copies the tag text into the tag label.
            mGuildTagLabel.text = mGuildTag.text;
        }
    );

        mGuildDes.onValueChanged.AddListener((string arg) =>
        {
            // Same pattern with a 200-character limit, so 50 typed characters give 200 - 50 = 150.
            int maxLenth = 200;
            int nameLenght = mGuildDes.text.Length;
            int resLenght = maxLenth - nameLenght;
            string nonStr = "MAX_CHARACTERS_LEFTFMT";
            string defaiStr = "max {0} character left";

            nonStr = Translator.Instance.GetText(nonStr, defaiStr);

            mDesLabel.text = string.Format(nonStr, resLenght);
        }
    );

        // These scene objects are found by name once; Find returns null when no active object has
        // that name, and .transform would then throw.
        mBgUp = GameObject.Find("bgUp").transform;
        mFixedTra = GameObject.Find("Fixed/__main").transform;
        mScriptMgrTra = GameObject.Find("_ScriptMgr").transform;

        //初始化第一个国家
        mFirstCountryFlags = BundleMgr.instance.LoadSpriteByRes("SpriteAtlas/Flags", "CN");
        mFirstCountryName = "China";

        // The lock message shows rank 10, the same threshold OnEnable compares the role level
        // against.
        mLockRankLabel.text = string.Format(Translator.Get("UNLOCKS_AT_RANKFMT", string.Empty), 10);
    }

    /// <summary>
    /// Entry point for callers: true shows the title bar and background and loads the current clan;
    /// false hides them and clears the form.
    /// </summary>
    public void InitGuildItem(bool isEtidor)
    {
        if (isEtidor)
        {
            // The counts come from whatever text the inputs still hold, before InitEditorGuildItem
            // replaces it with the profile values.
            RefreshLabel(20 - mGuildName.text.Length, 4 - mGuildTag.text.Length, 200 - mGuildDes.text.Length);
            mTop.SetActive(true);
            InitEditorGuildItem();
            mBG.SetActive(true);
        }
        else
        {
            // Create mode starts with empty fields, so the full limits 20, 4 and 200 are shown.
            RefreshLabel(20, 4, 200);
            mTop.SetActive(false);
            mBG.SetActive(false);
            InitCreateGuildItem();
        }
    }

    /// <summary>
    /// 初始化创建组件
    /// </summary>
    private void InitCreateGuildItem()
    {
        mEditorCont.SetActive(false);
        mCreateBtn.SetActive(true);

        string nonStr = "CREATE";
        nonStr = Translator.Instance.GetText(nonStr, "CREATE");
        mTopLabel.text = nonStr;

        mGuildName.text = string.Empty;
        // Create mode shows sprite tag00 and country 1; the matching field values 0 and 1 are set
        // by OnEnable when the profile ID is 0 or less.
        mGuildIcon.sprite = BundleMgr.instance.LoadSpriteByRes("SpriteAtlas/GuildTag", "tag00");
        SetCountry(1);
        // Resets the join type to index 0, the first of the three.
        mSelectJoinTypeIndex = 0;
        string tempStr = "";
        switch (mSelectJoinTypeIndex)
        {
            case 0:
                tempStr = "ANYONE_CAN_JOIN";
                    break;
            case 1:
                tempStr = "APPLY_TO_JOIN";
                    break;
            case 2:
                    tempStr = "INVITE_TO_JOIN";
                    break;
            default:
                    break;
        }
        tempStr = Translator.Instance.GetText(tempStr, XConsts.KJoinTypeStr[mSelectJoinTypeIndex]);
        mJoinType.text = tempStr;
        mGuildDes.text = string.Empty;
        mGuildTag.text = string.Empty;
        mGuildTagLabel.text = string.Empty;
    }

    /// <summary>
    /// 添加文本
    /// </summary>
    private void InitEditorGuildItem()
    {
        // Reads the role's clan profile and overwrites the icon, country and join type fields from
        // it, so earlier picks are discarded.
        ClanProfile clan = XRole.instance.RoleInfo.Clan.Profile;

        mCreateBtn.SetActive(false);
        mEditorCont.SetActive(true);
        mTopLabel.text = "ETIDOR";
        mGuildName.text = clan.Name;
        mCurTAGID = clan.IconIndex;
        mCurCountryID = clan.Nation;
        // The sprite name is "tag0" followed by the index, so index 3 gives "tag03".
        mGuildIcon.sprite = BundleMgr.instance.LoadSpriteByRes("SpriteAtlas/GuildTag", "tag0" + mCurTAGID);
        SetCountry(mCurCountryID);
        mSelectJoinTypeIndex = (int)clan.JoinType;
        string tempStr = "";
        switch (mSelectJoinTypeIndex)
        {
            case 0:
                tempStr = "ANYONE_CAN_JOIN";
                break;
            case 1:
                tempStr = "APPLY_TO_JOIN";
                break;
            case 2:
                tempStr = "INVITE_TO_JOIN";
                break;
            default:
                break;
        }
        tempStr = Translator.Instance.GetText(tempStr, XConsts.KJoinTypeStr[mSelectJoinTypeIndex]);
        mJoinType.text = tempStr;
        mGuildDes.text = clan.Des;
        mGuildTag.text = clan.UpperTag;

        mGuildTagLabel.text = clan.UpperTag;
    }

    private void OnEnable()
    {
        // Below level 10 only the lock panel is shown.
        if (XRole.instance.RoleInfo.Level < 10)
        {
            mCteatePanle.SetActive(false);
            mNoCreatePanle.SetActive(true);
        }
        else
        {
            mCteatePanle.SetActive(true);
            mNoCreatePanle.SetActive(false);
        }
        
        // Handlers are registered only while the form is active, because OnDisable removes the
        // same pair.
        UINotificationCenter.Instance().AddEventHandler(29, UpdateGuildTag);
        UINotificationCenter.Instance().AddEventHandler(28, UpdateCountry);
        // A profile ID of 0 or less is treated as having no clan, so the shared fields are reset
        // to country 1 and icon 0 for create mode.
        if (XRole.instance.RoleInfo.Clan.Profile != null && XRole.instance.RoleInfo.Clan.Profile.ID <= 0)
        {
            mCurCountryID = 1;
            mCurTAGID = 0;
        }
    }

    private void OnDisable()
    {
        UINotificationCenter.Instance().RemoveEventHandler(29, UpdateGuildTag);
        UINotificationCenter.Instance().RemoveEventHandler(28, UpdateCountry);
    }

    #region 更新页面数据
    public void UpdateGuildTag(object send, System.EventArgs e)
    {
        // The event args are cast with as to the selector's type, and its sprite ID is stored and
        // then used to load the icon.
        SelectGuildTag temp = e as SelectGuildTag;
        mCurTAGID = temp.mGuildTagSpritesID;
        mGuildIcon.sprite = BundleMgr.instance.LoadSpriteByRes("SpriteAtlas/GuildTag", "tag0" + mCurTAGID);
    }

    public void UpdateCountry(object send, System.EventArgs e)
    {
        SelectCountry temp = e as SelectCountry;
        mCurCountryID = temp.selectCountryID;
        SetCountry(mCurCountryID);
    }
    #endregion

    /// <summary>
    /// Looks up the nations record by id and uses its Brief both as the flag sprite name in
    /// SpriteAtlas/Flags and as the country text.
    /// </summary>
    private void SetCountry(int id)
    {
        Config.nations.Types.Record rec = CfgMgr.GetRecordById(CfgMgr.GetTable<Config.nations>(), id);
        mCountryIcon.sprite = BundleMgr.instance.LoadSpriteByRes("SpriteAtlas/Flags", rec.Brief);
        mCountryText.text = rec.Brief;
    }

    /// <summary>
    /// 初始化三个限制字数的label
    /// </summary>
    private void RefreshLabel(int nameLenght, int tagLenght, int desLenght)
    {
        string[] nonStr = {  "MAX_CHARACTERSFMT", 
                             "CHARACTERS_LEFTFMT", 
                             "MAX_CHARACTERS_LEFTFMT"};
        string[] defaiStr = {"max {0} characters", 
                             "{0} character left", 
                             "max {0} character left"};

        string str1 = Translator.Instance.GetText(nonStr[0], defaiStr[0]);
        string str2 = Translator.Instance.GetText(nonStr[1], defaiStr[1]);
        string str3 = Translator.Instance.GetText(nonStr[2], defaiStr[2]);

        mNameLabel.text = string.Format(str1, nameLenght);
        mTagLabel.text = string.Format(str2, tagLenght);
        mDesLabel.text = string.Format(str3, desLenght);
    }
}
