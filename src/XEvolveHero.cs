using System.Collections.Generic;
using ZaldeVex;
using UnityEngine;
using UnityEngine.UI;
using Msg;
using SUIFW;

/// <summary>
/// Evolves a hero to its next star (the next item record, StaticId + 1): the hero now and after,
/// the stat gains, the catalysts it takes (owned/needed; a tap opens the catalyst) and the gold.
/// Evolve sends EvolveItemR and refreshes the details screen that opened it.
/// </summary>
public class XEvolveHero : SUIFW.BaseUIForm
{
    public static XEvolveHero sXEvolveHero;

    public Button mBtnBack;
    public Button mBtnEvolve;
    public GameObject mEvolveMask;
    public XItem mXItemCur;
    public XItem mXItemNext;
    public Text mAddAck;
    public Text mAddRecovery;
    public Text mAddHealth;
    public List<XItem> mListMaterial = new List<XItem>();
    public Text mCost;

    [HideInInspector]
    public Item mItem;
    private bool mIsOnFormation;

    void Awake()
    {
        sXEvolveHero = this;
        CurrentUIType.UIForms_ShowMode = UIFormShowMode.HideOther;
        CurrentUIType.UIForms_Type = UIFormType.PopUp;
        CurrentUIType.UIForm_LucencyType = UIFormLucenyType.Pentrate;
        mBtnBack.onClick.AddListener(CloseUIForm);
        mBtnEvolve.onClick.AddListener(EventEvolve);
    }

    public void RefreshInterfaceInfo(Item item, bool isOnFormation)
    {
        mItem = item;
        mIsOnFormation = isOnFormation;
        XRole role = MonoSingleton<XRole>.instance;
        Config.item.Types.Record record = role._GetStaticItem(item.StaticId);
        bool hasNext = record.CurStar < record.MaxStar;

        mXItemCur.ExtractMethodRefreshHeroInfo(item);
        mXItemNext.gameObject.SetActive(hasNext);
        if (hasNext)
        {
            Item next = item.Clone();
            next.StaticId = item.StaticId + 1;
            mXItemNext.ExtractMethodRefreshHeroInfo(next);
            ItemDynamicData cur = role.GetDynamicData(item);
            ItemDynamicData after = role.GetDynamicData(next);
            mAddAck.text = (after.mAttack - cur.mAttack).ToString();
            mAddRecovery.text = (after.mRecovery - cur.mRecovery).ToString();
            mAddHealth.text = (after.mHp - cur.mHp).ToString();
        }

        for (int i = 0; i < mListMaterial.Count; i++)
        {
            bool show = i < record.MaterialIds.Count && record.MaterialIds[i] > 0;
            mListMaterial[i].gameObject.SetActive(show);
            if (show)
            {
                // A tap opens the catalyst's crafting screen, as in the inventory.
                mListMaterial[i].mLineType = XItemLine_Base.TType.EInventoryCatalyst;
                Item catalyst = role.GetItemAnyway(TItemType.Ecatalyst, record.MaterialIds[i]);
                mListMaterial[i].RefreshInterfaceInfoInventoryCatalyst(catalyst, 0, true, record.MaterialNums[i]);
            }
        }

        int money = role.GetEvolveMoney(item);
        mCost.text = " " + money;
        mCost.color = role.RoleInfo.Gold >= money ? Color.white : Color.red;
        mEvolveMask.SetActive(!(hasNext && XMainGeneralMethod.IsPossibleEvolve(item)));
    }

    /// <summary>
    /// Back from a form it opened (a catalyst crafted there): the counts and the mask follow XRole.
    /// </summary>
    public override void Redisplay()
    {
        base.Redisplay();
        RefreshInterfaceInfo(mItem, mIsOnFormation);
    }

    void EventEvolve()
    {
        if (mEvolveMask.activeSelf)
        {
            AnimationEffect.ShowTips(Translator.Instance.GetText("INSUFFCIENT_MATERIAL"));
            return;
        }
        MonoSingleton<XRole>.instance.ReqEvolveItem(mItem.Id, mItem.Type, (EvolveItemA cb) =>
        {
            XCards.sXCards.RefreshLatestCardInfo();
            CloseUIForm();
            if (mIsOnFormation)
            {
                XheroDetails.sXHeroDetails.RefreshInterfaceInfo();
            }
            else
            {
                XheroDetailsPackage.sXheroDetailsPackage.RefreshInterfaceInfo();
            }
        });
    }
}
