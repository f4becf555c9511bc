/*
 * Top bar of the guild screen, with a Join tab at index 0 and a Create tab at index 1. SetBtnState
 * swaps the button images and label colours, and through UIManager it opens or closes the matching
 * form. JoinOrCreateGuildUIForm serves joining. CreateOrEditorGuildItem serves creating once the
 * role reaches level 10; below that a locked panel shows instead. OnEnable moves the scene object
 * named bgUp under the normal canvas layer, and OnDisable moves it back to the fixed layer and
 * resets to the Join tab without opening any forms.
 */
using UnityEngine;
using UnityEngine.UI;
using SUIFW;
using ZaldeVex;

public class JoinOrCreateGuildTopUIForm : BaseUIForm
{
    public GameObject mJoinBtn;
    public GameObject mCreateBtn;
    public GameObject mJoinBtnBg;
    public GameObject mCreateBtnBg;

    public Texts mJoinLabel;
    public Texts mCreateLabel;

    /// <summary>
    /// Defaults to 0, the Join tab, which Awake marks as selected by colouring mJoinLabel.
    /// </summary>
    int mCurClickIndex;
    Color mUnSelectColor;
    public Button[] mBtn = new Button[2];
    public UnityEngine.GameObject[] mBtnDown = new UnityEngine.GameObject[2];
    public UnityEngine.GameObject[] mBtnUp = new UnityEngine.GameObject[2];
    Color mSelectColor = Color.white;

    public UnityEngine.GameObject mCteatePanle;
    public UnityEngine.GameObject mNoCreatePanle;
    public Texts mLockRankLabel;

    void Awake()
    {
        CurrentUIType.UIForms_ShowMode = UIFormShowMode.Normal;
        CurrentUIType.UIForms_Type = UIFormType.Normal;
        mUnSelectColor = mJoinLabel.color;
        mJoinLabel.color = mSelectColor;
        for (int i = 0; i < mBtn.Length; ++i)
        {
            int index = i;
            mBtn[index].onClick.AddListener(() =>
            {
                if (mCurClickIndex != index)
                {
                    SetBtnState(index);
                }
            });
        }

        mNoCreatePanle.SetActive(false);

        // The 10 here matches the level check that SetBtnState applies to the Create tab.
        mLockRankLabel.text = string.Format(Translator.Get("UNLOCKS_AT_RANKFMT"), 10);
    }

    /// <summary>
    /// With isDisable true, only images and colours change and no forms are opened or closed.
    /// OnDisable relies on this so that hiding the bar does not reopen the join form.
    /// </summary>
    void SetBtnState(int index, bool isDisable = false)
    {
        mBtnDown[mCurClickIndex].SetActive(false);

        mBtnUp[index].SetActive(false);
        mBtnUp[mCurClickIndex].SetActive(true);
        mBtnDown[index].SetActive(true);

        mCurClickIndex = index;

        if (index == 0)
        {
            mJoinLabel.color = mSelectColor;
            mCreateLabel.color = mUnSelectColor;
            if (!isDisable)
            {
                mNoCreatePanle.SetActive(false);
                OpenUIForm("JoinOrCreateGuildUIForm");
                UIManager.GetInstance().CloseUIForms("CreateOrEditorGuildItem");
            }
        }
        else
        {
            if (!isDisable)
            {
                UIManager.GetInstance().CloseUIForms("JoinOrCreateGuildUIForm");
                // Below level 10 the create form stays closed and the locked panel shows; for
                // example, a level 9 role sees mNoCreatePanle.
                if (XRole.instance.RoleInfo.Level < 10)
                {
                    mNoCreatePanle.SetActive(true);
                }
                else
                {
                    mNoCreatePanle.SetActive(false);
                    // The result is cast with as, so this relies on the form registered under that
                    // name being a CreateOrEditorGuildItem.
                    CreateOrEditorGuildItem form = OpenUIForm("CreateOrEditorGuildItem") as CreateOrEditorGuildItem;
                    form.InitGuildItem(false);
                }
            }
            mJoinLabel.color = mUnSelectColor;
            mCreateLabel.color = mSelectColor;
        }
    }

    GameObject mBgUp;
    GameObject mFixed;
    void OnEnable()
    {
        // GameObject.Find only returns active objects, so the search repeats on later enables
        // until bgUp has been found.
        if (mBgUp == null)
        {
            mBgUp = GameObject.Find("bgUp");
            mFixed = GameObject.Find("Fixed");
        }

        if (mBgUp != null)
        {
            mBgUp.transform.SetParent(XCanvas.Instance.m__NorMain);
        }
        // Moving the form to the end of its parent's children makes it draw above its siblings.
        transform.SetAsLastSibling();
    }

    void ShowJoinContainer(bool isShow)
    {
        mJoinBtnBg.SetActive(isShow);
        mJoinBtn.SetActive(!isShow);
    }

    void ShowCreateContainer(bool isShow)
    {
        mCreateBtnBg.SetActive(isShow);
        mCreateBtn.SetActive(!isShow);
    }
    void OnDisable()
    {
        if (mBgUp != null)
        {
            mBgUp.transform.SetParent(XCanvas.Instance.m__FixedMain);
        }
        if (mCurClickIndex != 0)
        {
            mNoCreatePanle.SetActive(false);
            SetBtnState(0, true);
        }
    }
}
