/*
 * Shows the end-of-battle results popup and leads back to the main scene. Refresh fills the title,
 * stars, exp, level-up marker, rank and award items from an EndBattleA and stores this form in
 * sInstance. DestroyMyself later uses sInstance to clear the awards and close the form. The
 * continue button replaces the scene.
 */
using System.Collections.Generic;
using Msg;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The results of a battle (form "EndBattleUIForm"): victory or defeat, the stars won, the exp,
/// the rank reached on a level-up and the awards of EndBattleA; continue goes back to the hub.
/// </summary>
public class EndBattleUIForm : SUIFW.BaseUIForm
{
    /// <summary>
    /// Set only by Refresh, so DestroyMyself does nothing if no results were ever shown.
    /// </summary>
    public static EndBattleUIForm sInstance;

    public Texts mTitle;
    public List<GameObject> mListStar = new List<GameObject>();
    public Texts mExp;
    public GameObject mLevelUp;
    public Texts mLevel;
    public Transform mAwardParent;
    public Button mBtnContinue;

    /// <summary>
    /// Award frames made by _CreateAwardItem. This form owns them and destroys them in
    /// _ClearAwards.
    /// </summary>
    List<GameObject> mAwardGoArry = new List<GameObject>();

    /// <summary>
    /// Takes the results screen away when the battle scene ends (BattleScene.OnDestory).
    /// </summary>
    public static void DestroyMyself()
    {
        if (sInstance == null)
        {
            return;
        }
        sInstance._ClearAwards();
        sInstance.CloseUIForm();
        sInstance = null;
    }

    void Awake()
    {
        CurrentUIType.UIForms_ShowMode = SUIFW.UIFormShowMode.ReverseChange;
        CurrentUIType.UIForms_Type = SUIFW.UIFormType.PopUp;
        CurrentUIType.UIForm_LucencyType = SUIFW.UIFormLucenyType.ImPenetrable;
        // The listener is added once here, so reusing the form for a later battle doesn't stack
        // handlers.
        mBtnContinue.onClick.AddListener(EventContinue);
    }

    public void Refresh(int win, EndBattleA a)
    {
        sInstance = this;
        // Re-enabled here because EventContinue disables it; without this, a reused form would
        // stay unclickable.
        mBtnContinue.interactable = true;
        mTitle.text = win > 0 ? ZaldeVex.Translator.Get("VICTORY", "VICTORY") : ZaldeVex.Translator.Get("DEFEAT", "DEFEAT");
        for (int i = 0; i < mListStar.Count; i++)
        {
            // Star i shows when i < StarNums. For example, with three stars and StarNums 2, stars
            // 0 and 1 show and star 2 hides.
            mListStar[i].SetActive(i < a.StarNums);
        }
        mExp.text = "+" + a.ExpDelta;
        mLevelUp.SetActive(a.LevelUp > 0);
        mLevel.text = string.Format(ZaldeVex.Translator.Get("RANKFMT", "RANK {0}"), ZaldeVex.MonoSingleton<XRole>.instance.RoleInfo.Level);

        // Old awards are cleared first, so a second Refresh doesn't append to the previous
        // battle's items.
        _ClearAwards();
        for (int i = 0; i < a.AwardItems.Count; i++)
        {
            _CreateAwardItem(a.AwardItems[i]);
        }
    }

    /// <summary>
    /// A frame (Prefabs/Battle/BattleEndAwardItem) holding the item's own widget, as the mail
    /// rewards show them.
    /// </summary>
    void _CreateAwardItem(Item item)
    {
        GameObject go = ZaldeVex.MonoSingleton<BundleMgr>.instance.LoadBundleAsset<GameObject>("Prefabs/Battle/BattleEndAwardItem", mAwardParent);
        if (go == null)
        {
            return;
        }
        // The frame is tracked before its widget loads, so a frame left empty by a failed load is
        // still destroyed later.
        mAwardGoArry.Add(go);
        string path = "Prefabs/Main/" + XConsts.GetItemPrefabNameStr(item.Type);
        GameObject widget = ZaldeVex.MonoSingleton<BundleMgr>.instance.LoadBundleAsset<GameObject>(path, go.transform);
        if (widget == null)
        {
            XDebug.LogErrorFormat("No {0}", path);
            return;
        }
        XItemAnything anything = widget.GetComponent<XItemAnything>();
        // XItemAnything is tried first and XItem is the fallback. A widget with neither keeps its
        // prefab look.
        if (anything != null)
        {
            anything.Refresh(item);
        }
        else
        {
            XItem xItem = widget.GetComponent<XItem>();
            if (xItem != null)
            {
                xItem.RefreshEventStore(item, 0);
            }
        }
        widget.transform.localPosition = Vector3.zero;
        // Centered in its frame and shrunk to 0.45 of the prefab's size.
        widget.transform.localScale = Vector3.one * 0.45f;
    }

    void _ClearAwards()
    {
        for (int i = 0; i < mAwardGoArry.Count; i++)
        {
            if (mAwardGoArry[i] != null)
            {
                Destroy(mAwardGoArry[i]);
            }
        }
        mAwardGoArry.Clear();
    }

    void EventContinue()
    {
        // Disabled before the scene change so a second click can't start another replacement.
        mBtnContinue.interactable = false;
        ZaldeVex.Director.Instance.ReplaceScene(new ZaldeVex.MainScene(), ZaldeVex.TransitionType.BlackFade);
    }
}
