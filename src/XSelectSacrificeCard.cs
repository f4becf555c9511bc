/*
 * Popup that lists the other hero cards sharing a given card's static id, excluding that card
 * itself. RefreshInterfaceInfo fetches them sorted by ascending power. It then sizes the looping
 * scroll list to one row per three cards and refreshes the cells.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class XSelectSacrificeCard : SUIFW.BaseUIForm {
    public static XSelectSacrificeCard sXSelectSacrificeCard;
    public Button mBtnBack;
    public LoopVerticalScrollRect mLVS;
    [HideInInspector]
    public List<Msg.Item> mListPackageHeroCard = new List<Msg.Item>();
    [HideInInspector]
    public int mPackageHeroCardLintNum;
    [HideInInspector]
    public int mPackageHeroCardRemainder;

    void Awake() {
        sXSelectSacrificeCard = this;
        CurrentUIType.UIForms_ShowMode = SUIFW.UIFormShowMode.HideOther;
        CurrentUIType.UIForms_Type = SUIFW.UIFormType.PopUp;
        CurrentUIType.UIForm_LucencyType = SUIFW.UIFormLucenyType.Pentrate;
    }

    void Start() {
        mBtnBack.onClick.AddListener(EventBack);
    }

    public void RefreshInterfaceInfo(Msg.Item item) {
        mListPackageHeroCard = ZaldeVex.MonoSingleton<XRole>.instance.GetSortedListByItemType(Msg.TItemType.Ehero, TSortType.Power, TSortOrder.EAsc, (Msg.Item _item) =>
        {
            return _item.StaticId == item.StaticId && _item.Id != item.Id;
        }, false);

        // Rows are the count divided by three, rounded up. Example: 7 matches give ceil(7/3) = 3
        // rows with remainder 1, so the last row holds one card.
        int sur = (int)Math.Ceiling(mListPackageHeroCard.Count * 1.0f / 3);
        mPackageHeroCardLintNum = (int)Math.Ceiling(mListPackageHeroCard.Count * 1.0f / 3);
        mPackageHeroCardRemainder = mListPackageHeroCard.Count % 3;
        mLVS.totalCount = sur;
        mLVS.RefreshCells();
    }

    void Update() {

    }

    void EventBack() {
        CloseUIForm();
    }

    public void Close() {
        CloseUIForm();
    }
}
