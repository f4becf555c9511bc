/*
 * Profile editing popup. Refresh loads the role's nation, introduction and guild-invite choice
 * into the controls. Typing updates a 120-character counter, the flag button opens the country
 * picker that calls RefreshFlag, and the arrows cycle the invite choice with wrap-around. Save
 * sends the nation, introduction and invite index only when the text fits and a nation is set; the
 * reply closes the popup and refreshes the player profile.
 */
using ZaldeVex;
using UnityEngine;
using UnityEngine.UI;

public class XEditProfile : SUIFW.BaseUIForm
{
    public static XEditProfile sXEditProfile;
    public Button mBtnBack;

    public InputField mIntroduceOneself;
    public Text mCharactersLeft;
    public GameObject mRedX;
    public Button mBtnEditFlag;
    public Image mFlagIcon;
    public Text mFlagName;

    public Button mBtnLeft;
    public Button mBtnRight;

    public Text mInvitation;
    private int mCurSelectedIndex;
    private int mCurNationIndex;

    public Button mBtnCancel;
    public Button mBtnSaveChanges;

    private void Awake()
    {
        sXEditProfile = this;
        CurrentUIType.UIForms_ShowMode = SUIFW.UIFormShowMode.HideOther;
        CurrentUIType.UIForms_Type = SUIFW.UIFormType.PopUp;
        CurrentUIType.UIForm_LucencyType = SUIFW.UIFormLucenyType.Pentrate;

        mBtnBack.onClick.AddListener(EventBack);
        mBtnCancel.onClick.AddListener(EventBack);
        mIntroduceOneself.onValueChanged.AddListener(EventOnValueChange);
        mBtnEditFlag.onClick.AddListener(EventEditFlag);
        mBtnLeft.onClick.AddListener(EventLeft);
        mBtnRight.onClick.AddListener(EventRight);
        mBtnSaveChanges.onClick.AddListener(EventSaveChanges);
    }
    void EventBack()
    {
        CloseUIForm();
    }
    void EventOnValueChange(string str)
    {
        // The same 120 limit is checked again in EventSaveChanges.
        int maxNum = 120;
        int useNum = mIntroduceOneself.text.Length;
        // Examples: 118 characters leave 2 and use the plural text, 119 leave 1 and use the
        // singular, 121 give -1 and show the red maximum message.
        int sy = maxNum - useNum;
        if (sy < 0)
        {
            mCharactersLeft.color = Color.red;

            //越界,显示最大字符数量
            string strTwo = "MAX_CHARACTERSFMT";
            strTwo = Translator.Instance.GetText(strTwo, "max {0} characters");

            mCharactersLeft.text = string.Format(strTwo, maxNum);
            // The red mark is shown only while the text is over the limit.
            mRedX.SetActive(true);
        }
        else {
            mCharactersLeft.color = Color.white;

            string tempStr = "{0} character left";
            string tempStrTwo = "{0} characters left";

            string strTwo = "CHARACTERS_LEFTFMT";
            string strTwoTwo = "CHARACTERS_S_LEFTFMT";

            strTwo = Translator.Instance.GetText(strTwo, tempStr);
            strTwoTwo = Translator.Instance.GetText(strTwoTwo, tempStrTwo);

            // Both 0 and 1 use the singular format.
            if (sy == 1 || sy == 0)
            {
                mCharactersLeft.text = string.Format(strTwo, sy);
            }
            else {
                mCharactersLeft.text = string.Format(strTwoTwo, sy);
            }
            mRedX.SetActive(false);
        }
    }

    void EventEditFlag()
    {
        SUIFW.UIManager.GetInstance().ShowUIForms("SelectCountryUIForm");
        SelectCountryUIForm.sSelectCountryUIForm.Refresh(TPosition.EEditProfile);
    }

    public void RefreshFlag(int countryId)
    {
        // Looks up the nations record for the id; Brief names the flag sprite and LangEn is the
        // shown name.
        Config.nations.Types.Record mTempRecord = CfgMgr.GetRecordById(CfgMgr.GetTable<Config.nations>(), countryId);
        mFlagIcon.gameObject.SetActive(true);
        mFlagIcon.sprite = MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/Flags", mTempRecord.Brief);
        mFlagName.text = mTempRecord.LangEn;
        // Kept so that saving sends the newly picked nation.
        mCurNationIndex = countryId;
    }

    void EventLeft()
    {
        // Stepping left from index 0 wraps to the last invitation type.
        mCurSelectedIndex--;
        if (mCurSelectedIndex < 0)
        {
            mCurSelectedIndex = XConsts.InvitationType.Length - 1;
        }
        // The keys share their index with XConsts.InvitationType, whose entry serves as the
        // fallback text, so the index must stay below 2.
        string[] temStrTwo = { "NO_GUILD_INVITES", "GUILD_INVITES_OK" };
        string str = Translator.Instance.GetText(temStrTwo[mCurSelectedIndex], XConsts.InvitationType[mCurSelectedIndex]);
        mInvitation.text = str;
    }
    void EventRight()
    {
        mCurSelectedIndex++;
        // Stepping right past the last invitation type wraps back to 0.
        if (mCurSelectedIndex > XConsts.InvitationType.Length - 1)
        {
            mCurSelectedIndex = 0;
        }
        string[] temStrTwo = { "NO_GUILD_INVITES", "GUILD_INVITES_OK" };
        string str = Translator.Instance.GetText(temStrTwo[mCurSelectedIndex], XConsts.InvitationType[mCurSelectedIndex]);
        mInvitation.text = str;
    }
    void EventSaveChanges()
    {
        // When the text is over 120 characters or no nation is set (0), nothing is sent and the
        // popup stays open.
        if (mIntroduceOneself.text.Length <= 120 && mCurNationIndex != 0)
        {
            MonoSingleton<XRole>.instance.ReqChangeRoleInfo(mCurNationIndex, mIntroduceOneself.text, mCurSelectedIndex, (Msg.ChangeRoleInfoA cb) =>
            {
                // The popup closes and the profile refreshes only after the server replies.
                CloseUIForm();
                XPlayerProfile.sXPlayerProfile.RefreshInfo(MonoSingleton<XRole>.instance.RoleInfo);
            });
        }
    }
    /// <summary>
    /// 刷新
    /// </summary>
    public void Refresh()
    {
        Msg.RoleInfo mTempRoleInfo = MonoSingleton<XRole>.instance.RoleInfo;
        mCurNationIndex = mTempRoleInfo.NationIndex;
        // A nation index of 0 or less counts as no nation: the flag is hidden and a
        // choose-location prompt is shown.
        if (mTempRoleInfo.NationIndex > 0)
        {
            mFlagIcon.gameObject.SetActive(true);
            Config.nations.Types.Record mTempRecord = CfgMgr.GetRecordById(CfgMgr.GetTable<Config.nations>(), mTempRoleInfo.NationIndex);
            mFlagIcon.sprite = MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/Flags", mTempRecord.Brief);
            mFlagName.text = mTempRecord.LangEn;
        }
        else
        {
            mFlagIcon.gameObject.SetActive(false);
            string str = Translator.Instance.GetText("CHOOSE_LOCATION", "CHOOSE LOCATION");
            mFlagName.text = str;
        }
        // A null or empty introduction becomes an empty string in the input field.
        if (string.IsNullOrEmpty(mTempRoleInfo.Intro))
        {
            mIntroduceOneself.text = string.Empty;
        }
        else {
            mIntroduceOneself.text = mTempRoleInfo.Intro;
        }

        // The stored value is used directly as the index into both the key array and
        // XConsts.InvitationType.
        mCurSelectedIndex = mTempRoleInfo.CanBeInviteByClan;
        string[] temStrTwo = { "NO_GUILD_INVITES", "GUILD_INVITES_OK" };
        string str2 = Translator.Instance.GetText(temStrTwo[mCurSelectedIndex], XConsts.InvitationType[mCurSelectedIndex]);
        mInvitation.text = str2;
    }
}
